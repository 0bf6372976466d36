/*
 * Binds Crystal Reports documents to data for five reports: payroll heads, shifts, user template
 * head groups, staff allotment and user payslips. Each public method takes the ReportDocument to
 * fill and a showdefault flag. When the flag is set, the method uses fixed default filter values.
 * Otherwise it reads the filters from the request on the first load and copies them into Session,
 * and on postbacks it reads them back from Session. The method then passes the filter values in
 * order to a service method, takes one named table from the result and binds it with
 * SetDataSource. Keys such as IsActive, Search1 to Search5, UserID and Description are shared
 * between the methods, so a postback reads whatever the last first load wrote under those keys.
 */
#region NameSpaces

using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using School.API.BusinessService;


#endregion NameSpaces

public partial class DefaultRpt : System.Web.UI.Page
{
    /// <summary>
    /// A new document is created for each page instance. Every method below has a parameter with
    /// this same name, which hides the field, so the methods fill the document the caller passes in
    /// and never this one.
    /// </summary>
    ReportDocument objRpt = new ReportDocument();

    #region Heads

    /// <summary>
    /// Collects 25 filter values for the heads report and binds the "Prl_Head_tbl" table of the
    /// service result to the document the caller passes in. The values come from one of three
    /// places, chosen in this order: defaults when showdefault is true, the request on a first
    /// load, or Session on a postback.
    /// </summary>
    public void GetHeads_rpt(ReportDocument objRpt, bool showdefault)
    {
        int HeadID;
        int HeadCategoryID;
        int FromSequenceNo;
        int ToSequenceNo;
        bool Fix;
        bool ShowAllFix;
        bool IsActive;
        bool ShowAllActive;
        string Place;
        string Description;
        string TagField1;
        string TagField2;
        string TagField3;
        string TagField4;
        string TagField5;
        string TagField6;
        string TagField7;
        String UserType;
        string Search1;
        string Search2;
        string Search3;
        string Search4;
        string Search5;
        string Headname;
        string HeadCategory;

        // The defaults use zero ids and sequence numbers, sets every flag to true and sets every
        // text filter to empty. UserType is the string "3". No Request or Session access happens
        // on this path, so a default report leaves Session unchanged.
        if (showdefault)
        {
            HeadID = 0;
            HeadCategoryID = 0;
            FromSequenceNo = 0;
            ToSequenceNo = 0;
            Fix = true;
            ShowAllFix = true;
            IsActive = true;
            ShowAllActive = true;
            Place = "";
            Description = "";
            TagField4 = "";
            TagField5 = "";
            TagField6 = "";
            TagField7 = "";
            TagField1 = "";
            TagField2 = "";
            TagField3 = "";
            UserType = "3";
            Search1 = "";
            Search2 = "";
            Search3 = "";
            Search4 = "";
            Search5 = "";
            Headname = "";
            HeadCategory = "";
        }
        else
        {

            // Request[...] searches the query string, form, cookies and server variables, and
            // returns null when a key is absent. Because the values are strings, a missing key
            // becomes 0 for the ints, false for the bools and null for the strings. Text such as
            // "abc" for an int, or "yes" for a bool, throws FormatException. Bools accept only
            // "true" or "false", in any case.
            if (!IsPostBack)
            {
                HeadID = Convert.ToInt32(Request["HeadID"]);
                HeadCategoryID = Convert.ToInt32(Request["HeadCategoryID"]);
                FromSequenceNo = Convert.ToInt32(Request["FromSequenceNo"]);
                ToSequenceNo = Convert.ToInt32(Request["ToSequenceNo"]);
                Fix = Convert.ToBoolean(Request["Fix"]);
                ShowAllFix = Convert.ToBoolean(Request["ShowAllFix"]);
                IsActive = Convert.ToBoolean(Request["IsActive"]);
                ShowAllActive = Convert.ToBoolean(Request["ShowAllActive"]);
                Place = Convert.ToString(Request["Place"]);
                Description = Convert.ToString(Request["Description"]);
                TagField4 = Convert.ToString(Request["Tagfield4"]);
                TagField5 = Convert.ToString(Request["Tagfield5"]);
                TagField6 = Convert.ToString(Request["Tagfield6"]);
                TagField7 = Convert.ToString(Request["Tagfield7"]);
                TagField1 = Convert.ToString(Request["Tagfield1"]);
                TagField2 = Convert.ToString(Request["Tagfield2"]);
                TagField3 = Convert.ToString(Request["Tagfield3"]);
                UserType = Convert.ToString(Request["UserType"]);
                Search1 = Convert.ToString(Request["Search1"]);
                Search2 = Convert.ToString(Request["Search2"]);
                Search3 = Convert.ToString(Request["Search3"]);
                Search4 = Convert.ToString(Request["Search4"]);
                Search5 = Convert.ToString(Request["Search5"]);
                Headname = Convert.ToString(Request["Headname"]);
                HeadCategory = Convert.ToString(Request["HeadCategory"]);

                // The filters are copied into Session so the postback branch can rebuild the same
                // filter set without the request. The keys match the Request names except where
                // the case differs, so a change to one name must be made in both the write and the
                // read blocks.
                Session["HeadID"] = HeadID;
                Session["HeadCategoryID"] = HeadCategoryID;
                Session["FromSequenceNo"] = FromSequenceNo;
                Session["ToSequenceNo"] = ToSequenceNo;
                Session["Fix"] = Fix;
                Session["ShowAllFix"] = ShowAllFix;
                Session["isActive"] = IsActive;
                Session["ShowAllActive"] = ShowAllActive;
                Session["Place"] = Place;
                Session["Description"] = Description;
                Session["Tagfield4"] = TagField4;
                Session["Tagfield5"] = TagField5;
                Session["Tagfield6"] = TagField6;
                Session["Tagfield7"] = TagField7;
                Session["Tagfield1"] = TagField1;
                Session["Tagfield2"] = TagField2;
                Session["Tagfield3"] = TagField3;
                Session["UserType"] = UserType;
                Session["Search1"] = Search1;
                Session["Search2"] = Search2;
                Session["Search3"] = Search3;
                Session["Search4"] = Search4;
                Session["Search5"] = Search5;
                Session["Headname"] = Headname;
                Session["HeadCategory"] = HeadCategory;
            }
            else
            {
                // Session values are objects, so a missing key gives 0, false or an empty string
                // here, unlike the null strings that the request branch produces. Other report
                // methods write keys such as HeadID, IsActive, Description and Search1 to Search5,
                // so these can hold values from whichever report last did a first load.
                HeadID = Convert.ToInt32(Session["HeadID"]);
                HeadCategoryID = Convert.ToInt32(Session["HeadCategoryID"]);
                FromSequenceNo = Convert.ToInt32(Session["FromSequenceNo"]);
                ToSequenceNo = Convert.ToInt32(Session["ToSequenceNo"]);
                Fix = Convert.ToBoolean(Session["Fix"]);
                ShowAllFix = Convert.ToBoolean(Session["ShowAllFix"]);
                IsActive = Convert.ToBoolean(Session["IsActive"]);
                ShowAllActive = Convert.ToBoolean(Session["ShowAllActive"]);
                Place = Convert.ToString(Session["Place"]);
                Description = Convert.ToString(Session["Description"]);
                TagField4 = Convert.ToString(Session["Tagfield4"]);
                TagField5 = Convert.ToString(Session["Tagfield5"]);
                TagField6 = Convert.ToString(Session["Tagfield6"]);
                TagField7 = Convert.ToString(Session["Tagfield7"]);
                TagField1 = Convert.ToString(Session["Tagfield1"]);
                TagField2 = Convert.ToString(Session["Tagfield2"]);
                TagField3 = Convert.ToString(Session["Tagfield3"]);
                UserType = Convert.ToString(Session["UserType"]);
                Search1 = Convert.ToString(Session["Search1"]);
                Search2 = Convert.ToString(Session["Search2"]);
                Search3 = Convert.ToString(Session["Search3"]);
                Search4 = Convert.ToString(Session["Search4"]);
                Search5 = Convert.ToString(Session["Search5"]);
                Headname = Convert.ToString(Session["Headname"]);
                HeadCategory = Convert.ToString(Session["HeadCategory"]);
            }
        }
        // The arguments are positional and must follow the service signature exactly. The DataSet
        // table indexer returns null when no table is named "Prl_Head_tbl", so the name must match
        // what the service builds.
        objRpt.SetDataSource(PRService.GetHeads_rpt(HeadID, HeadCategoryID, FromSequenceNo, ToSequenceNo, Fix, ShowAllFix, IsActive, ShowAllActive, Place, Description, TagField1, TagField2, TagField3, TagField4, TagField5, TagField6, TagField7, UserType, Search1, Search2, Search3, Search4, Search5, Headname, HeadCategory).Tables["Prl_Head_tbl"]);
    }
    #endregion

    #region Shift

    /// <summary>
    /// Builds the shift report's filters with the same three sources as the heads report (defaults,
    /// the request, or Session) and binds the "Prl_Shift_tbl" table of the service result. This
    /// report adds four DateTime range bounds for the create and modify dates.
    /// </summary>
    public void GetShift_rpt(ReportDocument objRpt, bool showdefault)
    {
        int ShiftID;
        int CreatedBy;
        int ModifyBy;
        bool IsActive;
        bool ShowAllIsActive;
        string Tag;
        string Tag1;
        string Tag2;
        string Tag3;
        string Tag4;
        DateTime fromcreatedt;
        DateTime tocreatedt;
        DateTime FromModifyDate;
        DateTime ToModifyDate;
        string Search1;
        string Search2;
        string Search3;
        string Search4;
        string Search5;
        string Description;
        string DisplayName;
        string Shift;

        // CreatedBy and ModifyBy default to 1, not 0. All four date bounds are set to the same
        // fixed date, parsed from the "1900-01-01" string with the current culture.
        if (showdefault)
        {
            ShiftID = 0;
            CreatedBy = 1;
            ModifyBy = 1;
            IsActive = true;
            ShowAllIsActive = true;
            Tag = "";
            Tag1 = "";
            Tag2 = "";
            Tag3 = "";
            Tag4 = "";
            fromcreatedt = Convert.ToDateTime("1900-01-01");
            tocreatedt = Convert.ToDateTime("1900-01-01");
            FromModifyDate = Convert.ToDateTime("1900-01-01");
            ToModifyDate = Convert.ToDateTime("1900-01-01");
            Search1 = "";
            Search2 = "";
            Search3 = "";
            Search4 = "";
            Search5 = "";
            Description = "";
            DisplayName = "";
            Shift = "";
        }
        else
        {

            // The request keys FromCreateDate and ToCreateDate feed the locals fromcreatedt and
            // tocreatedt. A missing date key becomes DateTime.MinValue through
            // Convert.ToDateTime(null). Date text that cannot be parsed throws FormatException
            // before anything is stored in Session.
            if (!IsPostBack)
            {
                ShiftID = Convert.ToInt32(Request["ShiftID"]);
                CreatedBy = Convert.ToInt32(Request["CreatedBy"]);
                ModifyBy = Convert.ToInt32(Request["ModifyBy"]);
                IsActive = Convert.ToBoolean(Request["IsActive"]);
                ShowAllIsActive = Convert.ToBoolean(Request["ShowAllIsActive"]);
                Tag = Convert.ToString(Request["Tag"]);
                Tag1 = Convert.ToString(Request["Tag1"]);
                Tag2 = Convert.ToString(Request["Tag2"]);
                Tag3 = Convert.ToString(Request["Tag3"]);
                Tag4 = Convert.ToString(Request["Tag4"]);
                fromcreatedt = Convert.ToDateTime(Request["FromCreateDate"]);
                tocreatedt = Convert.ToDateTime(Request["ToCreateDate"]);
                FromModifyDate = Convert.ToDateTime(Request["FromModifyDate"]);
                ToModifyDate = Convert.ToDateTime(Request["ToModifyDate"]);
                Search1 = Convert.ToString(Request["Search1"]);
                Search2 = Convert.ToString(Request["Search2"]);
                Search3 = Convert.ToString(Request["Search3"]);
                Search4 = Convert.ToString(Request["Search4"]);
                Search5 = Convert.ToString(Request["Search5"]);
                Description = Convert.ToString(Request["Description"]);
                DisplayName = Convert.ToString(Request["DisplayName"]);
                Shift = Convert.ToString(Request["Shift"]);
                // The dates are stored as DateTime objects, not text, so the postback read returns
                // the exact same values without any culture-dependent parsing.
                Session["ShiftID"] = ShiftID;
                Session["CreatedBy"] = CreatedBy;
                Session["ModifyBy"] = ModifyBy;
                // The same "IsActive" key is written by the other report methods, so this value
                // replaces any active flag a different report stored earlier in the session.
                Session["IsActive"] = IsActive;
                Session["ShowAllIsActive"] = ShowAllIsActive;
                Session["Tag"] = Tag;
                Session["Tag1"] = Tag1;
                Session["Tag2"] = Tag2;
                Session["Tag3"] = Tag3;
                Session["Tag4"] = Tag4;
                Session["FromCreateDate"] = fromcreatedt;
                Session["ToCreateDate"] = tocreatedt;
                Session["FromModifyDate"] = FromModifyDate;
                Session["ToModifyDate"] = ToModifyDate;
                Session["Search1"] = Search1;
                Session["Search2"] = Search2;
                Session["Search3"] = Search3;
                Session["Search4"] = Search4;
                Session["Search5"] = Search5;
                Session["Description"] = Description;
                Session["DisplayName"] = DisplayName;
                Session["Shift"] = Shift;
            }
            else
            {
                // A missing Session date comes back as DateTime.MinValue, not the 1900-01-01
                // default. The two values differ, so a postback with no stored filters does not
                // behave like a default run.
                ShiftID = Convert.ToInt32(Session["ShiftID"]);
                CreatedBy = Convert.ToInt32(Session["CreatedBy"]);
                ModifyBy = Convert.ToInt32(Session["ModifyBy"]);
                IsActive = Convert.ToBoolean(Session["IsActive"]);
                ShowAllIsActive = Convert.ToBoolean(Session["ShowAllIsActive"]);
                Tag = Convert.ToString(Session["Tag"]);
                Tag1 = Convert.ToString(Session["Tag1"]);
                Tag2 = Convert.ToString(Session["Tag2"]);
                Tag3 = Convert.ToString(Session["Tag3"]);
                Tag4 = Convert.ToString(Session["Tag4"]);
                fromcreatedt = Convert.ToDateTime(Session["FromCreateDate"]);
                tocreatedt = Convert.ToDateTime(Session["ToCreateDate"]);
                FromModifyDate = Convert.ToDateTime(Session["FromModifyDate"]);
                ToModifyDate = Convert.ToDateTime(Session["ToModifyDate"]);
                Search1 = Convert.ToString(Session["Search1"]);
                Search2 = Convert.ToString(Session["Search2"]);
                Search3 = Convert.ToString(Session["Search3"]);
                Search4 = Convert.ToString(Session["Search4"]);
                Search5 = Convert.ToString(Session["Search5"]);
                Description = Convert.ToString(Session["Description"]);
                DisplayName = Convert.ToString(Session["DisplayName"]);
                Shift = Convert.ToString(Session["Shift"]);
            }
        }
        // Shift, DisplayName and Description are passed last, in a different order from their
        // declarations. Any change to this call has to follow the PRService parameter order, not
        // the local order.
        objRpt.SetDataSource(PRService.GetShift_rpt(ShiftID, CreatedBy, ModifyBy, IsActive, ShowAllIsActive, Tag, Tag1, Tag2, Tag3, Tag4, fromcreatedt, tocreatedt, FromModifyDate, ToModifyDate, Search1, Search2, Search3, Search4, Search5, Shift, DisplayName, Description).Tables["Prl_Shift_tbl"]);
    }
    #endregion

    #region Payroll
    /// <summary>
    /// Gathers 35 filter values, including staff and user ids, attach, detach and apply date
    /// ranges, and a salary period date. It binds the "tblApplyTemplate" table of the PRService
    /// result. The default, request and Session branches work the same way as in the heads report.
    /// </summary>
    public void GetUserTemplateHeadGroup_rpt(ReportDocument objRpt, bool showdefault)
    {
        int CategoryID;
        int HeadID;
        int PrlTemplateId;
        string ReportType;
        string Description;
        string Role;
        Int64 UserID;
        Int64 StaffID;
        DateTime ApplyedTo;
        DateTime ApplyedFrom;
        DateTime ToDetachdate;
        DateTime FromDetachdate;
        DateTime ToAttachdate;
        DateTime FromAttachdate;
        DateTime SalaryPeriodDate;
        bool Fix;
        bool ShowAllFix;
        bool IsActive;
        bool ShowNotAppliedStaff;
        bool ShowAppliedStaff;
        bool ShowAllActive;
        String UserType;
        string Search1;
        string Search2;
        string Search3;
        string Search4;
        string Search5;
        string Tagfield1;
        string Tagfield2;
        string Tagfield3;
        string Tagfield4;
        string Tagfield5;
        string Tagfield6;
        string Tagfield7;
        string Tagfield8;

        // Role defaults to the single string "1,2,3,4,5,6,7,8,9,10,11" and is passed as one
        // comma-separated value. Every show flag is true, every date is the 1900-01-01 value, and
        // the ids are zero.
        if (showdefault)
        {
            CategoryID = 0;
            HeadID = 0;
            PrlTemplateId = 0;
            ReportType = "";
            Description = "";
            Role = "1,2,3,4,5,6,7,8,9,10,11";
            ShowAllFix = true;
            IsActive = true;
            ShowAllActive = true;
            ShowNotAppliedStaff = true;
            ShowAppliedStaff = true;
            Fix = true;
            UserID = 0;
            StaffID = 0;
            ApplyedTo = Convert.ToDateTime("1900-01-01");
            ApplyedFrom = Convert.ToDateTime("1900-01-01");
            ToDetachdate = Convert.ToDateTime("1900-01-01");
            FromDetachdate = Convert.ToDateTime("1900-01-01");
            ToAttachdate = Convert.ToDateTime("1900-01-01");
            FromAttachdate = Convert.ToDateTime("1900-01-01");
            SalaryPeriodDate = Convert.ToDateTime("1900-01-01");
            Description = "";
            Tagfield1 = "";
            Tagfield2 = "";
            Tagfield3 = "";
            Tagfield4 = "";
            Tagfield5 = "";
            Tagfield6 = "";
            Tagfield7 = "";
            Tagfield8 = "";
            UserType = "3";
            Search1 = "";
            Search2 = "";
            Search3 = "";
            Search4 = "";
            Search5 = "";
            ReportType = "";
        }
        else
        {
            // UserID and StaffID are parsed as Int64 from the request. A missing key gives 0, and
            // a value outside the Int64 range throws OverflowException. A request without a Role
            // key leaves Role null rather than the comma list that the defaults use.
            if (!IsPostBack)
            {
                CategoryID = Convert.ToInt32(Request["CategoryID"]);
                HeadID = Convert.ToInt32(Request["HeadID"]);
                PrlTemplateId = Convert.ToInt32(Request["PrlTemplateId"]);
                UserID = Convert.ToInt64(Request["UserID"]);
                StaffID = Convert.ToInt64(Request["StaffID"]);
                ApplyedTo = Convert.ToDateTime(Request["ApplyedTo"]);
                ApplyedFrom = Convert.ToDateTime(Request["ApplyedFrom"]);
                ToDetachdate = Convert.ToDateTime(Request["ToDetachdate"]);
                FromDetachdate = Convert.ToDateTime(Request["FromDetachdate"]);
                ToAttachdate = Convert.ToDateTime(Request["ToAttachdate"]);
                FromAttachdate = Convert.ToDateTime(Request["FromAttachdate"]);
                SalaryPeriodDate = Convert.ToDateTime(Request["SalaryPeriodDate"]);
                Fix = Convert.ToBoolean(Request["Fix"]);
                ShowAllFix = Convert.ToBoolean(Request["ShowAllFix"]);
                IsActive = Convert.ToBoolean(Request["IsActive"]);
                ShowNotAppliedStaff = Convert.ToBoolean(Request["ShowNotAppliedStaff"]);
                ShowAppliedStaff = Convert.ToBoolean(Request["ShowAppliedStaff"]);
                ShowAllActive = Convert.ToBoolean(Request["ShowAllActive"]);
                Description = Convert.ToString(Request["Description"]);
                Role = Convert.ToString(Request["Role"]);
                Tagfield1 = Convert.ToString(Request["Tagfield1"]);
                Tagfield2 = Convert.ToString(Request["Tagfield2"]);
                Tagfield3 = Convert.ToString(Request["Tagfield3"]);
                Tagfield4 = Convert.ToString(Request["Tagfield4"]);
                Tagfield5 = Convert.ToString(Request["Tagfield5"]);
                Tagfield6 = Convert.ToString(Request["Tagfield6"]);
                Tagfield7 = Convert.ToString(Request["Tagfield7"]);
                Tagfield8 = Convert.ToString(Request["Tagfield8"]);
                UserType = Convert.ToString(Request["UserType"]);
                Search1 = Convert.ToString(Request["Search1"]);
                Search2 = Convert.ToString(Request["Search2"]);
                Search3 = Convert.ToString(Request["Search3"]);
                Search4 = Convert.ToString(Request["Search4"]);
                Search5 = Convert.ToString(Request["Search5"]);
                ReportType = Convert.ToString(Request["ReportType"]);

                // Several of these keys are also written by other methods: HeadID by the heads
                // report, and UserID, StaffID, CategoryID, Role and ReportType by the payslip
                // report. A first load of either of those reports overwrites these keys for later
                // postbacks here.
                Session["CategoryID"] = CategoryID;
                Session["HeadID"] = HeadID;
                Session["PrlTemplateId"] = PrlTemplateId;
                Session["UserID"] = UserID;
                Session["StaffID"] = StaffID;
                Session["ApplyedTo"] = ApplyedTo;
                Session["ApplyedFrom"] = ApplyedFrom;
                Session["ToDetachdate"] = ToDetachdate;
                Session["FromDetachdate"] = FromDetachdate;
                Session["ToAttachdate"] = ToAttachdate;
                Session["FromAttachdate"] = FromAttachdate;
                Session["SalaryPeriodDate"] = SalaryPeriodDate;
                Session["Fix"] = Fix;
                Session["ShowAllFix"] = ShowAllFix;
                Session["IsActive"] = IsActive;
                Session["ShowNotAppliedStaff"] = ShowNotAppliedStaff;
                Session["ShowAppliedStaff"] = ShowAppliedStaff;
                Session["ShowAllActive"] = ShowAllActive;
                Session["Description"] = Description;
                Session["Role"] = Role;
                Session["Tagfield1"] = Tagfield1;
                Session["Tagfield2"] = Tagfield2;
                Session["Tagfield3"] = Tagfield3;
                Session["Tagfield4"] = Tagfield4;
                Session["Tagfield5"] = Tagfield5;
                Session["Tagfield6"] = Tagfield6;
                Session["Tagfield7"] = Tagfield7;
                Session["Tagfield8"] = Tagfield8;
                Session["UserType"] = UserType;
                Session["Search1"] = Search1;
                Session["Search2"] = Search2;
                Session["Search3"] = Search3;
                Session["Search4"] = Search4;
                Session["Search5"] = Search5;
                Session["ReportType"] = ReportType;
            }
            else
            {
                // The postback branch gives no default Role list. A Role missing from Session
                // becomes an empty string.
                CategoryID = Convert.ToInt32(Session["CategoryID"]);
                HeadID = Convert.ToInt32(Session["HeadID"]);
                PrlTemplateId = Convert.ToInt32(Session["PrlTemplateId"]);
                UserID = Convert.ToInt64(Session["UserID"]);
                StaffID = Convert.ToInt64(Session["StaffID"]);
                ApplyedTo = Convert.ToDateTime(Session["ApplyedTo"]);
                ApplyedFrom = Convert.ToDateTime(Session["ApplyedFrom"]);
                ToDetachdate = Convert.ToDateTime(Session["ToDetachdate"]);
                FromDetachdate = Convert.ToDateTime(Session["FromDetachdate"]);
                ToAttachdate = Convert.ToDateTime(Session["ToAttachdate"]);
                FromAttachdate = Convert.ToDateTime(Session["FromAttachdate"]);
                SalaryPeriodDate = Convert.ToDateTime(Session["SalaryPeriodDate"]);
                Fix = Convert.ToBoolean(Session["Fix"]);
                ShowAllFix = Convert.ToBoolean(Session["ShowAllFix"]);
                IsActive = Convert.ToBoolean(Session["IsActive"]);
                ShowNotAppliedStaff = Convert.ToBoolean(Session["ShowNotAppliedStaff"]);
                ShowAppliedStaff = Convert.ToBoolean(Session["ShowAppliedStaff"]);
                ShowAllActive = Convert.ToBoolean(Session["ShowAllActive"]);
                Description = Convert.ToString(Session["Description"]);
                Role = Convert.ToString(Session["Role"]);
                Tagfield1 = Convert.ToString(Session["Tagfield1"]);
                Tagfield2 = Convert.ToString(Session["Tagfield2"]);
                Tagfield3 = Convert.ToString(Session["Tagfield3"]);
                Tagfield4 = Convert.ToString(Session["Tagfield4"]);
                Tagfield5 = Convert.ToString(Session["Tagfield5"]);
                Tagfield6 = Convert.ToString(Session["Tagfield6"]);
                Tagfield7 = Convert.ToString(Session["Tagfield7"]);
                Tagfield8 = Convert.ToString(Session["Tagfield8"]);
                UserType = Convert.ToString(Session["UserType"]);
                Search1 = Convert.ToString(Session["Search1"]);
                Search2 = Convert.ToString(Session["Search2"]);
                Search3 = Convert.ToString(Session["Search3"]);
                Search4 = Convert.ToString(Session["Search4"]);
                Search5 = Convert.ToString(Session["Search5"]);
                ReportType = Convert.ToString(Session["ReportType"]);
            }
        }
        // The call passes ShowNotAppliedStaff and ShowAppliedStaff before IsActive, an order that
        // differs from the declarations. The call follows the service signature.
        objRpt.SetDataSource(PRService.GetUserTemplateHeadGroup_rpt(CategoryID, HeadID, PrlTemplateId, ReportType, Description, Role, UserID, StaffID, ApplyedTo, ApplyedFrom, ToDetachdate, FromDetachdate, ToAttachdate, FromAttachdate, SalaryPeriodDate, ShowNotAppliedStaff, ShowAppliedStaff, IsActive, ShowAllActive, ShowAllFix, Fix, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, UserType, Search1, Search2, Search3, Search4, Search5).Tables["tblApplyTemplate"]);
    }
    #endregion


    #region StaffAllotment

    /// <summary>
    /// Builds the staff allotment filters and binds the "StaffBGD_tbl" table of the ScService
    /// result. The flow differs from the other methods. The branch on showdefault runs on every
    /// request, the Session block after it runs even for defaults, and on a postback Session
    /// replaces whatever the first branch chose.
    /// </summary>
    public void GetStaffBGD_Rpt(ReportDocument objRpt, bool showdefault)
    {
        int BoardclassID;
        bool Mapped;
        Int64 StaffBGDID;
        Int64 AdmissionID;
        int DivisionID;
        DateTime Fromdate;
        DateTime Todate;
        bool IsActive;
        bool Showall;
        string Tag1;
        string Tag2;
        string Tag3;
        string Tag4;
        int NoOfDivisions;
        Int64 UserID;
        string Role;
        Int32 RoleID;
        bool ActiveDiv;
        bool ShowallDiv;


        // BoardclassID defaults to 1 and Mapped to true. Every other id, and NoOfDivisions, is 0.
        // Both dates are the 1900-01-01 value.
        if (showdefault)
        {
            BoardclassID = 1;
            Mapped = true;
            StaffBGDID = 0;
            AdmissionID = 0;
            DivisionID = 0;
            Fromdate = Convert.ToDateTime("1900-01-01");
            Todate = Convert.ToDateTime("1900-01-01");
            IsActive = true;
            Showall = true;
            Tag1 = "";
            Tag2 = "";
            Tag3 = "";
            Tag4 = "";
            NoOfDivisions = 0;
            UserID = 0;
            Role = "";
            RoleID = 0;
            ActiveDiv = true;
            ShowallDiv = true;

        }
        else
        {
            // The request is parsed on postbacks as well, not only on the first load. A postback
            // whose request has bad numeric, bool or date text therefore throws here, even though
            // the Session block below would replace these values anyway.
            BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
            Mapped = Convert.ToBoolean(Request["Mapped"]);
            StaffBGDID = Convert.ToInt64(Request["StaffBGDID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            DivisionID = Convert.ToInt32(Request["DivisionID"]);
            Fromdate = Convert.ToDateTime(Request["Fromdate"]);
            Todate = Convert.ToDateTime(Request["Todate"]);
            IsActive = Convert.ToBoolean(Request["IsActive"]);
            Showall = Convert.ToBoolean(Request["Showall"]);
            Tag1 = Convert.ToString(Request["Tag1"]);
            Tag2 = Convert.ToString(Request["Tag2"]);
            Tag3 = Convert.ToString(Request["Tag3"]);
            Tag4 = Convert.ToString(Request["Tag4"]);
            NoOfDivisions = Convert.ToInt32(Request["NoOfDivisions"]);
            UserID = Convert.ToInt32(Request["UserID"]);
            Role = Convert.ToString(Request["Role"]);
            RoleID = Convert.ToInt32(Request["RoleID"]);
            ActiveDiv = Convert.ToBoolean(Request["ActiveDiv"]);
            ShowallDiv = Convert.ToBoolean(Request["ShowallDiv"]);
            
        }

        // On a first load, whichever values were chosen above are stored, including the defaults
        // when showdefault is true. A later postback then reads those defaults back from Session.
        if (!IsPostBack)
        {
            Session["BoardclassID"] = BoardclassID;
            Session["Mapped"] = Mapped;
            Session["StaffBGDID"] = StaffBGDID;
            Session["AdmissionID"] = AdmissionID;
            Session["DivisionID"] = DivisionID;
            Session["Fromdate"] = Fromdate;
            Session["Todate"] = Todate;
            Session["IsActive"] = IsActive;
            Session["Showall"] = Showall;
            Session["Tag1"] = Tag1;
            Session["Tag2"] = Tag2;
            Session["Tag3"] = Tag3;
            Session["Tag4"] = Tag4;
            Session["NoOfDivisions"] = NoOfDivisions;
            Session["UserID"] = UserID;
            Session["Role"] = Role;
            Session["RoleID"] = RoleID;
            Session["ActiveDiv"] = ActiveDiv;
            Session["ShowallDiv"] = ShowallDiv;
        }
        else
        {
            // On a postback, every value set above is overwritten from Session, so showdefault and
            // the request have no effect on the data bound. Missing keys give 0, false, an empty
            // string or DateTime.MinValue.
            BoardclassID =Convert.ToInt32(Session["BoardclassID"]);
            Mapped = Convert.ToBoolean(Session["Mapped"]);
            StaffBGDID = Convert.ToInt64(Session["StaffBGDID"]);
            AdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            Fromdate = Convert.ToDateTime(Session["Fromdate"]);
            Todate = Convert.ToDateTime(Session["Todate"]);
            IsActive = Convert.ToBoolean(Session["IsActive"]);
            Showall = Convert.ToBoolean(Session["Showall"]);
            Tag1 = Convert.ToString(Session["Tag1"]);
            Tag2 = Convert.ToString(Session["Tag2"]);
            Tag3 = Convert.ToString(Session["Tag3"]);
            Tag4 = Convert.ToString(Session["Tag4"]);
            NoOfDivisions = Convert.ToInt32(Session["NoOfDivisions"]);
            UserID = Convert.ToInt32(Session["UserID"]);
            Role = Convert.ToString(Session["Role"]);
            RoleID = Convert.ToInt32(Session["RoleID"]);
            ActiveDiv = Convert.ToBoolean(Session["ActiveDiv"]);
            ShowallDiv = Convert.ToBoolean(Session["ShowallDiv"]);
        }


        // This report is the only one in the class that uses ScService. A table name that does not
        // match "StaffBGD_tbl" would make the indexer return null.
        objRpt.SetDataSource(ScService.GetStaffBGD_Rpt(BoardclassID, Mapped, StaffBGDID, AdmissionID, DivisionID, Fromdate, Todate, IsActive, Showall, Tag1, Tag2, Tag3, Tag4, NoOfDivisions, UserID, Role, RoleID, ActiveDiv, ShowallDiv).Tables["StaffBGD_tbl"]);
    }

    #endregion

    #region PrlUserpayslip

    /// <summary>
    /// Collects the payslip filters, such as the month range, the generated and paid flags, role
    /// and head text, and binds the "tblApplyTemplate" table of the PRService result. This is the
    /// same table name the template head group report uses. The branches follow the heads report's
    /// pattern.
    /// </summary>
    public void GetPrlUserpayslipRpt(ReportDocument objRpt, bool showdefault)
    {
        string Report_type;
        string Description;
        DateTime Monthstartdate;
        DateTime Monthenddate;
        Int64 UserID;
        Int64 StaffID;
        int CategoryID;
        bool Generated;
        bool NotGenerated;
        bool IsActive;
        bool ShowAllActive;
        bool ShowPaidSalary;
        bool ShowNonPaidSalary;
        String UserType;
        string Search1;
        string Search2;
        string Search3;
        string Search4;
        string Search5;
        string Role;
        string Head;

        // Generated and NotGenerated both default to true, and so do ShowPaidSalary and
        // ShowNonPaidSalary. UserType is "3", the month bounds are the 1900-01-01 value, and the
        // ids are 0.
        if (showdefault)
        {
            UserID = 0;
            CategoryID = 0;
            StaffID = 0;
            Monthstartdate = Convert.ToDateTime("1900-01-01");
            Monthenddate = Convert.ToDateTime("1900-01-01");
            Generated = true;
            NotGenerated = true;
            IsActive = true;
            ShowAllActive = true;
            Description = "";
            Head = "";
            Role = "";
            ShowPaidSalary = true;
            ShowNonPaidSalary = true;
            UserType = "3";
            Search1 = "";
            Search2 = "";
            Search3 = "";
            Search4 = "";
            Search5 = "";
            Report_type = "";
           
        }
        else
        {
           
        // The month bounds come from the MonthStartDate and MonthEndDate keys. A missing bound
        // becomes DateTime.MinValue, and date text that cannot be parsed throws FormatException.
        if (!IsPostBack)
        {
            UserID = Convert.ToInt64(Request["UserID"]);
            StaffID = Convert.ToInt64(Request["StaffID"]);
            CategoryID = Convert.ToInt32(Request["CategoryID"]);
            Monthstartdate = Convert.ToDateTime(Request["MonthStartDate"]);
            Monthenddate = Convert.ToDateTime(Request["MonthEndDate"]);
            Generated = Convert.ToBoolean(Request["Generated"]);
            NotGenerated = Convert.ToBoolean(Request["NotGenerated"]);
            IsActive = Convert.ToBoolean(Request["IsActive"]);
            ShowAllActive = Convert.ToBoolean(Request["ShowAllActive"]);
            Description = Convert.ToString(Request["Description"]);
            Head = Convert.ToString(Request["Head"]);
            Role = Convert.ToString(Request["Role"]);
            ShowPaidSalary = Convert.ToBoolean(Request["ShowPaidSalary"]);
            ShowNonPaidSalary = Convert.ToBoolean(Request["ShowNonPaidSalary"]);
            UserType = Convert.ToString(Request["UserType"]);
            Search1 = Convert.ToString(Request["Search1"]);
            Search2 = Convert.ToString(Request["Search2"]);
            Search3 = Convert.ToString(Request["Search3"]);
            Search4 = Convert.ToString(Request["Search4"]);
            Search5 = Convert.ToString(Request["Search5"]);
            // The Report_type local is read from the "ReportType" key, the same key the template
            // head group report reads, so one request parameter serves both reports.
            Report_type = Convert.ToString(Request["ReportType"]);


            // UserID, StaffID, CategoryID, Role, Description, IsActive and ShowAllActive share
            // keys with the template head group report. Loading either report replaces the other's
            // stored filters for these keys.
            Session["UserID"] = UserID;
            Session["StaffID"] = StaffID;
            Session["CategoryID"] = CategoryID;
            Session["MonthStartDate"] = Monthstartdate;
            Session["MonthEndDate"] = Monthenddate;
            Session["Generated"] = Generated;
            Session["NotGenerated"] = NotGenerated;
            Session["IsActive"] = IsActive;
            Session["ShowAllActive"] = ShowAllActive;
            Session["Description"] = Description;
            Session["Head"] = Head;
            Session["Role"] = Role;
            Session["ShowPaidSalary"] = ShowPaidSalary;
            Session["ShowNonPaidSalary"] = ShowNonPaidSalary;
            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
            Session["ReportType"] = Report_type;
        }
        else
        {
            // A missing Session value gives 0, false, an empty string or DateTime.MinValue.
            UserID = Convert.ToInt64(Session["UserID"]);
            StaffID = Convert.ToInt64(Session["StaffID"]);
            CategoryID = Convert.ToInt32(Session["CategoryID"]);
            Monthstartdate = Convert.ToDateTime(Session["MonthStartDate"]);
            Monthenddate = Convert.ToDateTime(Session["MonthEndDate"]);
            Generated = Convert.ToBoolean(Session["Generated"]);
            NotGenerated = Convert.ToBoolean(Session["NotGenerated"]);
            IsActive = Convert.ToBoolean(Session["IsActive"]);
            ShowAllActive = Convert.ToBoolean(Session["ShowAllActive"]);
            Description = Convert.ToString(Session["Description"]);
            Head = Convert.ToString(Session["Head"]);
            Role = Convert.ToString(Session["Role"]);
            ShowPaidSalary = Convert.ToBoolean(Session["ShowPaidSalary"]);
            ShowNonPaidSalary = Convert.ToBoolean(Session["ShowNonPaidSalary"]);
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
            Report_type = Convert.ToString(Session["ReportType"]);
            
           }
        }
        // Report_type is the first argument and UserID the last. This order differs from the
        // declarations and must follow the PRService signature.
        objRpt.SetDataSource(PRService.GetPrlUserpayslipRpt(Report_type, StaffID, CategoryID, Monthstartdate, Monthenddate, Generated, NotGenerated, ShowPaidSalary, ShowNonPaidSalary, IsActive, ShowAllActive, Description, Head, Role, UserType, Search1, Search2, Search3, Search4, Search5, UserID).Tables["tblApplyTemplate"]);
    }
    #endregion
}
