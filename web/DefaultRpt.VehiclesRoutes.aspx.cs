/*
 * Fills Crystal Reports documents for five listings (vehicles, routes, route-stop fee templates,
 * student stop-schedule-vehicle links and vehicle schedule-route-driver links). Each public method
 * first settles its filter values from one of three sources: fixed defaults when showdefault is
 * true, Request values on the first load, or values read back from Session on a postback. The
 * first-load branch writes every value it reads into Session, so a postback rebuilds the filter
 * only if a first load ran earlier in the same session. Session keys are bare field names with no
 * report prefix, so methods sharing a key such as IsActive, Showall, Route or Remark replay
 * whatever the most recent first load of any of them stored. Each method ends by passing its
 * filters to the matching ScService call and binding one named table of the result to the report.
 */
using System;
using School.API.BusinessService;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Configuration.Assemblies;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

public partial class DefaultRpt : System.Web.UI.Page
{


    /// <summary>
    /// Binds vehicle rows to objRpt. showdefault selects the fixed defaults; otherwise the page's
    /// IsPostBack chooses between reading the request and replaying Session. That lets a postback
    /// render the report again with the filter from its first load. Apart from the Session writes,
    /// the only effect is the SetDataSource call at the end.
    /// </summary>
    public  void GetVehicleRpt(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt,bool showdefault)
    {
        // These locals have no initial values. Each branch assigns every one that the final
        // service call reads, which is what lets the compiler accept their use after the if chain.
        int SchoolyearID;
        long UserID;
        int VehicleID;
        int FromVehiclecapacity;
        int ToVehiclecapacity;
        int FromSequenceNumber;
        int ToSequenceNumber;
        int ModifyBy;
        string VehicleNumber;
        string VehicleType;
        string VehicleName;
        string DisplayName;
        string Description;
        string RegistrationDetail;
        bool IsActive;
        bool Showall;
        string TagField1;
        string TagField2;
        string TagField3;
        string TagField4;
        // UserType and Search1 to Search5 start empty so they are defined in the default branch,
        // which does not set them. The other two branches overwrite them.
        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";
        // The default branch touches neither Request nor Session. It works whatever the query
        // string or session holds, and it leaves stored filters untouched. The service receives 0
        // for the ID and the capacity and sequence bounds, empty text, and true for both flags.
        if (showdefault)
        {
            SchoolyearID = 1;
            VehicleID = 0;
            FromVehiclecapacity = 0;
            ToVehiclecapacity = 0;
            FromSequenceNumber = 0;
            ToSequenceNumber = 0;
            ModifyBy = 0;
            VehicleNumber = "";
            VehicleType = "";
            VehicleName = "";
            DisplayName = "";
            Description = "";
            RegistrationDetail = "";
            IsActive = true;
            Showall = true;
            TagField1 = "";
            TagField2 = "";
            TagField3 = "";
            TagField4 = "";
        }
        else if (!IsPostBack)
        {
            // On a first load, each filter comes from Request. A missing integer parameter becomes
            // 0 and a missing flag becomes false, because Convert maps a null string that way. A
            // missing text parameter stays null, since Convert.ToString returns a string argument
            // unchanged. Text that is not a number, or a flag other than true or false in any
            // letter case, throws FormatException.
            SchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);
            // UserID is not taken from the request but from the value already in Session, and it
            // is written back below. If the session holds none, it becomes 0 and 0 is stored.
            UserID = Convert.ToInt64(Session["UserID"]);
            VehicleID = Convert.ToInt32(Request["VehicleID"]);
            FromVehiclecapacity = Convert.ToInt32(Request["FromVehiclecapacity"]);
            ToVehiclecapacity = Convert.ToInt32(Request["ToVehiclecapacity"]);
            FromSequenceNumber = Convert.ToInt32(Request["FromSequenceNumber"]);
            ToSequenceNumber = Convert.ToInt32(Request["ToSequenceNumber"]);
            ModifyBy = Convert.ToInt32(Request["ModifyBy"]);
            VehicleNumber = Convert.ToString(Request["VehicleNumber"]);
            VehicleType = Convert.ToString(Request["VehicleType"]);
            VehicleName = Convert.ToString(Request["VehicleName"]);
            DisplayName = Convert.ToString(Request["DisplayName"]);
            Description = Convert.ToString(Request["Description"]);
            RegistrationDetail = Convert.ToString(Request["RegistrationDetail"]);
            IsActive = Convert.ToBoolean(Request["IsActive"]);
            Showall = Convert.ToBoolean(Request["Showall"]);
            TagField1 = Convert.ToString(Request["TagField1"]);
            TagField2 = Convert.ToString(Request["TagField2"]);
            TagField3 = Convert.ToString(Request["TagField3"]);
            TagField4 = Convert.ToString(Request["TagField4"]);
            // UserType falls back to "2" only when the parameter is absent. A parameter that is
            // present but empty is kept as empty text.
            if (Request["UserType"] != null)
            {
                UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                UserType = "2";
            }
            // Unlike the other text filters, each Search value is forced to an empty string when
            // its parameter is absent, so it is never stored in Session as null.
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

            // All conversions above run before these writes, so a FormatException leaves every key
            // from an earlier first load in place. The route, fee template and schedule methods
            // write IsActive, Showall, the sequence bounds, DisplayName and the TagField keys
            // under these same names.
            Session["SchoolyearID"] = SchoolyearID;
            Session["UserID"] = UserID;
            Session["VehicleID"] = VehicleID;
            Session["FromVehiclecapacity"] = FromVehiclecapacity;
            Session["ToVehiclecapacity"] = ToVehiclecapacity;
            Session["FromSequenceNumber"] = FromSequenceNumber;
            Session["ToSequenceNumber"] = ToSequenceNumber;
            Session["ModifyBy"] = ModifyBy;
            Session["VehicleNumber"] = VehicleNumber;
            Session["VehicleType"] = VehicleType;
            Session["VehicleName"] = VehicleName;
            Session["DisplayName"] = DisplayName;
            Session["Description"] = Description;
            Session["RegistrationDetail"] = RegistrationDetail;
            Session["IsActive"] = IsActive;
            Session["Showall"] = Showall;
            Session["TagField1"] = TagField1;
            Session["TagField2"] = TagField2;
            Session["TagField3"] = TagField3;
            Session["TagField4"] = TagField4;
            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
        }
        else {
            // On a postback, values come back from Session boxed as the types stored above, so the
            // conversions simply unbox them. A key that was never stored reads as null and yields
            // 0, false or an empty string. A postback without an earlier first load therefore runs
            // with ID 0 and both flags false.
            SchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            VehicleID = Convert.ToInt32(Session["VehicleID"]);
            FromVehiclecapacity = Convert.ToInt32(Session["FromVehiclecapacity"]);
            ToVehiclecapacity = Convert.ToInt32(Session["ToVehiclecapacity"]);
            FromSequenceNumber = Convert.ToInt32(Session["FromSequenceNumber"]);
            ToSequenceNumber = Convert.ToInt32(Session["ToSequenceNumber"]);
            ModifyBy = Convert.ToInt32(Session["ModifyBy"]);
            VehicleNumber = Convert.ToString(Session["VehicleNumber"]);
            VehicleType = Convert.ToString(Session["VehicleType"]);
            VehicleName = Convert.ToString(Session["VehicleName"]);
            DisplayName = Convert.ToString(Session["DisplayName"]);
            Description = Convert.ToString(Session["Description"]);
            RegistrationDetail = Convert.ToString(Session["RegistrationDetail"]);
            IsActive = Convert.ToBoolean(Session["IsActive"]);
            Showall = Convert.ToBoolean(Session["Showall"]);
            TagField1 = Convert.ToString(Session["TagField1"]);
            TagField2 = Convert.ToString(Session["TagField2"]);
            TagField3 = Convert.ToString(Session["TagField3"]);
            TagField4 = Convert.ToString(Session["TagField4"]);
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
        }
        
        // Arguments are positional and must match the service signature. IsActive and Showall sit
        // between the capacity bounds and the sequence bounds, and ModifyBy comes last. Swapping
        // two same-typed arguments would compile and silently filter on the wrong field. Only the
        // tblVehicle table of the result is handed to the report.
        objRpt.SetDataSource(this.ScService.GetVehicleRpt(VehicleID,VehicleNumber,VehicleType,VehicleName,DisplayName,Description,RegistrationDetail,FromVehiclecapacity,ToVehiclecapacity, IsActive,Showall,FromSequenceNumber,ToSequenceNumber,TagField1,TagField2,TagField3,TagField4,ModifyBy).Tables["tblVehicle"]);
    }

    /// <summary>
    /// Uses the same three-way filter logic as GetVehicleRpt, for route rows. This filter has no
    /// TagField1: RouteDirection is read, stored and passed just before TagField2.
    /// </summary>
    public  void GetRouteRpt(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt,bool showdefault)
    {
        int SchoolyearID;
        long UserID;
        int RouteID;
        int ModifyBy;
        string RouteName;
        string DisplayName;
        string Remark;
        bool IsActive;
        bool Showall;
        int FromSequenceNumber;
        int ToSequenceNumber;
        // RouteDirection is treated like any other text filter: empty by default, raw request text
        // on a first load, and Session on a postback.
        string RouteDirection;
        string TagField2;
        string TagField3;
        string TagField4;
        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";
        // The route defaults are 0 for the ID and the sequence bounds, empty text, and true for
        // both flags. Calling with showdefault true never writes Session, so a later postback
        // still replays whatever the last first load stored.
        if (showdefault)
        {
            SchoolyearID = 1;
            RouteID = 0;
            FromSequenceNumber = 0;
            ToSequenceNumber = 0;
            ModifyBy = 0;
            RouteName = "";
            DisplayName = "";
            Remark = "";
            IsActive = true;
            Showall = true;
            RouteDirection = "";
            TagField2 = "";
            TagField3 = "";
            TagField4 = "";
        }
        else if (!IsPostBack)
        {
            // Worked example: a query string with RouteID=7 and IsActive=true but no Showall gives
            // RouteID 7, IsActive true and Showall false, because a missing flag converts to
            // false. RouteID=abc would throw FormatException before anything reaches Session.
            SchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            RouteID = Convert.ToInt32(Request["RouteID"]);
            ModifyBy = Convert.ToInt32(Request["ModifyBy"]);
            RouteName = Convert.ToString(Request["RouteName"]);
            DisplayName = Convert.ToString(Request["DisplayName"]);
            Remark = Convert.ToString(Request["Remark"]);
            IsActive = Convert.ToBoolean(Request["IsActive"]);
            Showall = Convert.ToBoolean(Request["Showall"]);
            FromSequenceNumber = Convert.ToInt32(Request["FromSequenceNumber"]);
            ToSequenceNumber = Convert.ToInt32(Request["ToSequenceNumber"]);
            RouteDirection = Convert.ToString(Request["RouteDirection"]);
            TagField2 = Convert.ToString(Request["TagField2"]);
            TagField3 = Convert.ToString(Request["TagField3"]);
            TagField4 = Convert.ToString(Request["TagField4"]);
            // This is the same UserType fallback as the vehicle report, stored under the same
            // shared UserType key.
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

            // RouteName, Remark and RouteDirection may be stored as null here when their
            // parameters were absent. The RouteDirection and Remark keys are also written by other
            // report methods in this class.
            Session["SchoolyearID"] = SchoolyearID;
            Session["UserID"] = UserID;
            Session["RouteID"] = RouteID;
            Session["ModifyBy"] = ModifyBy;
            Session["RouteName"] = RouteName;
            Session["DisplayName"] = DisplayName;
            Session["Remark"] = Remark;
            Session["IsActive"] = IsActive;
            Session["Showall"] = Showall;
            Session["FromSequenceNumber"] = FromSequenceNumber;
            Session["ToSequenceNumber"] = ToSequenceNumber;
            Session["RouteDirection"] = RouteDirection;
            Session["TagField2"] = TagField2;
            Session["TagField3"] = TagField3;
            Session["TagField4"] = TagField4;
            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
        }
        else {
            // A null stored for RouteName, Remark or RouteDirection comes back as an empty string,
            // because Convert.ToString on a null object returns empty. The first render can
            // therefore pass null where a postback render of the same request passes empty text.
            SchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            RouteID = Convert.ToInt32(Session["RouteID"]);
            ModifyBy = Convert.ToInt32(Session["ModifyBy"]);
            RouteName = Convert.ToString(Session["RouteName"]);
            DisplayName = Convert.ToString(Session["DisplayName"]);
            Remark = Convert.ToString(Session["Remark"]);
            IsActive = Convert.ToBoolean(Session["IsActive"]);
            Showall = Convert.ToBoolean(Session["Showall"]);
            FromSequenceNumber = Convert.ToInt32(Session["FromSequenceNumber"]);
            ToSequenceNumber = Convert.ToInt32(Session["ToSequenceNumber"]);
            RouteDirection = Convert.ToString(Session["RouteDirection"]);
            TagField2 = Convert.ToString(Session["TagField2"]);
            TagField3 = Convert.ToString(Session["TagField3"]);
            TagField4 = Convert.ToString(Session["TagField4"]);
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
        }
        
        // The argument order is RouteID, the three text fields, the two flags, the sequence
        // bounds, RouteDirection, the remaining tags, and ModifyBy last. Reordering the locals
        // above is harmless, but reordering these arguments would swap same-typed values
        // unnoticed. The tblRoute table of the result feeds the report.
        objRpt.SetDataSource(this.ScService.GetRouteRpt(RouteID,RouteName,DisplayName,Remark,IsActive,Showall,FromSequenceNumber,ToSequenceNumber,RouteDirection,TagField2,TagField3,TagField4,ModifyBy).Tables["tblRoute"]);
    }

    /// <summary>
    /// Resolves the route-stop fee template filter the same three ways and binds
    /// tblRouteStopFeeTemplate. It carries separate active and show-all flags for the route, the
    /// stop and the row itself, plus decimal distance and time ranges.
    /// </summary>
    public  void GetRouteStopFeetemplateRpt(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt,bool showdefault)
    {
        int SchoolyearID;
        long UserID;
        int RouteStopFeetemplateID;
        int ModifyBy;
        string Route;
        string Stop;
        string strFeeTemplate;
        string Remark;
        bool RouteIsActive;
        bool RouteShowall;
        // There are four decimal bounds. The default branch sets all four to 0, and a missing
        // request parameter also yields 0, so both paths look the same to the service.
        decimal FromDistanceInKmFromCenter;
        decimal ToDistanceInKmFromCenter;
        decimal FromTimeInHourFromCenter;
        decimal ToTimeInHourFromCenter;
        bool StopIsActive;
        bool StopShowall;
        bool IsActive;
        bool Showall;
        int FromSequenceNumber;
        int ToSequenceNumber;
        string RouteDirection;
        string TagField1;
        string TagField2;
        string TagField3;
        string TagField4;
        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";
        // Unlike the vehicle and route methods, these defaults also set UserID to 1. All three
        // IsActive and Showall pairs are true, the bounds are zero, and the text fields are empty.
        if (showdefault)
        {
            SchoolyearID = 1;
            UserID = 1;
            RouteStopFeetemplateID = 0;
            FromSequenceNumber = 0;
            ToSequenceNumber = 0;
            ModifyBy = 0;
            Route = "";
            Stop = "";
            strFeeTemplate = "";
            Remark = "";
            RouteIsActive = true;
            RouteShowall = true;
            FromDistanceInKmFromCenter = 0;
            ToDistanceInKmFromCenter = 0;
            FromTimeInHourFromCenter = 0;
            ToTimeInHourFromCenter = 0;
            StopIsActive = true;
            StopShowall = true;
            IsActive = true;
            Showall = true;
            RouteDirection = "";
            TagField1 = "";
            TagField2 = "";
            TagField3 = "";
            TagField4 = "";
        }
        else if (!IsPostBack)
        {
            // The decimal bounds are parsed with Convert.ToDecimal, which uses the server's
            // current culture. Under a culture with a dot separator,
            // FromDistanceInKmFromCenter=2.5 gives 2.5. Under a culture with a comma separator,
            // the same text may not be read as 2.5 and may throw or give another number.
            SchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            RouteStopFeetemplateID = Convert.ToInt32(Request["RouteStopFeetemplateID"]);
            ModifyBy = Convert.ToInt32(Request["ModifyBy"]);
            Route = Convert.ToString(Request["Route"]);
            Stop = Convert.ToString(Request["Stop"]);
            strFeeTemplate = Convert.ToString(Request["strFeeTemplate"]);
            Remark = Convert.ToString(Request["Remark"]);
            // The three flag pairs are independent parameters, and each missing one converts to
            // false. A first load that omits StopShowall passes false for it even when both route
            // flags are true.
            RouteIsActive = Convert.ToBoolean(Request["RouteIsActive"]);
            RouteShowall = Convert.ToBoolean(Request["RouteShowall"]);
            FromDistanceInKmFromCenter = Convert.ToDecimal(Request["FromDistanceInKmFromCenter"]);
            ToDistanceInKmFromCenter = Convert.ToDecimal(Request["ToDistanceInKmFromCenter"]);
            FromTimeInHourFromCenter = Convert.ToDecimal(Request["FromTimeInHourFromCenter"]);
            ToTimeInHourFromCenter = Convert.ToDecimal(Request["ToTimeInHourFromCenter"]);
            StopIsActive = Convert.ToBoolean(Request["StopIsActive"]);
            StopShowall = Convert.ToBoolean(Request["StopShowall"]);
            IsActive = Convert.ToBoolean(Request["IsActive"]);
            Showall = Convert.ToBoolean(Request["Showall"]);
            FromSequenceNumber = Convert.ToInt32(Request["FromSequenceNumber"]);
            ToSequenceNumber = Convert.ToInt32(Request["ToSequenceNumber"]);
            RouteDirection = Convert.ToString(Request["RouteDirection"]);
            TagField1 = Convert.ToString(Request["TagField1"]);
            TagField2 = Convert.ToString(Request["TagField2"]);
            TagField3 = Convert.ToString(Request["TagField3"]);
            TagField4 = Convert.ToString(Request["TagField4"]);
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

            // This branch stores every value it read. Route, Remark, RouteDirection, the TagField
            // keys and the sequence keys are shared with other report methods, so the latest first
            // load among them decides what a postback sees.
            Session["SchoolyearID"] = SchoolyearID;
            Session["UserID"] = UserID;
            Session["RouteStopFeetemplateID"] = RouteStopFeetemplateID;
            Session["ModifyBy"] = ModifyBy;
            Session["Route"] = Route;
            Session["Stop"] = Stop;
            Session["strFeeTemplate"] = strFeeTemplate;
            Session["Remark"] = Remark;
            Session["RouteIsActive"] = RouteIsActive;
            Session["RouteShowall"] = RouteShowall;
            // Decimals are stored boxed as decimal, so the postback read converts them back
            // exactly, with no culture-dependent parsing.
            Session["FromDistanceInKmFromCenter"] = FromDistanceInKmFromCenter;
            Session["ToDistanceInKmFromCenter"] = ToDistanceInKmFromCenter;
            Session["FromTimeInHourFromCenter"] = FromTimeInHourFromCenter;
            Session["ToTimeInHourFromCenter"] = ToTimeInHourFromCenter;
            Session["StopIsActive"] = StopIsActive;
            Session["StopShowall"] = StopShowall;
            Session["IsActive"] = IsActive;
            Session["Showall"] = Showall;
            Session["FromSequenceNumber"] = FromSequenceNumber;
            Session["ToSequenceNumber"] = ToSequenceNumber;
            Session["RouteDirection"] = RouteDirection;
            Session["TagField1"] = TagField1;
            Session["TagField2"] = TagField2;
            Session["TagField3"] = TagField3;
            Session["TagField4"] = TagField4;
            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
        }
        else {
            // Route is also written by both schedule methods, and Remark by those and by the route
            // method. Whichever of their first loads ran last decides what this postback replays
            // for those two filters.
            SchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            RouteStopFeetemplateID = Convert.ToInt32(Session["RouteStopFeetemplateID"]);
            ModifyBy = Convert.ToInt32(Session["ModifyBy"]);
            Route = Convert.ToString(Session["Route"]);
            Stop = Convert.ToString(Session["Stop"]);
            strFeeTemplate = Convert.ToString(Session["strFeeTemplate"]);
            Remark = Convert.ToString(Session["Remark"]);
            RouteIsActive = Convert.ToBoolean(Session["RouteIsActive"]);
            RouteShowall = Convert.ToBoolean(Session["RouteShowall"]);
            FromDistanceInKmFromCenter = Convert.ToDecimal(Session["FromDistanceInKmFromCenter"]);
            ToDistanceInKmFromCenter = Convert.ToDecimal(Session["ToDistanceInKmFromCenter"]);
            FromTimeInHourFromCenter = Convert.ToDecimal(Session["FromTimeInHourFromCenter"]);
            ToTimeInHourFromCenter = Convert.ToDecimal(Session["ToTimeInHourFromCenter"]);
            StopIsActive = Convert.ToBoolean(Session["StopIsActive"]);
            StopShowall = Convert.ToBoolean(Session["StopShowall"]);
            IsActive = Convert.ToBoolean(Session["IsActive"]);
            Showall = Convert.ToBoolean(Session["Showall"]);
            FromSequenceNumber = Convert.ToInt32(Session["FromSequenceNumber"]);
            ToSequenceNumber = Convert.ToInt32(Session["ToSequenceNumber"]);
            RouteDirection = Convert.ToString(Session["RouteDirection"]);
            TagField1 = Convert.ToString(Session["TagField1"]);
            TagField2 = Convert.ToString(Session["TagField2"]);
            TagField3 = Convert.ToString(Session["TagField3"]);
            TagField4 = Convert.ToString(Session["TagField4"]);
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
        }
        
        // The service takes 23 positional arguments. The distance and time bounds sit between the
        // route flags and the stop flags, the row's own flags follow the stop flags, and ModifyBy
        // is last. The tblRouteStopFeeTemplate table of the result is bound to the report.
        objRpt.SetDataSource(this.ScService.GetRouteStopFeetemplateRpt(RouteStopFeetemplateID,Route,Stop,strFeeTemplate,Remark,RouteIsActive,RouteShowall,FromDistanceInKmFromCenter,ToDistanceInKmFromCenter,FromTimeInHourFromCenter,ToTimeInHourFromCenter,StopIsActive,StopShowall,IsActive,Showall,FromSequenceNumber,ToSequenceNumber,RouteDirection,TagField1,TagField2,TagField3,TagField4,ModifyBy).Tables["tblRouteStopFeeTemplate"]);
    }
    
    /// <summary>
    /// Builds the student stop-schedule-vehicle report with the same three-source filter logic. It
    /// adds start and end date ranges and several descriptive text filters, including Student and
    /// FlightNo.
    /// </summary>
    public  void GetStudentStopScheduleVehicleRpt(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt,bool showdefault)
    {
        int SchoolyearID;
        long UserID;
        int StudentStopScheduleVehicleID;
        int ModifyBy;
        string Student;
        string RouteStopFeetemplate;
        string VehicleScheduleRouteDriver;
        string Route;
        string Vehicle;
        string Schedule;
        string Driver;
        string FlightNo;
        string Remark;
        // Each date bound has three sources: a fixed literal date in the default branch, request
        // text on a first load, and a stored DateTime on a postback.
        System.DateTime FromStartDate;
        System.DateTime ToStartDate;
        System.DateTime FromEndDate;
        System.DateTime ToEndDate;
        bool IsActive;
        bool Showall;
        int FromSequenceNumber;
        int ToSequenceNumber;
        string TagField1;
        string TagField2;
        string TagField3;
        string TagField4;
        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";
        if (showdefault)
        {
            SchoolyearID = 1;
            UserID = 1;
            StudentStopScheduleVehicleID = 0;
            FromSequenceNumber = 0;
            ToSequenceNumber = 0;
            ModifyBy = 0;
            Student = "";
            RouteStopFeetemplate = "";
            VehicleScheduleRouteDriver = "";
            Route = "";
            Vehicle = "";
            Schedule = "";
            Driver = "";
            FlightNo = "";
            Remark = "";
            // The literal is written year first. Convert.ToDateTime accepts that form without
            // relying on the order of day and month in the current culture.
            FromStartDate = Convert.ToDateTime("1900-01-01");
            ToStartDate = Convert.ToDateTime("1900-01-01");
            FromEndDate = Convert.ToDateTime("1900-01-01");
            ToEndDate = Convert.ToDateTime("1900-01-01");
            IsActive = true;
            Showall = true;
            TagField1 = "";
            TagField2 = "";
            TagField3 = "";
            TagField4 = "";
        }
        else if (!IsPostBack)
        {
            SchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            StudentStopScheduleVehicleID = Convert.ToInt32(Request["StudentStopScheduleVehicleID"]);
            ModifyBy = Convert.ToInt32(Request["ModifyBy"]);
            Student = Convert.ToString(Request["Student"]);
            RouteStopFeetemplate = Convert.ToString(Request["RouteStopFeetemplate"]);
            VehicleScheduleRouteDriver = Convert.ToString(Request["VehicleScheduleRouteDriver"]);
            Route = Convert.ToString(Request["Route"]);
            Vehicle = Convert.ToString(Request["Vehicle"]);
            Schedule = Convert.ToString(Request["Schedule"]);
            Driver = Convert.ToString(Request["Driver"]);
            FlightNo = Convert.ToString(Request["FlightNo"]);
            Remark = Convert.ToString(Request["Remark"]);
            // A missing date parameter does not give the default literal. Convert.ToDateTime on a
            // null string returns DateTime.MinValue, so a first load without FromStartDate passes
            // a different lower bound than the default branch. Other text is parsed with the
            // current culture, and text that is not a date throws FormatException before Session
            // is written.
            FromStartDate = Convert.ToDateTime(Request["FromStartDate"]);
            ToStartDate = Convert.ToDateTime(Request["ToStartDate"]);
            FromEndDate = Convert.ToDateTime(Request["FromEndDate"]);
            ToEndDate = Convert.ToDateTime(Request["ToEndDate"]);
            IsActive = Convert.ToBoolean(Request["IsActive"]);
            Showall = Convert.ToBoolean(Request["Showall"]);
            FromSequenceNumber = Convert.ToInt32(Request["FromSequenceNumber"]);
            ToSequenceNumber = Convert.ToInt32(Request["ToSequenceNumber"]);
            TagField1 = Convert.ToString(Request["TagField1"]);
            TagField2 = Convert.ToString(Request["TagField2"]);
            TagField3 = Convert.ToString(Request["TagField3"]);
            TagField4 = Convert.ToString(Request["TagField4"]);
            // When absent, UserType again becomes "2" under the shared key.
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

            // DateTime values are stored as DateTime, so the postback branch gets them back
            // unchanged instead of parsing text again.
            Session["SchoolyearID"] = SchoolyearID;
            Session["UserID"] = UserID;
            Session["StudentStopScheduleVehicleID"] = StudentStopScheduleVehicleID;
            Session["ModifyBy"] = ModifyBy;
            Session["Student"] = Student;
            Session["RouteStopFeetemplate"] = RouteStopFeetemplate;
            Session["VehicleScheduleRouteDriver"] = VehicleScheduleRouteDriver;
            Session["Route"] = Route;
            Session["Vehicle"] = Vehicle;
            Session["Schedule"] = Schedule;
            Session["Driver"] = Driver;
            Session["FlightNo"] = FlightNo;
            Session["Remark"] = Remark;
            Session["FromStartDate"] = FromStartDate;
            Session["ToStartDate"] = ToStartDate;
            Session["FromEndDate"] = FromEndDate;
            Session["ToEndDate"] = ToEndDate;
            Session["IsActive"] = IsActive;
            Session["Showall"] = Showall;
            Session["FromSequenceNumber"] = FromSequenceNumber;
            Session["ToSequenceNumber"] = ToSequenceNumber;
            Session["TagField1"] = TagField1;
            Session["TagField2"] = TagField2;
            Session["TagField3"] = TagField3;
            Session["TagField4"] = TagField4;
            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
        }
        else {
            // Route, Vehicle, Schedule, Driver, Remark and the four date keys are also written by
            // GetVehicleScheduleRouteDriverRpt, so the later of the two first loads wins. A date
            // key that was never stored reads back as DateTime.MinValue.
            SchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            StudentStopScheduleVehicleID = Convert.ToInt32(Session["StudentStopScheduleVehicleID"]);
            ModifyBy = Convert.ToInt32(Session["ModifyBy"]);
            Student = Convert.ToString(Session["Student"]);
            RouteStopFeetemplate = Convert.ToString(Session["RouteStopFeetemplate"]);
            VehicleScheduleRouteDriver = Convert.ToString(Session["VehicleScheduleRouteDriver"]);
            Route = Convert.ToString(Session["Route"]);
            Vehicle = Convert.ToString(Session["Vehicle"]);
            Schedule = Convert.ToString(Session["Schedule"]);
            Driver = Convert.ToString(Session["Driver"]);
            FlightNo = Convert.ToString(Session["FlightNo"]);
            Remark = Convert.ToString(Session["Remark"]);
            FromStartDate = Convert.ToDateTime(Session["FromStartDate"]);
            ToStartDate = Convert.ToDateTime(Session["ToStartDate"]);
            FromEndDate = Convert.ToDateTime(Session["FromEndDate"]);
            ToEndDate = Convert.ToDateTime(Session["ToEndDate"]);
            IsActive = Convert.ToBoolean(Session["IsActive"]);
            Showall = Convert.ToBoolean(Session["Showall"]);
            FromSequenceNumber = Convert.ToInt32(Session["FromSequenceNumber"]);
            ToSequenceNumber = Convert.ToInt32(Session["ToSequenceNumber"]);
            TagField1 = Convert.ToString(Session["TagField1"]);
            TagField2 = Convert.ToString(Session["TagField2"]);
            TagField3 = Convert.ToString(Session["TagField3"]);
            TagField4 = Convert.ToString(Session["TagField4"]);
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
        }
        
        // Here the sequence bounds come right after the two flags and before the four dates, and
        // FlightNo and Remark close the text filters. The tblstudentStopScheduleVehicle table of
        // the result is bound to objRpt.
        objRpt.SetDataSource(this.ScService.GetStudentStopScheduleVehicleRpt(StudentStopScheduleVehicleID,Student,RouteStopFeetemplate,VehicleScheduleRouteDriver,Route,Vehicle,Schedule,Driver,FlightNo,Remark,IsActive,Showall,FromSequenceNumber,ToSequenceNumber,FromStartDate,ToStartDate,FromEndDate,ToEndDate,TagField1,TagField2,TagField3,TagField4,ModifyBy).Tables["tblstudentStopScheduleVehicle"]);
    }
    
    /// <summary>
    /// Resolves the vehicle schedule-route-driver filter the same three ways and binds one named
    /// table of the service result to objRpt.
    /// </summary>
    public  void GetVehicleScheduleRouteDriverRpt(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt,bool showdefault)
    {
        int SchoolyearID;
        long UserID;
        int VehicleScheduleRouteDriverID;
        string Route;
        string Vehicle;
        string Schedule;
        string Driver;
        string Remark;
        System.DateTime FromStartDate;
        System.DateTime ToStartDate;
        System.DateTime FromEndDate;
        System.DateTime ToEndDate;
        bool IsActive;
        bool Showall;
        int FromSequenceNumber;
        int ToSequenceNumber;
        string TagField1;
        string TagField2;
        string TagField3;
        string TagField4;
        int ModifyBy;
        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";
        // These defaults match the student schedule report minus its student, fee template and
        // flight fields. The ID and bounds are zero, text is empty, dates are set to the literal,
        // flags are true, and UserID is 1.
        if (showdefault)
        {
            SchoolyearID = 1;
            UserID = 1;
            VehicleScheduleRouteDriverID = 0;
            FromSequenceNumber = 0;
            ToSequenceNumber = 0;
            ModifyBy = 0;
            Route = "";
            Vehicle = "";
            Schedule = "";
            Driver = "";
            Remark = "";
            FromStartDate = Convert.ToDateTime("1900-01-01");
            ToStartDate = Convert.ToDateTime("1900-01-01");
            FromEndDate = Convert.ToDateTime("1900-01-01");
            ToEndDate = Convert.ToDateTime("1900-01-01");
            IsActive = true;
            Showall = true;
            TagField1 = "";
            TagField2 = "";
            TagField3 = "";
            TagField4 = "";
        }
        else if (!IsPostBack)
        {
            // ModifyBy is read before the ID in this method. The order of these conversions only
            // decides which FormatException surfaces first, since nothing is stored until all of
            // them succeed.
            SchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            ModifyBy = Convert.ToInt32(Request["ModifyBy"]);
            VehicleScheduleRouteDriverID = Convert.ToInt32(Request["VehicleScheduleRouteDriverID"]);
            Route = Convert.ToString(Request["Route"]);
            Vehicle = Convert.ToString(Request["Vehicle"]);
            Schedule = Convert.ToString(Request["Schedule"]);
            Driver = Convert.ToString(Request["Driver"]);
            Remark = Convert.ToString(Request["Remark"]);
            // Worked example: a first load with FromStartDate set and ToStartDate omitted passes
            // the parsed date and DateTime.MinValue as the start pair.
            FromStartDate = Convert.ToDateTime(Request["FromStartDate"]);
            ToStartDate = Convert.ToDateTime(Request["ToStartDate"]);
            FromEndDate = Convert.ToDateTime(Request["FromEndDate"]);
            ToEndDate = Convert.ToDateTime(Request["ToEndDate"]);
            IsActive = Convert.ToBoolean(Request["IsActive"]);
            Showall = Convert.ToBoolean(Request["Showall"]);
            FromSequenceNumber = Convert.ToInt32(Request["FromSequenceNumber"]);
            ToSequenceNumber = Convert.ToInt32(Request["ToSequenceNumber"]);
            TagField1 = Convert.ToString(Request["TagField1"]);
            TagField2 = Convert.ToString(Request["TagField2"]);
            TagField3 = Convert.ToString(Request["TagField3"]);
            TagField4 = Convert.ToString(Request["TagField4"]);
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

            // This branch writes the shared keys Route, Vehicle, Schedule, Driver and Remark, plus
            // the four date keys that the student schedule report also reads on a postback.
            Session["SchoolyearID"] = SchoolyearID;
            Session["UserID"] = UserID;
            Session["ModifyBy"] = ModifyBy;
            Session["VehicleScheduleRouteDriverID"] = VehicleScheduleRouteDriverID;
            Session["Route"] = Route;
            Session["Vehicle"] = Vehicle;
            Session["Schedule"] = Schedule;
            Session["Driver"] = Driver;
            Session["Remark"] = Remark;
            Session["FromStartDate"] = FromStartDate;
            Session["ToStartDate"] = ToStartDate;
            Session["FromEndDate"] = FromEndDate;
            Session["ToEndDate"] = ToEndDate;
            Session["IsActive"] = IsActive;
            Session["Showall"] = Showall;
            Session["FromSequenceNumber"] = FromSequenceNumber;
            Session["ToSequenceNumber"] = ToSequenceNumber;
            Session["TagField1"] = TagField1;
            Session["TagField2"] = TagField2;
            Session["TagField3"] = TagField3;
            Session["TagField4"] = TagField4;
            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
        }
        else {
            // On a postback, values missing from Session fall back to 0, false, empty text or
            // DateTime.MinValue, depending on their type.
            SchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            ModifyBy = Convert.ToInt32(Session["ModifyBy"]);
            VehicleScheduleRouteDriverID = Convert.ToInt32(Session["VehicleScheduleRouteDriverID"]);
            Route = Convert.ToString(Session["Route"]);
            Vehicle = Convert.ToString(Session["Vehicle"]);
            Schedule = Convert.ToString(Session["Schedule"]);
            Driver = Convert.ToString(Session["Driver"]);
            Remark = Convert.ToString(Session["Remark"]);
            FromStartDate = Convert.ToDateTime(Session["FromStartDate"]);
            ToStartDate = Convert.ToDateTime(Session["ToStartDate"]);
            FromEndDate = Convert.ToDateTime(Session["FromEndDate"]);
            ToEndDate = Convert.ToDateTime(Session["ToEndDate"]);
            IsActive = Convert.ToBoolean(Session["IsActive"]);
            Showall = Convert.ToBoolean(Session["Showall"]);
            FromSequenceNumber = Convert.ToInt32(Session["FromSequenceNumber"]);
            ToSequenceNumber = Convert.ToInt32(Session["ToSequenceNumber"]);
            TagField1 = Convert.ToString(Session["TagField1"]);
            TagField2 = Convert.ToString(Session["TagField2"]);
            TagField3 = Convert.ToString(Session["TagField3"]);
            TagField4 = Convert.ToString(Session["TagField4"]);
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
        }
        
        // The 19 arguments follow the service's order: the ID, five text fields, the two flags,
        // the sequence bounds, the four dates, the four tags, and ModifyBy last. Only the named
        // table is taken from the result and bound to the report.
        objRpt.SetDataSource(this.ScService.GetVehicleScheduleRouteDriverRpt(VehicleScheduleRouteDriverID,Route,Vehicle,Schedule,Driver,Remark,IsActive,Showall,FromSequenceNumber,ToSequenceNumber,FromStartDate,ToStartDate,FromEndDate,ToEndDate,TagField1,TagField2,TagField3,TagField4,ModifyBy).Tables["tblstudentStopScheduleVehicle"]);
    }
}
