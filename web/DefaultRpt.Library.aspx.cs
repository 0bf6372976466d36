/*
 * Binds data to Crystal Reports documents for role and user listings and for library reports on
 * authors, items, periodical subscriptions, issues and receipts. Each Set method gathers its
 * filter values, passes them to a service call, and hands the result to the ReportDocument it is
 * given. On the first request, which is not a postback, the filters come from Request and are
 * copied into Session under fixed keys. On a postback they are read back from Session instead, so
 * the same report can be rebuilt without the original query values. Several keys, such as
 * TitledetailID, TitleissueID, TitleID, Author, MemberID and Search1 to Search5, are shared by
 * more than one method, so whichever report last loaded fresh decides what another report reads on
 * postback.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Web;
using School.API.BusinessService;

public partial class DefaultRpt : System.Web.UI.Page
{

    /// <summary>
    /// Service used by every library method here. ASP.NET creates a new page object for each
    /// request, so each request also gets its own instance of this field.
    /// </summary>
    School.API.BusinessService.LibraryService LbService = new School.API.BusinessService.LibraryService();


    /// <summary>
    /// Report name that only SetRoleUser checks. Only the exact, case-sensitive value
    /// "iCampusLoginDetails" selects the login-details path. Null or any other value takes the
    /// role-user path.
    /// </summary>
    string curentreport;

    /// <summary>
    /// Builds the role and user report, or the login-details variant, from request or session
    /// filters. It binds a single named table from the returned data set and, for the login-details
    /// report, fills Section3 text objects from appSettings.
    /// </summary>
    public void SetRoleUser(ReportDocument objRpt)
    {
        Int64 _RoleuserID;
        int _RoleID;
        Int64 _UserID;
        bool _Active;
        bool _Showallrole;
        bool _IsActive;
        bool _Showalluser;
        bool _Mapped;

        string _UserType = "";
        string _Search1 = "";
        string _Search2 = "";
        string _Search3 = "";
        string _Search4 = "";
        string _Search5 = "";

        // Request values are parsed before the postback check, so a malformed query value throws
        // here even on a postback, where Session would otherwise supply the value. A missing key
        // gives null, which Convert turns into 0.
        _RoleuserID = Convert.ToInt64(Request["RoleuserID"]);
        _RoleID = Convert.ToInt32(Request["RoleID"]);
        _UserID = Convert.ToInt64(Request["UserID"]);
        // Convert.ToBoolean on a string accepts "true" or "false" in any letter case. A missing
        // value gives false. A value such as "1" or "on" throws FormatException.
        _Active = Convert.ToBoolean(Request["Active"]);
        _Showallrole = Convert.ToBoolean(Request["Showallrole"]);
        _IsActive = Convert.ToBoolean(Request["IsActive"]);
        _Showalluser = Convert.ToBoolean(Request["Showalluser"]);
        _Mapped = Convert.ToBoolean(Request["Mapped"]);

        // UserType falls back to "2" when the request has no such key. An empty value that is
        // present is kept as the empty string.
        if (Request["UserType"] != null)
        {
            _UserType = Convert.ToString(Request["UserType"]);
        }
        else
        { _UserType = "2"; }
        // The else branches reset each search term to the empty string, so later code never sees
        // null for Search1 to Search5 on the first load.
        if (Request["Search1"] != null)
        {
            _Search1 = Convert.ToString(Request["Search1"]);
        }
        else
        { _Search1 = ""; }
        if (Request["Search2"] != null)
        {
            _Search2 = Convert.ToString(Request["Search2"]);
        }
        else
        { _Search2 = ""; }
        if (Request["Search3"] != null)
        {
            _Search3 = Convert.ToString(Request["Search3"]);
        }
        else
        { _Search3 = ""; }
        if (Request["Search4"] != null)
        {
            _Search4 = Convert.ToString(Request["Search4"]);
        }
        else
        { _Search4 = ""; }
        if (Request["Search5"] != null)
        {
            _Search5 = Convert.ToString(Request["Search5"]);
        }
        else
        { _Search5 = ""; }

        // On the first load the parsed filters are saved to Session, so later postbacks, whose
        // requests may lack the original parameters, can rebuild the same report.
        if (!IsPostBack)
        {
            Session["RoleuserID"] = _RoleuserID;
            Session["RoleID"] = _RoleID;
            Session["UserID"] = _UserID;
            Session["Active"] = _Active;
            Session["Showallrole"] = _Showallrole;
            Session["IsActive"] = _IsActive;
            Session["Showalluser"] = _Showalluser;
            Session["Mapped"] = _Mapped;

            Session["UserType"] = _UserType;
            Session["Search1"] = _Search1;
            Session["Search2"] = _Search2;
            Session["Search3"] = _Search3;
            Session["Search4"] = _Search4;
            Session["Search5"] = _Search5;
        }

        else
        {
            // On a postback the values parsed from Request above are discarded and replaced by the
            // saved ones. A key missing from Session converts to 0, false or the empty string.
            _RoleuserID = Convert.ToInt64(Session["RoleuserID"]);
            _RoleID = Convert.ToInt32(Session["RoleID"]);
            _UserID = Convert.ToInt64(Session["UserID"]);
            _Active = Convert.ToBoolean(Session["Active"]);
            _Showallrole = Convert.ToBoolean(Session["Showallrole"]);
            _IsActive = Convert.ToBoolean(Session["IsActive"]);
            _Showalluser = Convert.ToBoolean(Session["Showalluser"]);
            _Mapped = Convert.ToBoolean(Session["Mapped"]);

            _UserType = Convert.ToString(Session["UserType"]);
            _Search1 = Convert.ToString(Session["Search1"]);
            _Search2 = Convert.ToString(Session["Search2"]);
            _Search3 = Convert.ToString(Session["Search3"]);
            _Search4 = Convert.ToString(Session["Search4"]);
            _Search5 = Convert.ToString(Session["Search5"]);

        }


        // The report name picks which table of the returned data set is bound. The same filter
        // arguments are sent either way, and only the requested table name differs.
        if (curentreport == "iCampusLoginDetails")
        {

            // For the login-details report, only the "tbllogindetails" table is bound. If the
            // returned set has no table of that name, Tables returns null and that null is passed
            // to SetDataSource.
            objRpt.SetDataSource(ScService.GetRptRoleUser(_RoleuserID, _RoleID, _UserID, _Active, _Showallrole, _IsActive,
                    _Showalluser, _Mapped,
                 _Search1, _Search2, _Search3, _Search4, "tbllogindetails").Tables["tbllogindetails"]);
        }
        else
        {
            // For every other value of curentreport, including null, the "tblRoleUser" table of
            // the result is bound instead.
            objRpt.SetDataSource(ScService.GetRptRoleUser(_RoleuserID, _RoleID, _UserID, _Active, _Showallrole, _IsActive,
                  _Showalluser, _Mapped,
               _Search1, _Search2, _Search3, _Search4, "tblRoleUser").Tables["tblRoleUser"]);
        }

        // Header or note texts are set only for the login-details report. Each named object must
        // exist in Section3 and must be a TextObject, or the lookup or the cast throws. A missing
        // appSettings key gives null text.
        if (curentreport == "iCampusLoginDetails")
        {

            ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txt1"]).Text = System.Configuration.ConfigurationManager.AppSettings["LD1"];
            ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txt2"]).Text = System.Configuration.ConfigurationManager.AppSettings["LD2"];
            ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txt3"]).Text = System.Configuration.ConfigurationManager.AppSettings["LD3"];
            ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txt4"]).Text = System.Configuration.ConfigurationManager.AppSettings["LD4"];
            ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txt5"]).Text = System.Configuration.ConfigurationManager.AppSettings["LD5"];
            ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txt6"]).Text = System.Configuration.ConfigurationManager.AppSettings["LD6"];
            ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txt7"]).Text = System.Configuration.ConfigurationManager.AppSettings["LD7"];

            ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["nt01"]).Text = System.Configuration.ConfigurationManager.AppSettings["NT1"];
            ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["nt02"]).Text = System.Configuration.ConfigurationManager.AppSettings["NT2"];
            ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["nt03"]).Text = System.Configuration.ConfigurationManager.AppSettings["NT3"];
            ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["nt04"]).Text = System.Configuration.ConfigurationManager.AppSettings["NT4"];

            ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["nt05"]).Text = System.Configuration.ConfigurationManager.AppSettings["NT5"];
            ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["nt06"]).Text = System.Configuration.ConfigurationManager.AppSettings["NT6"];
            ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["nt07"]).Text = System.Configuration.ConfigurationManager.AppSettings["NT7"];

        }

    }

    /// <summary>
    /// Builds the author report from an id, a name and a gender filter, which come from Request on
    /// the first load and from Session on a postback.
    /// </summary>
    public void SetAuthorList(ReportDocument objRpt)
    {
        int _Authorid;
        string _Author;
        string _Gender;
        string _UserType = "";
        string _Search1 = "";
        string _Search2 = "";
        string _Search3 = "";
        string _Search4 = "";
        string _Search5 = "";


        // On a postback, Session["Author"] may have been written by SetLibraryItemList, which uses
        // the same key. The author filter then reflects whichever report last loaded fresh.
        if (IsPostBack)
        {
            _Authorid = Convert.ToInt32(Session["AuthorID"]);
            _Author = Convert.ToString(Session["Author"]);
            _Gender = Convert.ToString(Session["Gender"]);

            _UserType = Convert.ToString(Session["UserType"]);
            _Search1 = Convert.ToString(Session["Search1"]);
            _Search2 = Convert.ToString(Session["Search2"]);
            _Search3 = Convert.ToString(Session["Search3"]);
            _Search4 = Convert.ToString(Session["Search4"]);
            _Search5 = Convert.ToString(Session["Search5"]);

        }
        else
        {
            // A missing or empty AuthorID converts to 0. A non-numeric value throws
            // FormatException before anything is stored in Session.
            _Authorid = Convert.ToInt32(Request["AuthorID"]);
            _Author = Convert.ToString(Request["Author"]);
            // Convert.ToString on a missing request string returns null, not "", so the service
            // can receive a null name on the first load. On a later postback the stored null comes
            // back from Session as "".
            _Gender = Convert.ToString(Request["Gender"]);

            // The UserType and search defaults follow the same pattern as in SetRoleUser: "2" for
            // a missing UserType and "" for a missing search term.
            if (Request["UserType"] != null)
            {
                _UserType = Convert.ToString(Request["UserType"]);
            }
            else
            { _UserType = "2"; }
            if (Request["Search1"] != null)
            {
                _Search1 = Convert.ToString(Request["Search1"]);
            }
            else
            { _Search1 = ""; }
            if (Request["Search2"] != null)
            {
                _Search2 = Convert.ToString(Request["Search2"]);
            }
            else
            { _Search2 = ""; }
            if (Request["Search3"] != null)
            {
                _Search3 = Convert.ToString(Request["Search3"]);
            }
            else
            { _Search3 = ""; }
            if (Request["Search4"] != null)
            {
                _Search4 = Convert.ToString(Request["Search4"]);
            }
            else
            { _Search4 = ""; }
            if (Request["Search5"] != null)
            {
                _Search5 = Convert.ToString(Request["Search5"]);
            }
            else
            { _Search5 = ""; }

            // Session is written only in this first-load branch, so postbacks keep reusing these
            // values until the page is requested fresh again.
            Session["AuthorID"] = _Authorid;
            Session["Author"] = _Author;
            Session["Gender"] = _Gender;

            Session["UserType"] = _UserType;
            Session["Search1"] = _Search1;
            Session["Search2"] = _Search2;
            Session["Search3"] = _Search3;
            Session["Search4"] = _Search4;
            Session["Search5"] = _Search5;
        }
        // The service result is handed directly to the report, with no table selection, unlike
        // SetRoleUser.
        objRpt.SetDataSource(LbService.Author_rpt(_Authorid, _Author, _Gender));

    }

    /// <summary>
    /// Builds the library item list. When ShowDefault is true the filters are fixed defaults and
    /// Session is neither read nor written. Otherwise it follows the same request-then-session
    /// pattern as the other methods.
    /// </summary>
    public void SetLibraryItemList(ReportDocument objRpt,bool ShowDefault)
    {
        int _TitledetailID;
        int _TitleID;
        string _Titledetailnumber;
        string _Volume;
        string _Edition;
        string _Vendor;
        string _Racknumber;

        Byte _TitlestatusID;
        string _Billnumber;

        bool _Referenceonly;
        bool _ShowallReference;
        bool _Donated;
        bool _ShowallDonated;
        string _Remarks;

        string _Titlenumber;
        string _ISBN;

        byte _TitletypeID;
        byte _SubjecttypeID;
        string _Title;
        string _Language;
        string _Publisher;
        string _Keywords;
        string _Author;

        string _Lyceumaccessno;

        string _UserType = "";
        string _Search1 = "";
        string _Search2 = "";
        string _Search3 = "";
        string _Search4 = "";
        string _Search5 = "";

        // The default path zeroes every id, empties every text filter and sets both boolean flags
        // to false, so the result depends only on how the service treats those neutral values.
        if (ShowDefault)
        {
            _TitledetailID = 0;
            _TitleID = 0;
            _Titledetailnumber = "";
            _Volume = "";
            _Edition = "";
            _Vendor = "";
            _Racknumber = "";

            _TitlestatusID = 0;
            _Billnumber = "";

            _Referenceonly = false;
            // Only the two "Showall" flags default to true, with ShowallReference here and
            // ShowallDonated two lines below. They are the only non-zero values in the default
            // set.
            _ShowallReference = true;
            _Donated = false;
            _ShowallDonated = true;
            _Remarks = "";

            _Titlenumber = "";
            _ISBN = "";

            _TitletypeID = 0;
            _SubjecttypeID = 0;
            _Title = "";
            _Language = "";
            _Publisher = "";
            _Keywords = "";
            _Author = "";

            _Lyceumaccessno = "";

        }
        else
        {
            // The postback branch reads keys that SetLibraryItemDetail, SetTitleIssueList and
            // SetTitleReceiptList also write, such as TitledetailID, Author, TitleID, Billnumber
            // and TitlestatusID.
            if (IsPostBack)
            {
                _TitledetailID = Convert.ToInt32(Session["TitledetailID"]);
                _TitleID = Convert.ToInt32(Session["TitleID"]);
                _Titledetailnumber = Convert.ToString(Session["Titledetailnumber"]);

                _Volume = Convert.ToString(Session["Volume"]);
                _Edition = Convert.ToString(Session["Edition"]);
                _Vendor = Convert.ToString(Session["Vendor"]);
                _Racknumber = Convert.ToString(Session["Racknumber"]);

                // Session["TitlestatusID"] may hold an int written by SetTitleReceiptList.
                // Convert.ToByte accepts 0 to 255. A stored 300 would throw OverflowException
                // here, while a stored 3 converts cleanly to 3.
                _TitlestatusID = Convert.ToByte(Session["TitlestatusID"]);
                _Billnumber = Convert.ToString(Session["Billnumber"]);

                _Referenceonly = Convert.ToBoolean(Session["Referenceonly"]);
                _ShowallReference = Convert.ToBoolean(Session["ShowallReference"]);
                _Donated = Convert.ToBoolean(Session["Donated"]);
                _ShowallDonated = Convert.ToBoolean(Session["ShowallDonated"]);
                _Remarks = Convert.ToString(Session["Remarks"]);

                _Titlenumber = Convert.ToString(Session["Titlenumber"]);
                _ISBN = Convert.ToString(Session["ISBN"]);

                _TitletypeID = Convert.ToByte(Session["TitletypeID"]);
                _SubjecttypeID = Convert.ToByte(Session["SubjecttypeID"]);
                _Title = Convert.ToString(Session["Title"]);
                _Language = Convert.ToString(Session["Language"]);
                _Publisher = Convert.ToString(Session["Publisher"]);
                _Keywords = Convert.ToString(Session["Keywords"]);
                _Author = Convert.ToString(Session["Author"]);
                _Lyceumaccessno = Convert.ToString(Session["Lyceumaccessno"]);

                _UserType = Convert.ToString(Session["UserType"]);
                _Search1 = Convert.ToString(Session["Search1"]);
                _Search2 = Convert.ToString(Session["Search2"]);
                _Search3 = Convert.ToString(Session["Search3"]);
                _Search4 = Convert.ToString(Session["Search4"]);
                _Search5 = Convert.ToString(Session["Search5"]);

            }
            else
            {
                // IDs use Convert.ToInt32: a missing value gives 0, and text such as "12a" throws
                // FormatException before any Session write.
                _TitledetailID = Convert.ToInt32(Request["TitledetailID"]);
                _TitleID = Convert.ToInt32(Request["TitleID"]);
                _Titledetailnumber = Convert.ToString(Request["Titledetailnumber"]);

                _Volume = Convert.ToString(Request["Volume"]);
                _Edition = Convert.ToString(Request["Edition"]);
                _Vendor = Convert.ToString(Request["Vendor"]);
                _Racknumber = Convert.ToString(Request["Racknumber"]);

                // Byte conversion limits the status to 0 to 255. The text "256" throws
                // OverflowException and a missing value gives 0.
                _TitlestatusID = Convert.ToByte(Request["TitlestatusID"]);
                _Billnumber = Convert.ToString(Request["Billnumber"]);

                // These four flags each need "true" or "false" text in the request. A missing
                // value gives false, which differs from the default path, where both Showall flags
                // are true.
                _Referenceonly = Convert.ToBoolean(Request["Referenceonly"]);
                _ShowallReference = Convert.ToBoolean(Request["ShowallReference"]);
                _Donated = Convert.ToBoolean(Request["Donated"]);
                _ShowallDonated = Convert.ToBoolean(Request["ShowallDonated"]);
                _Remarks = Convert.ToString(Request["Remarks"]);

                _Titlenumber = Convert.ToString(Request["Titlenumber"]);
                _ISBN = Convert.ToString(Request["ISBN"]);

                // Title type and subject type are bytes, so a request value outside 0 to 255
                // throws OverflowException.
                _TitletypeID = Convert.ToByte(Request["TitletypeID"]);
                _SubjecttypeID = Convert.ToByte(Request["SubjecttypeID"]);
                _Title = Convert.ToString(Request["Title"]);
                _Language = Convert.ToString(Request["Language"]);
                _Publisher = Convert.ToString(Request["Publisher"]);
                _Keywords = Convert.ToString(Request["Keywords"]);
                _Author = Convert.ToString(Request["Author"]);
                _Lyceumaccessno = Convert.ToString(Request["Lyceumaccessno"]);

                // The UserType and search defaults are stored in Session below with the item
                // filters, but they are not passed to Titledetail_rpt_list.
                if (Request["UserType"] != null)
                {
                    _UserType = Convert.ToString(Request["UserType"]);
                }
                else
                { _UserType = "2"; }
                if (Request["Search1"] != null)
                {
                    _Search1 = Convert.ToString(Request["Search1"]);
                }
                else
                { _Search1 = ""; }
                if (Request["Search2"] != null)
                {
                    _Search2 = Convert.ToString(Request["Search2"]);
                }
                else
                { _Search2 = ""; }
                if (Request["Search3"] != null)
                {
                    _Search3 = Convert.ToString(Request["Search3"]);
                }
                else
                { _Search3 = ""; }
                if (Request["Search4"] != null)
                {
                    _Search4 = Convert.ToString(Request["Search4"]);
                }
                else
                { _Search4 = ""; }
                if (Request["Search5"] != null)
                {
                    _Search5 = Convert.ToString(Request["Search5"]);
                }
                else
                { _Search5 = ""; }


                // Every resolved filter is cached under its own key, so a postback rebuilds
                // exactly this filter set unless another report overwrites a shared key first.
                Session["TitledetailID"] = _TitledetailID;
                Session["TitleID"] = _TitleID;
                Session["Titledetailnumber"] = _Titledetailnumber;

                Session["Volume"] = _Volume;
                Session["Edition"] = _Edition;
                Session["Vendor"] = _Vendor;
                Session["Racknumber"] = _Racknumber;

                // This stores a boxed byte. SetTitleReceiptList later reads the same key with
                // Convert.ToInt32, which accepts a byte without loss.
                Session["TitlestatusID"] = _TitlestatusID;
                Session["Billnumber"] = _Billnumber;

                Session["Referenceonly"] = _Referenceonly;
                Session["ShowallReference"] = _ShowallReference;
                Session["Donated"] = _Donated;
                Session["ShowallDonated"] = _ShowallDonated;
                Session["Remarks"] = _Remarks;

                Session["Titlenumber"] = _Titlenumber;
                Session["ISBN"] = _ISBN;

                Session["TitletypeID"] = _TitletypeID;
                Session["SubjecttypeID"] = _SubjecttypeID;
                Session["Title"] = _Title;
                Session["Language"] = _Language;
                Session["Publisher"] = _Publisher;
                Session["Keywords"] = _Keywords;
                Session["Author"] = _Author;
                Session["Lyceumaccessno"] = _Lyceumaccessno;

                Session["UserType"] = _UserType;
                Session["Search1"] = _Search1;
                Session["Search2"] = _Search2;
                Session["Search3"] = _Search3;
                Session["Search4"] = _Search4;
                Session["Search5"] = _Search5;
            }


        }

        // All 24 filters go to the service in a fixed order that must match its parameter list.
        // Swapping two string arguments would still compile but filter on the wrong fields.
        objRpt.SetDataSource(LbService.Titledetail_rpt_list(_TitledetailID, _TitleID, _Titledetailnumber, _Volume, _Edition, _Vendor, _Racknumber, _TitlestatusID, _Billnumber, _Referenceonly, _ShowallReference, _Donated, _ShowallDonated, _Remarks, _Titlenumber, _ISBN, _TitletypeID, _SubjecttypeID, _Title, _Language, _Publisher, _Keywords, _Author, _Lyceumaccessno));

    }

    /// <summary>
    /// Builds the single-item detail report from one TitledetailID, taken from the request on the
    /// first load and from Session on a postback.
    /// </summary>
    public void SetLibraryItemDetail(ReportDocument objRpt)
    { int _TitledetailID;

        // On a postback the id comes from the shared TitledetailID key, which SetLibraryItemList,
        // SetTitleIssueList and SetTitleReceiptList also write.
        if (IsPostBack)
        {
            _TitledetailID = Convert.ToInt32(Session["TitledetailID"]);
        }
        else
        {
            // A missing id becomes 0 and is still saved and sent to the service. It does not fall
            // back to a previously stored id.
            _TitledetailID = Convert.ToInt32(Request["TitledetailID"]);
            Session["TitledetailID"] = _TitledetailID;
        }
         // The detail data is passed to the report as the service returns it.
         objRpt.SetDataSource(LbService.Titledetail_rpt_detail(_TitledetailID ));
	}

    /// <summary>
    /// Builds the periodical subscription list from nine filters, following the same first-load and
    /// postback pattern as the other list methods.
    /// </summary>
    public void SetPeriodicalSubscriptionList(ReportDocument objRpt)
    {
        int _PeriodicalID;
        int _TitleID;
        string _Subscriptionnumber;
        string _Subscribewith;
        string _Billnumber;
        DateTime _Subscriptiondate;
        bool _Fullsubscriptionpaid;
        bool _Showallsubscriptionpaid;
        short _Periodindays;

        string _UserType = "";
        string _Search1 = "";
        string _Search2 = "";
        string _Search3 = "";
        string _Search4 = "";
        string _Search5 = "";

        // On a postback, TitleID and Billnumber come from keys shared with SetLibraryItemList, so
        // an item list loaded fresh in between changes these filters.
        if (IsPostBack)
        {
            _PeriodicalID = Convert.ToInt32(Session["PeriodicalID"]);
            _TitleID = Convert.ToInt32(Session["TitleID"]);
            _Subscriptionnumber = Convert.ToString(Session["Subscriptionnumber"]);
            _Subscribewith = Convert.ToString(Session["Subscribewith"]);
            _Billnumber = Convert.ToString(Session["Billnumber"]);
            // A key missing from Session converts to DateTime.MinValue, the same value a missing
            // request date produces, so both paths agree on an absent date.
            _Subscriptiondate = Convert.ToDateTime(Session["Subscriptiondate"]);
            _Fullsubscriptionpaid = Convert.ToBoolean(Session["Fullsubscriptionpaid"]);
            _Showallsubscriptionpaid = Convert.ToBoolean(Session["Showallsubscriptionpaid"]);
            // The period is a 16-bit value, so anything outside -32768 to 32767 throws
            // OverflowException when it is converted.
            _Periodindays = Convert.ToInt16(Session["Periodindays"]);

            _UserType = Convert.ToString(Session["UserType"]);
            _Search1 = Convert.ToString(Session["Search1"]);
            _Search2 = Convert.ToString(Session["Search2"]);
            _Search3 = Convert.ToString(Session["Search3"]);
            _Search4 = Convert.ToString(Session["Search4"]);
            _Search5 = Convert.ToString(Session["Search5"]);
        }
        else
        {
            _PeriodicalID = Convert.ToInt32(Request["PeriodicalID"]);
            _TitleID = Convert.ToInt32(Request["TitleID"]);
            _Subscriptionnumber = Convert.ToString(Request["Subscriptionnumber"]);
            _Subscribewith = Convert.ToString(Request["Subscribewith"]);
            _Billnumber = Convert.ToString(Request["Billnumber"]);
            // Date text is parsed with the server's current culture, so "03/04/2024" may mean
            // March 4 or April 3 depending on that culture. A missing value gives
            // DateTime.MinValue.
            _Subscriptiondate = Convert.ToDateTime(Request["Subscriptiondate"]);
            _Fullsubscriptionpaid = Convert.ToBoolean(Request["Fullsubscriptionpaid"]);
            _Showallsubscriptionpaid = Convert.ToBoolean(Request["Showallsubscriptionpaid"]);
            // A missing Periodindays gives 0, and a value such as "30" gives 30.
            _Periodindays = Convert.ToInt16(Request["Periodindays"]);

            if (Request["UserType"] != null)
            {
                _UserType = Convert.ToString(Request["UserType"]);
            }
            else
            { _UserType = "2"; }
            if (Request["Search1"] != null)
            {
                _Search1 = Convert.ToString(Request["Search1"]);
            }
            else
            { _Search1 = ""; }
            if (Request["Search2"] != null)
            {
                _Search2 = Convert.ToString(Request["Search2"]);
            }
            else
            { _Search2 = ""; }
            if (Request["Search3"] != null)
            {
                _Search3 = Convert.ToString(Request["Search3"]);
            }
            else
            { _Search3 = ""; }
            if (Request["Search4"] != null)
            {
                _Search4 = Convert.ToString(Request["Search4"]);
            }
            else
            { _Search4 = ""; }
            if (Request["Search5"] != null)
            {
                _Search5 = Convert.ToString(Request["Search5"]);
            }
            else
            { _Search5 = ""; }

            // The parsed values are stored as their typed forms, so the Session conversions above
            // read back the same values without parsing text again.
            Session["PeriodicalID"] = _PeriodicalID;
            Session["TitleID"] = _TitleID;
            Session["Subscriptionnumber"] = _Subscriptionnumber;
            Session["Subscribewith"] = _Subscribewith;
            Session["Billnumber"] = _Billnumber;
            Session["Subscriptiondate"] = _Subscriptiondate;
            Session["Fullsubscriptionpaid"] = _Fullsubscriptionpaid;
            Session["Showallsubscriptionpaid"] = _Showallsubscriptionpaid;
            Session["Periodindays"] = _Periodindays;

            Session["UserType"] = _UserType;
            Session["Search1"] = _Search1;
            Session["Search2"] = _Search2;
            Session["Search3"] = _Search3;
            Session["Search4"] = _Search4;
            Session["Search5"] = _Search5;
        }
        // The nine filters are passed in the service's parameter order. The UserType and search
        // values are stored but not sent.
        objRpt.SetDataSource(LbService.Periodical_Subscription_rpt_list(_PeriodicalID, _TitleID, _Subscriptionnumber, _Subscribewith, _Billnumber, _Subscriptiondate, _Fullsubscriptionpaid, _Showallsubscriptionpaid, _Periodindays));
	}

    /// <summary>
    /// Builds one subscription's detail report from a PeriodicalID, which it shares through Session
    /// with SetPeriodicalSubscriptionList.
    /// </summary>
    public void SetPeriodicalSubscriptionDetail(ReportDocument objRpt)
    {
        int _PeriodicalID;

        if (IsPostBack)
        {
            _PeriodicalID = Convert.ToInt32(Session["PeriodicalID"]);
        }
        else
        {
            // The first load takes the id from the request, with 0 if it is missing, and stores it
            // for later postbacks.
            _PeriodicalID = Convert.ToInt32(Request["PeriodicalID"]);
            Session["PeriodicalID"] = _PeriodicalID;
        }
        // The detail data is bound directly to the report.
        objRpt.SetDataSource(LbService.Periodical_Subscription_rpt_detail(_PeriodicalID));
	}

    /// <summary>
    /// Builds the issue list from issue, member and item filters plus two date ranges and two "show
    /// only" flags.
    /// </summary>
    public void SetTitleIssueList(ReportDocument objRpt)
    {
        int _TitleissueID;
        string _Titleissuenumber;
        int _MemberID;
        int _TitledetailID;
        DateTime _FromIssuedate;
        DateTime _ToIssuedate;
        DateTime _FromSchedulereturndate;
        DateTime _ToSchedulereturndate;
        int _ReservationID;
        string _Remark;
        string _Titledetailnumber;
        bool _Showonlyreceived;
        bool _Showonlynonreceived;

        string _UserType = "";
        string _Search1 = "";
        string _Search2 = "";
        string _Search3 = "";
        string _Search4 = "";
        string _Search5 = "";

        // On a postback, TitledetailID, MemberID, Remark, FromIssuedate and ToIssuedate come from
        // keys that SetTitleReceiptList or the library item methods also write.
        if (IsPostBack)
        {
            _TitleissueID = Convert.ToInt32(Session["TitleissueID"]);
            _Titleissuenumber = Convert.ToString(Session["Titleissuenumber"]);
            _MemberID = Convert.ToInt32(Session["MemberID"]);
            _TitledetailID = Convert.ToInt32(Session["TitledetailID"]);
            // Each bound of the two date ranges is read separately. If a bound was absent on the
            // first load, it comes back here as DateTime.MinValue.
            _FromIssuedate = Convert.ToDateTime(Session["FromIssuedate"]);
            _ToIssuedate = Convert.ToDateTime(Session["ToIssuedate"]);
            _FromSchedulereturndate = Convert.ToDateTime(Session["FromSchedulereturndate"]);
            _ToSchedulereturndate = Convert.ToDateTime(Session["ToSchedulereturndate"]);
            _ReservationID = Convert.ToInt32(Session["ReservationID"]);
            _Remark = Convert.ToString(Session["Remark"]);
            _Titledetailnumber = Convert.ToString(Session["Titledetailnumber"]);
            _Showonlyreceived = Convert.ToBoolean(Session["Showonlyreceived"]);
            _Showonlynonreceived = Convert.ToBoolean(Session["Showonlynonreceived"]);

            _UserType = Convert.ToString(Session["UserType"]);
            _Search1 = Convert.ToString(Session["Search1"]);
            _Search2 = Convert.ToString(Session["Search2"]);
            _Search3 = Convert.ToString(Session["Search3"]);
            _Search4 = Convert.ToString(Session["Search4"]);
            _Search5 = Convert.ToString(Session["Search5"]);
        }
        else
        {
            _TitleissueID = Convert.ToInt32(Request["TitleissueID"]);
            _Titleissuenumber = Convert.ToString(Request["Titleissuenumber"]);
            _MemberID = Convert.ToInt32(Request["MemberID"]);
            _TitledetailID = Convert.ToInt32(Request["TitledetailID"]);
            // Each date is parsed with the current culture. An unparseable date throws
            // FormatException, and nothing from this request is then saved to Session.
            _FromIssuedate = Convert.ToDateTime(Request["FromIssuedate"]);
            _ToIssuedate = Convert.ToDateTime(Request["ToIssuedate"]);
            _FromSchedulereturndate = Convert.ToDateTime(Request["FromSchedulereturndate"]);
            _ToSchedulereturndate = Convert.ToDateTime(Request["ToSchedulereturndate"]);
            _ReservationID = Convert.ToInt32(Request["ReservationID"]);
            _Remark = Convert.ToString(Request["Remark"]);
            _Titledetailnumber = Convert.ToString(Request["Titledetailnumber"]);
            _Showonlyreceived = Convert.ToBoolean(Request["Showonlyreceived"]);
            _Showonlynonreceived = Convert.ToBoolean(Request["Showonlynonreceived"]);

            // The same UserType default of "2" and empty-string search defaults are applied here
            // as in the other methods.
            if (Request["UserType"] != null)
            {
                _UserType = Convert.ToString(Request["UserType"]);
            }
            else
            { _UserType = "2"; }
            if (Request["Search1"] != null)
            {
                _Search1 = Convert.ToString(Request["Search1"]);
            }
            else
            { _Search1 = ""; }
            if (Request["Search2"] != null)
            {
                _Search2 = Convert.ToString(Request["Search2"]);
            }
            else
            { _Search2 = ""; }
            if (Request["Search3"] != null)
            {
                _Search3 = Convert.ToString(Request["Search3"]);
            }
            else
            { _Search3 = ""; }
            if (Request["Search4"] != null)
            {
                _Search4 = Convert.ToString(Request["Search4"]);
            }
            else
            { _Search4 = ""; }
            if (Request["Search5"] != null)
            {
                _Search5 = Convert.ToString(Request["Search5"]);
            }
            else
            { _Search5 = ""; }

            // All thirteen issue filters and the user and search values are cached together,
            // overwriting any earlier values under the shared keys.
            Session["TitleissueID"] = _TitleissueID;
            Session["Titleissuenumber"] = _Titleissuenumber;
            Session["MemberID"] = _MemberID;
            Session["TitledetailID"] = _TitledetailID;
            Session["FromIssuedate"] = _FromIssuedate;
            Session["ToIssuedate"] = _ToIssuedate;
            Session["FromSchedulereturndate"] = _FromSchedulereturndate;
            Session["ToSchedulereturndate"] = _ToSchedulereturndate;
            Session["ReservationID"] = _ReservationID;
            Session["Remark"] = _Remark;
            Session["Titledetailnumber"] = _Titledetailnumber;
            Session["Showonlyreceived"] = _Showonlyreceived;
            Session["Showonlynonreceived"] = _Showonlynonreceived;

            Session["UserType"] = _UserType;
            Session["Search1"] = _Search1;
            Session["Search2"] = _Search2;
            Session["Search3"] = _Search3;
            Session["Search4"] = _Search4;
            Session["Search5"] = _Search5;
        }
        // The thirteen filters go to the service in its parameter order, with the date ranges
        // passed as from and to pairs.
        objRpt.SetDataSource(LbService.Titleissue_rpt(_TitleissueID, _Titleissuenumber, _MemberID, _TitledetailID, _FromIssuedate, _ToIssuedate, _FromSchedulereturndate, _ToSchedulereturndate, _ReservationID, _Remark, _Titledetailnumber, _Showonlyreceived, _Showonlynonreceived));
    }

    /// <summary>
    /// Builds one issue's detail report using the one-argument Titleissue_rpt call and a
    /// TitleissueID shared with the issue and receipt lists.
    /// </summary>
    public void SetTitleIssueDetail(ReportDocument objRpt)
    {
        int _TitleissueID;

        if (IsPostBack)
        {
            _TitleissueID = Convert.ToInt32(Session["TitleissueID"]);
        }
        else
        {
            // A missing id is stored as 0, so a later postback also asks for id 0.
            _TitleissueID = Convert.ToInt32(Request["TitleissueID"]);
            Session["TitleissueID"] = _TitleissueID;
        }
        // Only the issue id is passed here, so the one-argument overload of Titleissue_rpt is
        // called rather than the list form.
        objRpt.SetDataSource(LbService.Titleissue_rpt(_TitleissueID));
    }

    /// <summary>
    /// Builds the receipt list from eighteen filters, including receipt and issue date ranges and
    /// three pairs of flags, each pairing a value with its "Showall" option.
    /// </summary>
    public void SetTitleReceiptList(ReportDocument objRpt)
    {
        int _TitlereceiptID;
        string _Titlereceiptnumber;
        int _TitleissueID;
        DateTime _FromTitlereceiptdate;
        DateTime _ToTitlereceiptdate;
        DateTime _FromIssuedate;
        DateTime _ToIssuedate;
        int _TitlestatusID;
        bool _Isfined;
        bool _Showallfined;
        bool _Finepaid;
        bool _Showallfinepaid;
        int _ReceiptID;
        string _Remark;
        bool _Reissue;
        bool _Showallreissue;
        int _MemberID;
        int _TitledetailID;

        string _UserType = "";
        string _Search1 = "";
        string _Search2 = "";
        string _Search3 = "";
        string _Search4 = "";
        string _Search5 = "";

        // On a postback, TitleissueID, TitledetailID, MemberID and the issue dates come from keys
        // shared with the issue and item methods.
        if (IsPostBack)
        {
            _TitlereceiptID = Convert.ToInt32(Session["TitlereceiptID"]);
            _Titlereceiptnumber = Convert.ToString(Session["Titlereceiptnumber"]);
            _TitleissueID = Convert.ToInt32(Session["TitleissueID"]);
            _FromTitlereceiptdate = Convert.ToDateTime(Session["FromTitlereceiptdate"]);
            _ToTitlereceiptdate = Convert.ToDateTime(Session["ToTitlereceiptdate"]);
            _FromIssuedate = Convert.ToDateTime(Session["FromIssuedate"]);
            _ToIssuedate = Convert.ToDateTime(Session["ToIssuedate"]);
            // This reads a key that SetLibraryItemList stores as a byte. Convert.ToInt32 widens
            // that byte, so the value 5 stays 5.
            _TitlestatusID = Convert.ToInt32(Session["TitlestatusID"]);
            _Isfined = Convert.ToBoolean(Session["Isfined"]);
            _Showallfined = Convert.ToBoolean(Session["Showallfined"]);
            _Finepaid = Convert.ToBoolean(Session["Finepaid"]);
            _Showallfinepaid = Convert.ToBoolean(Session["Showallfinepaid"]);
            _ReceiptID = Convert.ToInt32(Session["ReceiptID"]);
            _Remark = Convert.ToString(Session["Remark"]);
            _Reissue = Convert.ToBoolean(Session["Reissue"]);
            _Showallreissue = Convert.ToBoolean(Session["Showallreissue"]);
            _MemberID = Convert.ToInt32(Session["MemberID"]);
            _TitledetailID = Convert.ToInt32(Session["TitledetailID"]);

            _UserType = Convert.ToString(Session["UserType"]);
            _Search1 = Convert.ToString(Session["Search1"]);
            _Search2 = Convert.ToString(Session["Search2"]);
            _Search3 = Convert.ToString(Session["Search3"]);
            _Search4 = Convert.ToString(Session["Search4"]);
            _Search5 = Convert.ToString(Session["Search5"]);
        }
        else
        {
            _TitlereceiptID = Convert.ToInt32(Request["TitlereceiptID"]);
            _Titlereceiptnumber = Convert.ToString(Request["Titlereceiptnumber"]);
            _TitleissueID = Convert.ToInt32(Request["TitleissueID"]);
            _FromTitlereceiptdate = Convert.ToDateTime(Request["FromTitlereceiptdate"]);
            _ToTitlereceiptdate = Convert.ToDateTime(Request["ToTitlereceiptdate"]);
            _FromIssuedate = Convert.ToDateTime(Request["FromIssuedate"]);
            _ToIssuedate = Convert.ToDateTime(Request["ToIssuedate"]);
            // The status is an int here, while SetLibraryItemList uses a byte for the same key.
            // Storing 300 here would make a later item-list postback throw.
            _TitlestatusID = Convert.ToInt32(Request["TitlestatusID"]);
            // The boolean flags each need "true" or "false" text. A missing flag gives false.
            _Isfined = Convert.ToBoolean(Request["Isfined"]);
            _Showallfined = Convert.ToBoolean(Request["Showallfined"]);
            _Finepaid = Convert.ToBoolean(Request["Finepaid"]);
            _Showallfinepaid = Convert.ToBoolean(Request["Showallfinepaid"]);
            _ReceiptID = Convert.ToInt32(Request["ReceiptID"]);
            _Remark = Convert.ToString(Request["Remark"]);
            _Reissue = Convert.ToBoolean(Request["Reissue"]);
            _Showallreissue = Convert.ToBoolean(Request["Showallreissue"]);
            _MemberID = Convert.ToInt32(Request["MemberID"]);
            _TitledetailID = Convert.ToInt32(Request["TitledetailID"]);

            if (Request["UserType"] != null)
            {
                _UserType = Convert.ToString(Request["UserType"]);
            }
            else
            { _UserType = "2"; }
            if (Request["Search1"] != null)
            {
                _Search1 = Convert.ToString(Request["Search1"]);
            }
            else
            { _Search1 = ""; }
            if (Request["Search2"] != null)
            {
                _Search2 = Convert.ToString(Request["Search2"]);
            }
            else
            { _Search2 = ""; }
            if (Request["Search3"] != null)
            {
                _Search3 = Convert.ToString(Request["Search3"]);
            }
            else
            { _Search3 = ""; }
            if (Request["Search4"] != null)
            {
                _Search4 = Convert.ToString(Request["Search4"]);
            }
            else
            { _Search4 = ""; }
            if (Request["Search5"] != null)
            {
                _Search5 = Convert.ToString(Request["Search5"]);
            }
            else
            { _Search5 = ""; }

            // The receipt filters are saved under keys that the issue list and item list also
            // read, so a later postback of those reports sees these values.
            Session["TitlereceiptID"] = _TitlereceiptID;
            Session["Titlereceiptnumber"] = _Titlereceiptnumber;
            Session["TitleissueID"] = _TitleissueID;
            Session["FromTitlereceiptdate"] = _FromTitlereceiptdate;
            Session["ToTitlereceiptdate"] = _ToTitlereceiptdate;
            Session["FromIssuedate"] = _FromIssuedate;
            Session["ToIssuedate"] = _ToIssuedate;
            Session["TitlestatusID"] = _TitlestatusID;
            Session["Isfined"] = _Isfined;
            Session["Showallfined"] = _Showallfined;
            Session["Finepaid"] = _Finepaid;
            Session["Showallfinepaid"] = _Showallfinepaid;
            Session["ReceiptID"] = _ReceiptID;
            Session["Remark"] = _Remark;
            Session["Reissue"] = _Reissue;
            Session["Showallreissue"] = _Showallreissue;
            Session["MemberID"] = _MemberID;
            Session["TitledetailID"] = _TitledetailID;

            Session["UserType"] = _UserType;
            Session["Search1"] = _Search1;
            Session["Search2"] = _Search2;
            Session["Search3"] = _Search3;
            Session["Search4"] = _Search4;
            Session["Search5"] = _Search5;
        }
        // All eighteen filters go to the service in its parameter order. The two issue dates and
        // the two receipt dates form separate ranges.
        objRpt.SetDataSource(LbService.Titlereceipt_rpt(_TitlereceiptID, _Titlereceiptnumber, _TitleissueID, _FromTitlereceiptdate, _ToTitlereceiptdate, _FromIssuedate, _ToIssuedate, _TitlestatusID, _Isfined, _Showallfined, _Finepaid, _Showallfinepaid, _ReceiptID, _Remark, _Reissue, _Showallreissue, _MemberID, _TitledetailID));
    }

    /// <summary>
    /// Builds one receipt's detail report from a TitlereceiptID, taken from the request on the
    /// first load and from Session on a postback.
    /// </summary>
    public void SetTitleReceiptDetail(ReportDocument objRpt)
    {
        int _TitlereceiptID;

        if (IsPostBack)
        {
            _TitlereceiptID = Convert.ToInt32(Session["TitlereceiptID"]);
        }
        else
        {
            // A missing or empty id becomes 0 and is saved, so postbacks keep requesting receipt
            // 0.
            _TitlereceiptID = Convert.ToInt32(Request["TitlereceiptID"]);
            Session["TitlereceiptID"] = _TitlereceiptID;
        }
        // The one-argument overload of Titlereceipt_rpt supplies the detail data, which is bound
        // directly to the report.
        objRpt.SetDataSource(LbService.Titlereceipt_rpt(_TitlereceiptID));
    }
}
