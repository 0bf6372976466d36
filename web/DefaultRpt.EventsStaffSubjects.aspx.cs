/*
 * Fills Crystal Reports documents for four reports on the DefaultRpt page. Each public method
 * takes a ReportDocument and a showdefault flag. It sets a large group of local filter values,
 * either from fixed defaults or from the Request collection, and passes them to a service call; a
 * table picked by name from the result becomes the report's data source. On a non-postback request
 * the filters are written to Session, and on postback they are read back from Session instead, so
 * the report is rebuilt with the filters of the first load. The Session keys are plain names
 * shared by all the methods, so a postback reads whatever the most recent first load in that
 * session stored under each key.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using School.API.BusinessService;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using System.Net.Mail;
using CrystalDecisions.Shared;

/// <summary>
/// Defines the <see cref="DefaultRpt" />
/// </summary>
public partial class DefaultRpt : System.Web.UI.Page
{


    /// <summary>
    /// Fills objRpt from EvService.getMappedevent_rpt. Type goes to the service and also picks the
    /// result table: exactly "Role" reads prl_Role, and any other value, including null or "role"
    /// in another letter case, reads prl_User. When showdefault is true the query string is ignored
    /// for the initial filters; when it is false each filter is read from Request under its own
    /// name.
    /// </summary>
    public void getMappedevent_rpt(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt, Boolean showdefault, string Type)
    {
        // The locals are declared without values because each branch below assigns every one of
        // them. If a new filter is added to only one branch, the compiler's definite-assignment
        // check rejects the later uses.
        int EventTemplateID;

        string Name, Description;

        Boolean IsActive;

        string Tagfield, Tagfield1;

        int Tagfield2;

        Boolean Showall;

        long EventTemplatedetailID;

        string strEventtypeID, EventDescription;

        Boolean DetailActive, DetailShowall;

        string Role;

        long StaffID, UserID;

        string Fname, Lname, Mname;

        Boolean ForRole, AsonDate;

        DateTime Fromdate, Todate;

        string UserType;

        string Search1, Search2, Search3, Search4, Search5;

        // Default filters for the unfiltered view. They go to the service as they are and, on a
        // first load, are stored in Session exactly like query values.
        if (showdefault)
        {
            EventTemplateID = 0;

            Name = ""; Description = "";

            IsActive = true;

            Tagfield = ""; Tagfield1 = "";

            Tagfield2 = 0;

            Showall = true;

            EventTemplatedetailID = 0;

            strEventtypeID = ""; EventDescription = "";

            DetailActive = true; DetailShowall = true;
            // Role is one comma-separated string listing the numbers 1 through 12. The page passes
            // it to the service as text and never splits it.
            Role = "1,2,3,4,5,6,7,8,9,10,11,12";

            // StaffID and UserID are fixed literals in this branch; they are not taken from the
            // query or from the signed-in user.
            StaffID = 1967;

            Fname = ""; Lname = ""; Mname = "";

            IsActive = true;

            UserID = 1;

            ForRole = false; AsonDate = true;


            // Convert.ToDateTime parses with the current culture, but "1/1/1900" reads the same in
            // month-first and day-first cultures, so this default does not change with the server
            // locale. Fromdate and Todate both get it.
            Fromdate = Convert.ToDateTime("1/1/1900");

            Todate = Convert.ToDateTime("1/1/1900");

            UserType = ""; Search1 = ""; Search2 = ""; Search3 = ""; Search4 = ""; Search5 = "";
        }
        else
        {
            // Query-string branch. For a missing key Request returns null, and Convert maps that
            // to 0 for the integer reads, false for the Boolean reads and DateTime.MinValue for
            // dates. Convert.ToString leaves a null string as null. A present but malformed value,
            // such as "abc" for EventTemplateID or "1" for a Boolean, throws FormatException and
            // no data source is set.
            EventTemplateID = Convert.ToInt32(Request["EventTemplateID"]);

            Name = Convert.ToString(Request["Name"]);
            Description = Convert.ToString(Request["Description"]);

            // Boolean conversion accepts only "true" or "false", in any letter case, optionally
            // padded with white space.
            IsActive = Convert.ToBoolean(Request["IsActive"]);

            Tagfield = Convert.ToString(Request["Tagfield"]);
            Tagfield1 = Convert.ToString(Request["Tagfield1"]);

            Tagfield2 = Convert.ToInt32(Request["Tagfield2"]);

            Showall = Convert.ToBoolean(Request["Showall"]);

            EventTemplatedetailID = Convert.ToInt64(Request["EventTemplatedetailID"]);

            strEventtypeID = Convert.ToString(Request["strEventtypeID"]);
            EventDescription = Convert.ToString(Request["EventDescription"]);

            DetailActive = Convert.ToBoolean(Request["DetailActive"]);
            DetailShowall = Convert.ToBoolean(Request["DetailShowall"]);

            Role = Convert.ToString(Request["Role"]);

            StaffID = Convert.ToInt64(Request["StaffID"]);

            Fname = Convert.ToString(Request["Fname"]);
            Lname = Convert.ToString(Request["Lname"]);
            Mname = Convert.ToString(Request["Mname"]);

            IsActive = Convert.ToBoolean(Request["IsActive"]);

            UserID = Convert.ToInt64(Request["UserID"]);

            ForRole = Convert.ToBoolean(Request["ForRole"]);
            AsonDate = Convert.ToBoolean(Request["AsonDate"]);

            // A missing Fromdate or Todate becomes DateTime.MinValue (1/1/0001), not the 1/1/1900
            // used by the default branch. Omitting the dates and passing showdefault=true
            // therefore send different values.
            Fromdate = Convert.ToDateTime(Request["Fromdate"]);

            Todate = Convert.ToDateTime(Request["Todate"]);

            // When the UserType key is absent it becomes "2", unlike the default branch, which
            // sends "". A key that is present but empty, as in UserType=, keeps "", because only
            // null triggers the fallback.
            if (Request["UserType"] != null)
            {
                UserType = Convert.ToString(Request["UserType"]);
            }

            else
            {
                UserType = "2";
            }

            // The null checks on the five search terms only turn an absent key into "". Present
            // values pass through unchanged, even when they are empty.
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

        // On a non-postback request the values just computed are saved so later postbacks can
        // rebuild the same filters. The block above still runs on postback, so a malformed query
        // value throws there too, even though its result would then be replaced.
        if (!IsPostBack)
        {
            // Each value is stored boxed in its typed form (int, long, bool, DateTime or string).
            // The postback branch converts it back with the matching Convert method.
            Session["EventTemplateID"] = EventTemplateID;

            Session["Name"] = Name;
            Session["Description"] = Description;

            Session["IsActive"] = IsActive;

            Session["Tagfield"] = Tagfield;
            Session["Tagfield1"] = Tagfield1;

            Session["Tagfield2"] = Tagfield2;

            Session["Showall"] = Showall;

            Session["EventTemplatedetailID"] = EventTemplatedetailID;

            Session["strEventtypeID"] = strEventtypeID;
            Session["EventDescription"] = EventDescription;

            Session["DetailActive"] = DetailActive;
            Session["DetailShowall"] = DetailShowall;

            Session["Role"] = Role;

            Session["StaffID"] = StaffID;

            Session["Fname"] = Fname;
            Session["Lname"] = Lname;
            Session["Mname"] = Mname;

            Session["IsActive"] = IsActive;

            Session["UserID"] = UserID;

            Session["ForRole"] = ForRole;
            Session["AsonDate"] = AsonDate;

            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;

            Session["Fromdate"] = Fromdate;

            Session["Todate"] = Todate;
        }

        else
        {
            // Postback branch: every filter comes from Session, and the query-string values of
            // this request are discarded. A key missing from Session reads as null and converts to
            // 0, false, DateTime.MinValue or "". Convert.ToString on a null object returns "", so
            // a string that was null on the first load comes back as "" here.
            EventTemplateID = Convert.ToInt32(Session["EventTemplateID"]);

            Name = Convert.ToString(Session["Name"]);
            Description = Convert.ToString(Session["Description"]);

            IsActive = Convert.ToBoolean(Session["IsActive"]);

            Tagfield = Convert.ToString(Session["Tagfield"]);
            Tagfield1 = Convert.ToString(Session["Tagfield1"]);

            Tagfield2 = Convert.ToInt32(Session["Tagfield2"]);

            Showall = Convert.ToBoolean(Session["Showall"]);

            EventTemplatedetailID = Convert.ToInt64(Session["EventTemplatedetailID"]);

            strEventtypeID = Convert.ToString(Session["strEventtypeID"]);
            EventDescription = Convert.ToString(Session["EventDescription"]);

            DetailActive = Convert.ToBoolean(Session["DetailActive"]);
            DetailShowall = Convert.ToBoolean(Session["DetailShowall"]);

            Role = Convert.ToString(Session["Role"]);

            StaffID = Convert.ToInt64(Session["StaffID"]);

            Fname = Convert.ToString(Session["Fname"]);
            Lname = Convert.ToString(Session["Lname"]);
            Mname = Convert.ToString(Session["Mname"]);

            IsActive = Convert.ToBoolean(Session["IsActive"]);

            UserID = Convert.ToInt64(Session["UserID"]);

            ForRole = Convert.ToBoolean(Session["ForRole"]);
            AsonDate = Convert.ToBoolean(Session["AsonDate"]);

            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);

            Fromdate = Convert.ToDateTime(Session["Fromdate"]);
            Todate = Convert.ToDateTime(Session["Todate"]);
        }
        // The service takes about thirty positional arguments. Many neighbours share a type
        // (string, bool, long), so two swapped arguments would still compile; check this list
        // against the service signature by position.
        objRpt.SetDataSource(EvService.getMappedevent_rpt(EventTemplateID, Name, Description, IsActive, Tagfield, Tagfield1, Tagfield2, Showall, EventTemplatedetailID, strEventtypeID, EventDescription, DetailActive, DetailShowall, Role, StaffID, Fname, Lname, Mname, Fromdate, Todate, UserType, Search1, Search2, Search3, Search4, Search5, UserID, ForRole, AsonDate, Type).Tables[Type == "Role" ? "prl_Role" : "prl_User"]);
    }

    /// <summary>
    /// Fills objRpt from EvService.getEventTemplate_rpt; the tblEventTemplate table of the result
    /// becomes the data source. The filters are IDs held as strings, four date bounds, two event
    /// times, tag fields and flags. The order of steps is the same as in getMappedevent_rpt:
    /// defaults or Request, then a Session write on a first load or a Session read on postback.
    /// </summary>
    public void getEventTemplate_rpt(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt, Boolean showdefault)
    {
        string strEventTemplatedetailID, strEventTemplateID, strEventtypeID, Description, Tagfield, Tagfield1, Tagfield2;

        DateTime StartFromdate, EndFromdate, StartTodate, EndTodate, Eventstarttime, Eventendtime;

        int Tagfield3, Tagfield4;

        Boolean Showall, IsActive;

        long UserID;

        // These initial values never reach the service, because every branch below assigns the
        // user type and search terms again.
        string UserType = ""; string Search1 = ""; string Search2 = ""; string Search3 = ""; string Search4 = ""; string Search5 = "";

        if (showdefault)
        {
            strEventTemplatedetailID = "";
            strEventTemplateID = "";
            strEventtypeID = "";
            Description = "";
            Tagfield = "";
            Tagfield1 = "";
            Tagfield2 = "";
            // All six date filters get the 1/1/1900 default, including Eventstarttime and
            // Eventendtime, which therefore carry a midnight time.
            StartFromdate = Convert.ToDateTime("1/1/1900");
            EndFromdate = Convert.ToDateTime("1/1/1900");
            StartTodate = Convert.ToDateTime("1/1/1900");
            EndTodate = Convert.ToDateTime("1/1/1900");
            Eventstarttime = Convert.ToDateTime("1/1/1900");
            Eventendtime = Convert.ToDateTime("1/1/1900");
            Tagfield3 = 0;
            Tagfield4 = 0;
            Showall = true;
            IsActive = true;
            UserID = 1;
            UserType = ""; Search1 = ""; Search2 = ""; Search3 = ""; Search4 = ""; Search5 = "";
        }
        else
        {
            strEventTemplatedetailID = Convert.ToString(Request["strEventTemplatedetailID"]);
            strEventTemplateID = Convert.ToString(Request["strEventTemplateID"]);
            strEventtypeID = Convert.ToString(Request["strEventtypeID"]);
            Description = Convert.ToString(Request["Description"]);
            Tagfield = Convert.ToString(Request["Tagfield"]);
            Tagfield1 = Convert.ToString(Request["Tagfield1"]);
            // Tagfield2 is a string in this method, while Tagfield3 and Tagfield4 are integers.
            // The Session key "Tagfield2" holds an int when getMappedevent_rpt stored it last;
            // Convert.ToString then turns that int into its digits on postback.
            Tagfield2 = Convert.ToString(Request["Tagfield2"]);
            StartFromdate = Convert.ToDateTime(Request["StartFromdate"]);
            EndFromdate = Convert.ToDateTime(Request["EndFromdate"]);
            StartTodate = Convert.ToDateTime(Request["StartTodate"]);
            EndTodate = Convert.ToDateTime(Request["EndTodate"]);
            Eventstarttime = Convert.ToDateTime(Request["Eventstarttime"]);
            Eventendtime = Convert.ToDateTime(Request["Eventendtime"]);
            // A missing Tagfield3 or Tagfield4 becomes 0, and a non-numeric one such as "x" throws
            // FormatException.
            Tagfield3 = Convert.ToInt32(Request["Tagfield3"]);
            Tagfield4 = Convert.ToInt32(Request["Tagfield4"]);
            Showall = Convert.ToBoolean(Request["Showall"]);
            IsActive = Convert.ToBoolean(Request["IsActive"]);
            UserID = Convert.ToInt64(Request["UserID"]);
            // Same fallback rule as the other methods: an absent UserType becomes "2" and an
            // absent search term becomes "".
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

        // All 24 filters are stored, so each read in the postback branch has a matching write
        // here.
        if (!IsPostBack)
        {
            Session["strEventTemplatedetailID"] = strEventTemplatedetailID;
            Session["strEventTemplateID"] = strEventTemplateID;
            Session["strEventtypeID"] = strEventtypeID;
            Session["Description"] = Description;
            Session["Tagfield"] = Tagfield;
            Session["Tagfield1"] = Tagfield1;
            Session["Tagfield2"] = Tagfield2;
            Session["StartFromdate"] = StartFromdate;
            Session["EndFromdate"] = EndFromdate;
            Session["StartTodate"] = StartTodate;
            Session["EndTodate"] = EndTodate;
            Session["Eventstarttime"] = Eventstarttime;
            Session["Eventendtime"] = Eventendtime;
            Session["Tagfield3"] = Tagfield3;
            Session["Tagfield4"] = Tagfield4;
            Session["Showall"] = Showall;
            Session["IsActive"] = IsActive;
            Session["UserID"] = UserID;
            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
        }

        else
        {
            // On postback the Session values are used instead of the query string. The dates come
            // back unchanged because they were stored as DateTime values.
            strEventTemplatedetailID = Convert.ToString(Session["strEventTemplatedetailID"]);
            strEventTemplateID = Convert.ToString(Session["strEventTemplateID"]);
            strEventtypeID = Convert.ToString(Session["strEventtypeID"]);
            Description = Convert.ToString(Session["Description"]);
            Tagfield = Convert.ToString(Session["Tagfield"]);
            Tagfield1 = Convert.ToString(Session["Tagfield1"]);
            Tagfield2 = Convert.ToString(Session["Tagfield2"]);
            StartFromdate = Convert.ToDateTime(Session["StartFromdate"]);
            EndFromdate = Convert.ToDateTime(Session["EndFromdate"]);
            StartTodate = Convert.ToDateTime(Session["StartTodate"]);
            EndTodate = Convert.ToDateTime(Session["EndTodate"]);
            Eventstarttime = Convert.ToDateTime(Session["Eventstarttime"]);
            Eventendtime = Convert.ToDateTime(Session["Eventendtime"]);
            Tagfield3 = Convert.ToInt32(Session["Tagfield3"]);
            Tagfield4 = Convert.ToInt32(Session["Tagfield4"]);
            Showall = Convert.ToBoolean(Session["Showall"]);
            IsActive = Convert.ToBoolean(Session["IsActive"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
        }
        // The argument order differs from the declaration order: IsActive sits between the date
        // bounds and the event times, and the tag fields follow the times. Match it to the service
        // signature by position.
        objRpt.SetDataSource(EvService.getEventTemplate_rpt(strEventTemplatedetailID, strEventTemplateID, strEventtypeID, Description, StartFromdate, EndFromdate, StartTodate, EndTodate, IsActive, Eventstarttime, Eventendtime, Tagfield, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Showall, UserType, Search1, Search2, Search3, Search4, Search5, UserID).Tables["tblEventTemplate"]);
    }

    /// <summary>
    /// Fills objRpt from ScService.getStaffBGDSubject_rpt; the StaffBGDSubject_tbl table of the
    /// result becomes the data source. The filters are class, division, subject-type and role
    /// identifiers plus several flags. The order of steps is the same as in the other methods:
    /// defaults or Request, then a Session write on a first load or a Session read on postback.
    /// </summary>
    public void getStaffBGDSubject_rpt(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt, Boolean showdefault)
    {
        string Role;

        // The int and long groups decide which Convert method each read uses. A query value such
        // as 3000000000 throws OverflowException for BoardclassID, which is an int, but is
        // accepted for StaffBGDID, which is a long.
        int BoardclassID, BoardclassdivisionID, DivisionID, SubjecttypeID, RoleID, NoOfDivisions;

        Boolean Showall, IsActive, Mapped, ActiveDiv, ShowallDiv;

        long StaffSubjectID, StaffBGDID, UserID, AdmissionID, DivisionsubjectID, RoleUserID, StaffRoleID;

        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";

        // Default view: every ID and the division count are 0, every flag is true, Role is "", and
        // UserID is 1.
        if (showdefault)
        {
            Role = "";

            BoardclassID = 0; BoardclassdivisionID = 0; DivisionID = 0;
            SubjecttypeID = 0; RoleID = 0; NoOfDivisions = 0;

            Showall = true; IsActive = true;
            Mapped = true; ActiveDiv = true; ShowallDiv = true;

            UserID = 1;
            StaffSubjectID = 0; StaffBGDID = 0;
            AdmissionID = 0; DivisionsubjectID = 0; RoleUserID = 0; StaffRoleID = 0;

            UserType = ""; Search1 = ""; Search2 = ""; Search3 = ""; Search4 = ""; Search5 = "";
        }
        else
        {
            // An absent Role stays null for this request. After a postback it comes back as "",
            // because the Session branch converts from object.
            Role = Convert.ToString(Request["Role"]);

            BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
            BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Request["DivisionID"]);
            SubjecttypeID = Convert.ToInt32(Request["SubjecttypeID"]);
            RoleID = Convert.ToInt32(Request["RoleID"]);
            NoOfDivisions = Convert.ToInt32(Request["NoOfDivisions"]);

            // All five flags, including Showall and IsActive below, become false when absent from
            // the query, the opposite of the true they get under showdefault. A caller that omits
            // them therefore does not get the default view.
            Mapped = Convert.ToBoolean(Request["Mapped"]);
            ActiveDiv = Convert.ToBoolean(Request["ActiveDiv"]);
            ShowallDiv = Convert.ToBoolean(Request["ShowallDiv"]);

            StaffSubjectID = Convert.ToInt64(Request["StaffSubjectID"]);
            StaffBGDID = Convert.ToInt64(Request["StaffBGDID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            DivisionsubjectID = Convert.ToInt64(Request["DivisionsubjectID"]);
            RoleUserID = Convert.ToInt64(Request["RoleUserID"]);
            StaffRoleID = Convert.ToInt64(Request["StaffRoleID"]);

            Showall = Convert.ToBoolean(Request["Showall"]);
            IsActive = Convert.ToBoolean(Request["IsActive"]);

            UserID = Convert.ToInt64(Request["UserID"]);

            // Same fallback rule as the other methods: an absent UserType becomes "2" and an
            // absent search term becomes "".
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

        // All 25 filters are stored, and each is read back in the postback branch.
        if (!IsPostBack)
        {
            Session["StaffSubjectID"] = StaffSubjectID;
            Session["StaffBGDID"] = StaffBGDID;
            Session["BoardclassID"] = BoardclassID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["DivisionID"] = DivisionID;
            Session["AdmissionID"] = AdmissionID;
            Session["SubjecttypeID"] = SubjecttypeID;
            Session["DivisionsubjectID"] = DivisionsubjectID;
            Session["Mapped"] = Mapped;
            Session["Showall"] = Showall;
            Session["UserID"] = UserID;
            Session["Role"] = Role;
            Session["RoleID"] = RoleID;
            Session["NoOfDivisions"] = NoOfDivisions;
            Session["ActiveDiv"] = ActiveDiv;
            Session["ShowallDiv"] = ShowallDiv;
            Session["RoleUserID"] = RoleUserID;
            Session["StaffRoleID"] = StaffRoleID;
            Session["IsActive"] = IsActive;
            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
        }

        else
        {
            // On postback everything comes from Session; if the session has lost a key, IDs read
            // as 0, flags as false and strings as "".
            Role = Convert.ToString(Session["Role"]);

            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            SubjecttypeID = Convert.ToInt32(Session["SubjecttypeID"]);
            RoleID = Convert.ToInt32(Session["RoleID"]);
            NoOfDivisions = Convert.ToInt32(Session["NoOfDivisions"]);
            Mapped = Convert.ToBoolean(Session["Mapped"]);
            ActiveDiv = Convert.ToBoolean(Session["ActiveDiv"]);
            ShowallDiv = Convert.ToBoolean(Session["ShowallDiv"]);

            StaffSubjectID = Convert.ToInt64(Session["StaffSubjectID"]);
            StaffBGDID = Convert.ToInt64(Session["StaffBGDID"]);
            AdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            DivisionsubjectID = Convert.ToInt64(Session["DivisionsubjectID"]);
            RoleUserID = Convert.ToInt64(Session["RoleUserID"]);
            StaffRoleID = Convert.ToInt64(Session["StaffRoleID"]);

            Showall = Convert.ToBoolean(Session["Showall"]);
            IsActive = Convert.ToBoolean(Session["IsActive"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
        }

        // Twenty-five positional arguments, in an order different from the local declarations.
        // Several neighbours share a type, so match the call to the service signature by position.
        objRpt.SetDataSource(ScService.getStaffBGDSubject_rpt(Role, BoardclassID, BoardclassdivisionID, DivisionID, SubjecttypeID, RoleID, NoOfDivisions, Showall, IsActive, Mapped, ActiveDiv, ShowallDiv, UserID, StaffSubjectID, StaffBGDID, AdmissionID, DivisionsubjectID, RoleUserID, StaffRoleID, UserType, Search1, Search2, Search3, Search4, Search5).Tables["StaffBGDSubject_tbl"]);
    }

    /// <summary>
    /// Fills objRpt from ScService.FutureDecisionBasedOnInquiry_rpt; the tblFutureInquiryBoardGrade
    /// table of the result becomes the data source. The filters are five pairs of date bounds, a
    /// board/class string, an admission status, year and database strings, and five tags. Unlike
    /// the other three methods, the defaults and the Request reads sit inside the !IsPostBack
    /// check. On postback the query string is therefore never parsed, and a malformed value cannot
    /// throw there.
    /// </summary>
    public void FutureDecisionBasedOnInquiry_rpt(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt, Boolean showdefault)
    {
        DateTime FromApplicationdate, ToApplicationdate, FromAdmissiondate, ToAdmissiondate,
        FromJoiningdate, ToJoiningdate, FromDeenrolldate, ToDeenrolldate, FromInquirydate, ToInquirydate;
        string Boardclass, Admissionstatus;
        long UserID;
        Boolean ShowForNextYear, Showall;
        // ForYear and Tag1 through Tag5 start with declared values. The default branch resets
        // ForYear but not the tags, so under showdefault the tags reach Session and the service
        // exactly as declared here. In the query branch each tag is replaced, by "" when its key
        // is absent.
        string KidsDatabase, UserType = "",
        Search1 = "", Search2 = "", Search3 = "", Search4 = "", Search5 = "", ForYear = "2012-2013",
        Tag1 = "", Tag2 = "", Tag3 = "VK10_ERP_1112_Test", Tag4 = "", Tag5 = "";
        // The Session writes sit in the same block as the default and Request branches, so every
        // stored filter comes from the branch just taken on this request.
        if (!IsPostBack)
        {
            if (showdefault)
            {
                FromApplicationdate = Convert.ToDateTime("1/1/1900");
                ToApplicationdate = Convert.ToDateTime("1/1/1900");
                FromAdmissiondate = Convert.ToDateTime("1/1/1900");
                ToAdmissiondate = Convert.ToDateTime("1/1/1900");
                FromJoiningdate = Convert.ToDateTime("1/1/1900");
                ToJoiningdate = Convert.ToDateTime("1/1/1900");
                FromDeenrolldate = Convert.ToDateTime("1/1/1900");
                ToDeenrolldate = Convert.ToDateTime("1/1/1900");
                FromInquirydate = Convert.ToDateTime("1/1/1900");
                ToInquirydate = Convert.ToDateTime("1/1/1900");
                // The Boardclass default is one literal with two '#'-terminated groups, each made
                // of a number, a hyphen and a comma list of 1 through 12. The page sends it as
                // text and never splits it.
                Boardclass = "1-1,2,3,4,5,6,7,8,9,10,11,12#2-1,2,3,4,5,6,7,8,9,10,11,12#";
                Admissionstatus = "";
                UserID = 1;
                ShowForNextYear = true;
                // In this default view Showall is false while ShowForNextYear is true, unlike the
                // other methods' defaults, which set Showall to true.
                Showall = false;
                KidsDatabase = "";
                UserType = ""; Search1 = ""; Search2 = ""; Search3 = ""; Search4 = ""; Search5 = ""; ForYear = "2012-2013";
            }
            else
            {
                // Missing dates become DateTime.MinValue and malformed ones throw FormatException.
                // This happens only on a non-postback request.
                FromApplicationdate = Convert.ToDateTime(Request["FromApplicationdate"]);
                ToApplicationdate = Convert.ToDateTime(Request["ToApplicationdate"]);
                FromAdmissiondate = Convert.ToDateTime(Request["FromAdmissiondate"]);
                ToAdmissiondate = Convert.ToDateTime(Request["ToAdmissiondate"]);
                FromJoiningdate = Convert.ToDateTime(Request["FromJoiningdate"]);
                ToJoiningdate = Convert.ToDateTime(Request["ToJoiningdate"]);
                FromDeenrolldate = Convert.ToDateTime(Request["FromDeenrolldate"]);
                ToDeenrolldate = Convert.ToDateTime(Request["ToDeenrolldate"]);
                FromInquirydate = Convert.ToDateTime(Request["FromInquirydate"]);
                ToInquirydate = Convert.ToDateTime(Request["ToInquirydate"]);
                Boardclass = Convert.ToString(Request["Boardclass"]);
                Admissionstatus = Convert.ToString(Request["Admissionstatus"]);
                UserID = Convert.ToInt64(Request["UserID"]);
                ShowForNextYear = Convert.ToBoolean(Request["ShowForNextYear"]);
                Showall = Convert.ToBoolean(Request["Showall"]);
                KidsDatabase = Convert.ToString(Request["KidsDatabase"]);
                // ForYear has no null fallback. An absent key replaces the declared year string
                // with null, which the service receives on this request; after a postback it
                // becomes "".
                ForYear = Convert.ToString(Request["ForYear"]);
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
                // The tags follow the same absent-to-"" rule as the search terms. This includes
                // Tag3, whose declared value is used only in the default view.
                if (Request["Tag1"] != null)
                {
                    Tag1 = Convert.ToString(Request["Tag1"]);
                }

                else
                {
                    Tag1 = "";
                }

                if (Request["Tag2"] != null)
                {
                    Tag2 = Convert.ToString(Request["Tag2"]);
                }

                else
                {
                    Tag2 = "";
                }

                if (Request["Tag3"] != null)
                {
                    Tag3 = Convert.ToString(Request["Tag3"]);
                }

                else
                {
                    Tag3 = "";
                }

                if (Request["Tag4"] != null)
                {
                    Tag4 = Convert.ToString(Request["Tag4"]);
                }

                else
                {
                    Tag4 = "";
                }

                if (Request["Tag5"] != null)
                {
                    Tag5 = Convert.ToString(Request["Tag5"]);
                }
                else
                {
                    Tag5 = "";
                }
            }
            // All 28 filters are written here, and each one has a matching read in the postback
            // branch.
            Session["FromApplicationdate"] = FromApplicationdate;
            Session["ToApplicationdate"] = ToApplicationdate;
            Session["FromAdmissiondate"] = FromAdmissiondate;
            Session["ToAdmissiondate"] = ToAdmissiondate;
            Session["FromJoiningdate"] = FromJoiningdate;
            Session["ToJoiningdate"] = ToJoiningdate;
            Session["FromDeenrolldate"] = FromDeenrolldate;
            Session["ToDeenrolldate"] = ToDeenrolldate;
            Session["FromInquirydate"] = FromInquirydate;
            Session["ToInquirydate"] = ToInquirydate;
            Session["Boardclass"] = Boardclass;
            Session["Admissionstatus"] = Admissionstatus;
            Session["UserID"] = UserID;
            Session["ShowForNextYear"] = ShowForNextYear;
            Session["Showall"] = Showall;
            Session["KidsDatabase"] = KidsDatabase;
            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
            Session["ForYear"] = ForYear;
            Session["Tag1"] = Tag1;
            Session["Tag2"] = Tag2;
            Session["Tag3"] = Tag3;
            Session["Tag4"] = Tag4;
            Session["Tag5"] = Tag5;
        }

        else
        {
            // On postback the values come only from Session. If the session has lost them, the
            // dates read as DateTime.MinValue and the strings as "".
            FromApplicationdate = Convert.ToDateTime(Session["FromApplicationdate"]);
            ToApplicationdate = Convert.ToDateTime(Session["ToApplicationdate"]);
            FromAdmissiondate = Convert.ToDateTime(Session["FromAdmissiondate"]);
            ToAdmissiondate = Convert.ToDateTime(Session["ToAdmissiondate"]);
            FromJoiningdate = Convert.ToDateTime(Session["FromJoiningdate"]);
            ToJoiningdate = Convert.ToDateTime(Session["ToJoiningdate"]);
            FromDeenrolldate = Convert.ToDateTime(Session["FromDeenrolldate"]);
            ToDeenrolldate = Convert.ToDateTime(Session["ToDeenrolldate"]);
            FromInquirydate = Convert.ToDateTime(Session["FromInquirydate"]);
            ToInquirydate = Convert.ToDateTime(Session["ToInquirydate"]);
            Boardclass = Convert.ToString(Session["Boardclass"]);
            Admissionstatus = Convert.ToString(Session["Admissionstatus"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            ShowForNextYear = Convert.ToBoolean(Session["ShowForNextYear"]);
            Showall = Convert.ToBoolean(Session["Showall"]);
            KidsDatabase = Convert.ToString(Session["KidsDatabase"]);
            ForYear = Convert.ToString(Session["ForYear"]);
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
            Tag1 = Convert.ToString(Session["Tag1"]);
            Tag2 = Convert.ToString(Session["Tag2"]);
            Tag3 = Convert.ToString(Session["Tag3"]);
            Tag4 = Convert.ToString(Session["Tag4"]);
            Tag5 = Convert.ToString(Session["Tag5"]);
        }
        // ForYear and KidsDatabase are passed before the tags, and the search terms come last,
        // which differs from the declaration order. Match the call to the service signature by
        // position.
        objRpt.SetDataSource(ScService.FutureDecisionBasedOnInquiry_rpt(FromApplicationdate, ToApplicationdate,
        FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, FromDeenrolldate,
        ToDeenrolldate, FromInquirydate, ToInquirydate, Boardclass, Admissionstatus, UserID,
        ShowForNextYear, Showall, ForYear, KidsDatabase, Tag1, Tag2, Tag3, Tag4, Tag5,
        Search1, Search2, Search3, Search4, Search5).Tables["tblFutureInquiryBoardGrade"]);
    }
}
