/*
 * Fills Crystal Reports ReportDocument objects with data for four reports: stops, schedules,
 * deposit refund advice and a curriculum tracker. Each method gathers filter values, passes them
 * to the matching ScService method and binds one named table of the returned DataSet with
 * SetDataSource. The filter values come from one of three sources: fixed defaults when showdefault
 * is true, the request values on the page's first load, or values cached in Session on a postback.
 * A postback only reads back what an earlier first load stored, so that first load has to happen
 * before it; a key never stored turns into 0, false, an empty string or DateTime.MinValue. All
 * four methods share one Session, and keys such as "UserID", "SchoolyearID", "Remark", "UserType"
 * and "Search1" to "Search5" are written by more than one method, so the most recent first load
 * decides what a later postback reads.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using School.API.BusinessService;
using CrystalDecisions.Shared;
using System.Web.SessionState;

public partial class DefaultRpt : System.Web.UI.Page
{
    /// <summary>
    /// Binds the "tblStop" table returned by ScService.GetStopRpt to objRpt. When showdefault is
    /// true it uses fixed values and neither reads nor writes Session. Otherwise, a first load
    /// reads the request and copies every value into Session, and a postback rebuilds the same
    /// values from Session, so the report keeps the filters captured on the first load.
    /// </summary>
    public void GetStopRpt(ReportDocument objRpt, bool showdefault)
    {
        // Each local without an initializer is assigned in all three branches below, which the
        // compiler's definite-assignment rule needs before the values are read for Session or for
        // the service call.
        int P_i_SchoolYearId;
        long P_i_UserId;
        int P_i_StopId;
        int P_i_ModifyBy;
        string P_str_StopName;
        string P_str_DisplayName;
        string P_str_Remark;
        decimal P_dec_FromDistanceInKmFromCenter;
        decimal P_dec_ToDistanceInKmFromCenter;
        decimal P_dec_FromTimeInHourFromCenter;
        decimal P_dec_ToTimeInHourFromCenter;
        bool P_bln_IsActive;
        bool P_bln_Showall;
        int P_i_FromSequenceNumber;
        int P_i_ToSequenceNumber;
        string P_str_TagField1;
        string P_str_TagField2;
        string P_str_TagField3;
        string P_str_TagField4;

        // These six start as empty strings, so the showdefault branch can leave them untouched and
        // still have them assigned.
        string P_str_UserType = "";
        string P_str_Search1 = "";
        string P_str_Search2 = "";
        string P_str_Search3 = "";
        string P_str_Search4 = "";
        string P_str_Search5 = "";
        // The default branch converts constant literals, so none of these calls can fail: school
        // year and user become 1, IDs, ranges and ModifyBy become 0, text filters become "", and
        // both flags become true.
        if (showdefault)
        {
            P_i_SchoolYearId = Convert.ToInt32("1");
            P_i_UserId = Convert.ToInt64("1");
            P_i_StopId = Convert.ToInt32("0");
            P_i_FromSequenceNumber = Convert.ToInt32("0");
            P_i_ToSequenceNumber = Convert.ToInt32("0");
            P_str_StopName = Convert.ToString("");
            P_str_DisplayName = Convert.ToString("");
            P_str_Remark = Convert.ToString("");
            // Convert.ToBoolean("true") parses the literal text, giving the same value as the
            // keyword true.
            P_bln_IsActive = Convert.ToBoolean("true");
            P_bln_Showall = Convert.ToBoolean("true");
            P_dec_FromDistanceInKmFromCenter = Convert.ToDecimal("0");
            P_dec_ToDistanceInKmFromCenter = Convert.ToDecimal("0");
            P_dec_FromTimeInHourFromCenter = Convert.ToDecimal("0");
            P_dec_ToTimeInHourFromCenter = Convert.ToDecimal("0");
            P_str_TagField1 = Convert.ToString("");
            P_str_TagField2 = Convert.ToString("");
            P_str_TagField3 = Convert.ToString("");
            P_str_TagField4 = Convert.ToString("");
            P_i_ModifyBy = Convert.ToInt32("0");
        }
        else
        {
            // Page.IsPostBack is false on the first request for the page. On that request the
            // values come from Request, whose indexer searches the query string, then form fields,
            // cookies and server variables.
            if (!IsPostBack)
            {

                // An absent key gives 0, because Convert.ToInt32 of a null string returns 0. A
                // present but non-numeric value, including an empty "StopID=", throws
                // FormatException, and a value outside the int range throws OverflowException.
                P_i_SchoolYearId = Convert.ToInt32(Request["SchoolyearID"]);
                // UserID is read from Session here, not from Request, so it keeps whatever earlier
                // code in the session stored; with nothing stored it becomes 0 and is then written
                // back as 0.
                P_i_UserId = Convert.ToInt64(Session["UserID"]);
                P_i_StopId = Convert.ToInt32(Request["StopID"]);
                P_i_ModifyBy = Convert.ToInt32(Request["ModifyBy"]);
                // Convert.ToString on a string returns it unchanged. An absent key therefore
                // leaves null, which is passed to the service on this first load and also stored
                // in Session. The postback branch turns that stored null into "", because
                // Convert.ToString of a null object returns an empty string.
                P_str_StopName = Convert.ToString(Request["StopName"]);
                P_str_DisplayName = Convert.ToString(Request["DisplayName"]);
                P_str_Remark = Convert.ToString(Request["Remark"]);
                // Decimal parsing follows the server's current culture, so which character is read
                // as the decimal separator in a value depends on that culture. An absent key gives
                // 0 and non-numeric text throws FormatException.
                P_dec_FromDistanceInKmFromCenter = Convert.ToDecimal(Request["FromDistanceInKmFromCenter"]);
                P_dec_ToDistanceInKmFromCenter = Convert.ToDecimal(Request["ToDistanceInKmFromCenter"]);
                P_dec_FromTimeInHourFromCenter = Convert.ToDecimal(Request["FromTimeInHourFromCenter"]);
                P_dec_ToTimeInHourFromCenter = Convert.ToDecimal(Request["ToTimeInHourFromCenter"]);
                // Convert.ToBoolean accepts only "true" or "false", in any letter case. Values
                // such as "1" or "on" throw FormatException, and an absent key gives false.
                P_bln_IsActive = Convert.ToBoolean(Request["IsActive"]);
                P_bln_Showall = Convert.ToBoolean(Request["Showall"]);
                P_i_FromSequenceNumber = Convert.ToInt32(Request["FromSequenceNumber"]);
                P_i_ToSequenceNumber = Convert.ToInt32(Request["ToSequenceNumber"]);
                P_str_TagField1 = Convert.ToString(Request["TagField1"]);
                P_str_TagField2 = Convert.ToString(Request["TagField2"]);
                P_str_TagField3 = Convert.ToString(Request["TagField3"]);
                P_str_TagField4 = Convert.ToString(Request["TagField4"]);

                // Only UserType has a real fallback: a missing key gives "2". For Search1 to
                // Search5, the else branches below assign the same "" the declarations already
                // gave.
                if (Request["UserType"] != null)
                {
                    P_str_UserType = Convert.ToString(Request["UserType"]);
                }
                else
                {
                    P_str_UserType = "2";
                }

                if (Request["Search1"] != null)
                {
                    P_str_Search1 = Convert.ToString(Request["Search1"]);
                }
                else
                {
                    P_str_Search1 = "";
                }

                if (Request["Search2"] != null)
                {
                    P_str_Search2 = Convert.ToString(Request["Search2"]);
                }
                else
                {
                    P_str_Search2 = "";
                }
                if (Request["Search3"] != null)
                {
                    P_str_Search3 = Convert.ToString(Request["Search3"]);
                }
                else
                {
                    P_str_Search3 = "";
                }
                if (Request["Search4"] != null)
                {
                    P_str_Search4 = Convert.ToString(Request["Search4"]);
                }
                else
                {
                    P_str_Search4 = "";
                }
                if (Request["Search5"] != null)
                {
                    P_str_Search5 = Convert.ToString(Request["Search5"]);
                }
                else
                {
                    P_str_Search5 = "";
                }

                // Each value is cached under a key spelled like its request key. The postback
                // branch reads these exact keys, so a key renamed here has to be renamed there as
                // well. Keys such as "DisplayName", "Remark", "IsActive" and "Showall" are also
                // written by the schedule report, and whichever method runs its first load last
                // overwrites them.
                Session["SchoolyearID"] = P_i_SchoolYearId;
                Session["UserID"] = P_i_UserId;
                Session["StopID"] = P_i_StopId;
                Session["ModifyBy"] = P_i_ModifyBy;
                Session["StopName"] = P_str_StopName;
                Session["DisplayName"] = P_str_DisplayName;
                Session["Remark"] = P_str_Remark;
                Session["FromDistanceInKmFromCenter"] = P_dec_FromDistanceInKmFromCenter;
                Session["ToDistanceInKmFromCenter"] = P_dec_ToDistanceInKmFromCenter;
                Session["FromTimeInHourFromCenter"] = P_dec_FromTimeInHourFromCenter;
                Session["ToTimeInHourFromCenter"] = P_dec_ToTimeInHourFromCenter;
                Session["IsActive"] = P_bln_IsActive;
                Session["Showall"] = P_bln_Showall;
                Session["FromSequenceNumber"] = P_i_FromSequenceNumber;
                Session["ToSequenceNumber"] = P_i_ToSequenceNumber;
                Session["TagField1"] = P_str_TagField1;
                Session["TagField2"] = P_str_TagField2;
                Session["TagField3"] = P_str_TagField3;
                Session["TagField4"] = P_str_TagField4;
                Session["UserType"] = P_str_UserType;
                Session["Search1"] = P_str_Search1;
                Session["Search2"] = P_str_Search2;
                Session["Search3"] = P_str_Search3;
                Session["Search4"] = P_str_Search4;
                Session["Search5"] = P_str_Search5;
            }
            else
            {
                // On a postback Request is not consulted. Each Convert call unboxes the value the
                // first load stored. A key that was never written, for example because only
                // showdefault calls ran earlier, gives 0, false or "" instead of throwing.
                P_i_SchoolYearId = Convert.ToInt32(Session["SchoolyearID"]);
                P_i_UserId = Convert.ToInt64(Session["UserID"]);
                P_i_StopId = Convert.ToInt32(Session["StopID"]);
                P_i_ModifyBy = Convert.ToInt32(Session["ModifyBy"]);
                P_str_StopName = Convert.ToString(Session["StopName"]);
                P_str_DisplayName = Convert.ToString(Session["DisplayName"]);
                P_str_Remark = Convert.ToString(Session["Remark"]);
                P_dec_FromDistanceInKmFromCenter = Convert.ToDecimal(Session["FromDistanceInKmFromCenter"]);
                P_dec_ToDistanceInKmFromCenter = Convert.ToDecimal(Session["ToDistanceInKmFromCenter"]);
                P_dec_FromTimeInHourFromCenter = Convert.ToDecimal(Session["FromTimeInHourFromCenter"]);
                P_dec_ToTimeInHourFromCenter = Convert.ToDecimal(Session["ToTimeInHourFromCenter"]);
                P_bln_IsActive = Convert.ToBoolean(Session["IsActive"]);
                P_bln_Showall = Convert.ToBoolean(Session["Showall"]);
                P_i_FromSequenceNumber = Convert.ToInt32(Session["FromSequenceNumber"]);
                P_i_ToSequenceNumber = Convert.ToInt32(Session["ToSequenceNumber"]);
                P_str_TagField1 = Convert.ToString(Session["TagField1"]);
                P_str_TagField2 = Convert.ToString(Session["TagField2"]);
                P_str_TagField3 = Convert.ToString(Session["TagField3"]);
                P_str_TagField4 = Convert.ToString(Session["TagField4"]);

                // UserType is read back as stored, so the "2" fallback chosen on the first load
                // carries over to postbacks.
                P_str_UserType = Convert.ToString(Session["UserType"]);
                P_str_Search1 = Convert.ToString(Session["Search1"]);
                P_str_Search2 = Convert.ToString(Session["Search2"]);
                P_str_Search3 = Convert.ToString(Session["Search3"]);
                P_str_Search4 = Convert.ToString(Session["Search4"]);
                P_str_Search5 = Convert.ToString(Session["Search5"]);
            }
        }
        // The arguments are positional and must follow the parameter order of
        // ScService.GetStopRpt. Only the table named "tblStop" is bound. DataTableCollection's
        // string indexer returns null when the DataSet holds no table with that name.
        objRpt.SetDataSource(ScService.GetStopRpt(P_i_StopId, P_str_StopName, P_str_DisplayName, P_str_Remark, P_bln_IsActive, P_bln_Showall, P_dec_FromDistanceInKmFromCenter, P_dec_ToDistanceInKmFromCenter, P_dec_FromTimeInHourFromCenter, P_dec_ToTimeInHourFromCenter, P_i_FromSequenceNumber, P_i_ToSequenceNumber, P_str_TagField1, P_str_TagField2, P_str_TagField3, P_str_TagField4, P_i_ModifyBy).Tables["tblStop"]);

    }

    /// <summary>
    /// Binds the "tblSchedule" table returned by ScService.GetScheduleRpt to objRpt. It uses the
    /// same three-way choice of defaults, first-load request values or Session values as the stop
    /// report. Its filters add a byte schedule type, a weekday string and four DateTime from/to
    /// ranges.
    /// </summary>
    public void GetScheduleRpt(ReportDocument objRpt, bool showdefault)
    {
        int P_i_SchoolYearId;
        long P_i_UserId;
        int P_i_ScheduleId;
        // ScheduleTypeID is a byte, so a request value above 255 or below 0 makes Convert.ToByte
        // throw OverflowException.
        byte P_by_ScheduleTypeId;
        string P_str_ScheduleName;
        string P_str_DisplayName;
        string P_str_Weekdays;
        string P_str_Remark;
        DateTime P_dt_FromStartDate;
        DateTime P_dt_ToStartDate;
        DateTime P_dt_FromEndDate;
        DateTime P_dt_ToEndDate;
        DateTime P_dt_FromDepartureTime;
        DateTime P_dt_ToDepartureTime;
        DateTime P_dt_FromArrivalTime;
        DateTime P_dt_ToArrivalTime;
        bool P_bln_IsActive;
        bool P_bln_Showall;
        int P_i_FromSequenceNumber;
        int P_i_ToSequenceNumber;
        string P_str_TagField1;
        string P_str_TagField2;
        string P_str_TagField3;
        string P_str_TagField4;

        string P_str_UserType = "";
        string P_str_Search1 = "";
        string P_str_Search2 = "";
        string P_str_Search3 = "";
        string P_str_Search4 = "";
        string P_str_Search5 = "";
        // ModifyBy starts at 0 here, and every branch below also assigns it.
        int P_i_ModifyBy = 0;

        // In the default branch all eight date bounds take the same 1900-01-01 value, IDs and
        // ranges are 0, text is "", and both flags are true.
        if (showdefault)
        {
            P_i_SchoolYearId = Convert.ToInt32("1");
            P_i_UserId = Convert.ToInt64("1");
            P_i_ScheduleId = Convert.ToInt32("0");
            P_by_ScheduleTypeId = Convert.ToByte("0");
            P_str_ScheduleName = Convert.ToString("");
            P_str_DisplayName = Convert.ToString("");
            P_str_Weekdays = Convert.ToString("");
            P_str_Remark = Convert.ToString("");
            // "1900-01-01" is in year-month-day form, which Convert.ToDateTime reads the same way
            // whatever the current culture's day and month order is.
            P_dt_FromStartDate = Convert.ToDateTime("1900-01-01");
            P_dt_ToStartDate = Convert.ToDateTime("1900-01-01");
            P_dt_FromEndDate = Convert.ToDateTime("1900-01-01");
            P_dt_ToEndDate = Convert.ToDateTime("1900-01-01");
            P_dt_FromDepartureTime = Convert.ToDateTime("1900-01-01");
            P_dt_ToDepartureTime = Convert.ToDateTime("1900-01-01");
            P_dt_FromArrivalTime = Convert.ToDateTime("1900-01-01");
            P_dt_ToArrivalTime = Convert.ToDateTime("1900-01-01"); ;
            P_bln_IsActive = Convert.ToBoolean("true");
            P_bln_Showall = Convert.ToBoolean("true");
            P_i_FromSequenceNumber = Convert.ToInt32("0");
            P_i_ToSequenceNumber = Convert.ToInt32("0");
            P_str_TagField1 = Convert.ToString("");
            P_str_TagField2 = Convert.ToString("");
            P_str_TagField3 = Convert.ToString("");
            P_str_TagField4 = Convert.ToString("");
            P_i_ModifyBy = Convert.ToInt32("0");

        }
        else
        {
            // This is the first-load branch, with the same Request lookup and the same conversion
            // failures as the stop report.
            if (!IsPostBack)
            {

                P_i_SchoolYearId = Convert.ToInt32(Request["SchoolyearID"]);
                // As in the stop report, UserID is taken from Session rather than from the
                // request.
                P_i_UserId = Convert.ToInt64(Session["UserID"]);
                P_i_ModifyBy = Convert.ToInt32(Request["ModifyBy"]);

                P_i_ScheduleId = Convert.ToInt32(Request["ScheduleID"]);
                // ScheduleTypeID follows the byte rule: an absent key gives 0, and non-numeric
                // text throws FormatException.
                P_by_ScheduleTypeId = Convert.ToByte(Request["ScheduleTypeID"]);
                P_str_ScheduleName = Convert.ToString(Request["ScheduleName"]);
                P_str_DisplayName = Convert.ToString(Request["DisplayName"]);
                P_str_Weekdays = Convert.ToString(Request["Weekdays"]);
                P_str_Remark = Convert.ToString(Request["Remark"]);
                // An absent date key gives DateTime.MinValue, not the 1900-01-01 used by the
                // default branch. A present but unparsable string throws FormatException, and
                // ambiguous forms such as "3/4/..." are read in the current culture's day and
                // month order.
                P_dt_FromStartDate = Convert.ToDateTime(Request["FromStartDate"]);
                P_dt_ToStartDate = Convert.ToDateTime(Request["ToStartDate"]);
                P_dt_FromEndDate = Convert.ToDateTime(Request["FromEndDate"]);
                P_dt_ToEndDate = Convert.ToDateTime(Request["ToEndDate"]);
                P_dt_FromDepartureTime = Convert.ToDateTime(Request["FromDepartureTime"]);
                P_dt_ToDepartureTime = Convert.ToDateTime(Request["ToDepartureTime"]);
                P_dt_FromArrivalTime = Convert.ToDateTime(Request["FromArrivalTime"]);
                P_dt_ToArrivalTime = Convert.ToDateTime(Request["ToArrivalTime"]);
                // Boolean flags accept only "true" or "false" in any case; an absent key gives
                // false.
                P_bln_IsActive = Convert.ToBoolean(Request["IsActive"]);
                P_bln_Showall = Convert.ToBoolean(Request["Showall"]);
                P_i_FromSequenceNumber = Convert.ToInt32(Request["FromSequenceNumber"]);
                P_i_ToSequenceNumber = Convert.ToInt32(Request["ToSequenceNumber"]);
                P_str_TagField1 = Convert.ToString(Request["TagField1"]);
                P_str_TagField2 = Convert.ToString(Request["TagField2"]);
                P_str_TagField3 = Convert.ToString(Request["TagField3"]);
                P_str_TagField4 = Convert.ToString(Request["TagField4"]);

                // A missing UserType falls back to "2", and missing Search keys fall back to "".
                if (Request["UserType"] != null)
                {
                    P_str_UserType = Convert.ToString(Request["UserType"]);
                }
                else
                {
                    P_str_UserType = "2";
                }

                if (Request["Search1"] != null)
                {
                    P_str_Search1 = Convert.ToString(Request["Search1"]);
                }
                else
                {
                    P_str_Search1 = "";
                }

                if (Request["Search2"] != null)
                {
                    P_str_Search2 = Convert.ToString(Request["Search2"]);
                }
                else
                {
                    P_str_Search2 = "";
                }
                if (Request["Search3"] != null)
                {
                    P_str_Search3 = Convert.ToString(Request["Search3"]);
                }
                else
                {
                    P_str_Search3 = "";
                }
                if (Request["Search4"] != null)
                {
                    P_str_Search4 = Convert.ToString(Request["Search4"]);
                }
                else
                {
                    P_str_Search4 = "";
                }
                if (Request["Search5"] != null)
                {
                    P_str_Search5 = Convert.ToString(Request["Search5"]);
                }
                else
                {
                    P_str_Search5 = "";
                }

                // The cache keys mirror the request names. "SchoolyearID", "UserID", "ModifyBy",
                // "DisplayName", "Remark", the flags, the sequence range and the tag fields share
                // names with the stop report, so the two reports overwrite each other's cached
                // values.
                Session["SchoolyearID"] = P_i_SchoolYearId;
                Session["UserID"] = P_i_UserId;
                Session["ModifyBy"] = P_i_ModifyBy;

                Session["ScheduleID"] = P_i_ScheduleId;
                // The byte is stored boxed, and the postback branch reads it back with
                // Convert.ToByte.
                Session["ScheduleTypeID"] = P_by_ScheduleTypeId;
                Session["ScheduleName"] = P_str_ScheduleName;
                Session["DisplayName"] = P_str_DisplayName;
                Session["Weekdays"] = P_str_Weekdays;
                Session["Remark"] = P_str_Remark;
                Session["FromStartDate"] = P_dt_FromStartDate;
                Session["ToStartDate"] = P_dt_ToStartDate;
                Session["FromEndDate"] = P_dt_FromEndDate;
                Session["ToEndDate"] = P_dt_ToEndDate;
                Session["FromDepartureTime"] = P_dt_FromDepartureTime;
                Session["ToDepartureTime"] = P_dt_ToDepartureTime;
                Session["FromArrivalTime"] = P_dt_FromArrivalTime;
                Session["ToArrivalTime"] = P_dt_ToArrivalTime;
                Session["IsActive"] = P_bln_IsActive;
                Session["Showall"] = P_bln_Showall;
                Session["FromSequenceNumber"] = P_i_FromSequenceNumber;
                Session["ToSequenceNumber"] = P_i_ToSequenceNumber;
                Session["TagField1"] = P_str_TagField1;
                Session["TagField2"] = P_str_TagField2;
                Session["TagField3"] = P_str_TagField3;
                Session["TagField4"] = P_str_TagField4;
                Session["UserType"] = P_str_UserType;
                Session["Search1"] = P_str_Search1;
                Session["Search2"] = P_str_Search2;
                Session["Search3"] = P_str_Search3;
                Session["Search4"] = P_str_Search4;
                Session["Search5"] = P_str_Search5;
            }
            else
            {
                // Postback values are rebuilt only from Session; a missing number gives 0 and a
                // missing flag gives false.
                P_i_SchoolYearId = Convert.ToInt32(Session["SchoolyearID"]);
                P_i_UserId = Convert.ToInt64(Session["UserID"]);
                P_i_ModifyBy = Convert.ToInt32(Session["ModifyBy"]);               
                P_i_ScheduleId = Convert.ToInt32(Session["ScheduleID"]);
                // If the stored key is absent, Convert.ToByte of a null object gives 0.
                P_by_ScheduleTypeId = Convert.ToByte(Session["ScheduleTypeID"]);
                P_str_ScheduleName = Convert.ToString(Session["ScheduleName"]);
                P_str_DisplayName = Convert.ToString(Session["DisplayName"]);
                P_str_Weekdays = Convert.ToString(Session["Weekdays"]);
                P_str_Remark = Convert.ToString(Session["Remark"]);
                // A date key that was never stored gives DateTime.MinValue.
                P_dt_FromStartDate = Convert.ToDateTime(Session["FromStartDate"]);
                P_dt_ToStartDate = Convert.ToDateTime(Session["ToStartDate"]);
                P_dt_FromEndDate = Convert.ToDateTime(Session["FromEndDate"]);
                P_dt_ToEndDate = Convert.ToDateTime(Session["ToEndDate"]);
                P_dt_FromDepartureTime = Convert.ToDateTime(Session["FromDepartureTime"]);
                P_dt_ToDepartureTime = Convert.ToDateTime(Session["ToDepartureTime"]);
                P_dt_FromArrivalTime = Convert.ToDateTime(Session["FromArrivalTime"]);
                P_dt_ToArrivalTime = Convert.ToDateTime(Session["ToArrivalTime"]);
                P_bln_IsActive = Convert.ToBoolean(Session["IsActive"]);
                P_bln_Showall = Convert.ToBoolean(Session["Showall"]);
                P_i_FromSequenceNumber = Convert.ToInt32(Session["FromSequenceNumber"]);
                P_i_ToSequenceNumber = Convert.ToInt32(Session["ToSequenceNumber"]);
                P_str_TagField1 = Convert.ToString(Session["TagField1"]);
                P_str_TagField2 = Convert.ToString(Session["TagField2"]);
                P_str_TagField3 = Convert.ToString(Session["TagField3"]);
                P_str_TagField4 = Convert.ToString(Session["TagField4"]);

                // UserType and the Search values are read back exactly as the first load cached
                // them.
                P_str_UserType = Convert.ToString(Session["UserType"]);
                P_str_Search1 = Convert.ToString(Session["Search1"]);
                P_str_Search2 = Convert.ToString(Session["Search2"]);
                P_str_Search3 = Convert.ToString(Session["Search3"]);
                P_str_Search4 = Convert.ToString(Session["Search4"]);
                P_str_Search5 = Convert.ToString(Session["Search5"]);
            }
        }
        // Weekdays sits after the end-date range and before the departure times in this call,
        // which differs from the order of the local declarations. The positional order must match
        // ScService.GetScheduleRpt. The DataSet must contain a table named "tblSchedule".
        objRpt.SetDataSource(ScService.GetScheduleRpt(P_i_ScheduleId, P_by_ScheduleTypeId, P_str_ScheduleName, P_str_DisplayName, P_str_Remark, P_dt_FromStartDate, P_dt_ToStartDate, P_dt_FromEndDate, P_dt_ToEndDate, P_str_Weekdays, P_dt_FromDepartureTime, P_dt_ToDepartureTime, P_dt_FromArrivalTime, P_dt_ToArrivalTime, P_bln_IsActive, P_bln_Showall, P_i_FromSequenceNumber, P_i_ToSequenceNumber, P_str_TagField1, P_str_TagField2, P_str_TagField3, P_str_TagField4, P_i_ModifyBy).Tables["tblSchedule"]);

    }



    /// <summary>
    /// Binds the "tblDeposit" table returned by ScService.Deposit_refund_advice to objRpt. It
    /// follows the same default, first-load and postback pattern over student, receipt, instrument
    /// and date filters. This call also sends the school year, the user ID and a consolidation flag
    /// to the service.
    /// </summary>
    public void Deposit_refund_advice(ReportDocument objRpt, bool showdefault)
    {
        int P_i_SchoolYearId;
        long P_i_UserId;
        int P_i_DepositId;
        // StudentId is a long and, like UserId, is read from Session even on the first load.
        long P_i_StudentId;
        string P_str_ApplicationNo;
        string P_str_EnrollmentNo;
        string P_str_GRnumber;
        string P_str_Firstname;
        string P_str_Lastname;
        string P_str_Fathername;
        string P_str_Mothername;
        string P_str_Receiptnumber;
        string P_str_Bankname;
        string P_str_Instrumentnumber;
        string P_str_Remark;
        string P_str_Boardclass;
        string P_str_strDivision;
        string P_str_Admissionstatus;
        string P_str_Instrumenttype;
        string P_str_Receipttype;
        DateTime P_dt_FromReceiptdate;
        DateTime P_dt_ToReceiptdate;
        DateTime P_dt_FromInstrumentdate;
        DateTime P_dt_ToInstrumentdate;
        DateTime P_dt_FromInstrumentclearancedate;
        DateTime P_dt_ToInstrumentclearancedate;
        DateTime P_dt_FromEntryDate;
        DateTime P_dt_ToEntryDate;
        DateTime P_dt_FromModifyDate;
        DateTime P_dt_ToModifyDate;
        bool P_bln_ShowConsolidated;

        string P_str_UserType = "";
        string P_str_Search1 = "";
        string P_str_Search2 = "";
        string P_str_Search3 = "";
        string P_str_Search4 = "";
        string P_str_Search5 = "";

        if (showdefault)
        {
            // School year and user default to 1, the deposit and student IDs to 0, and most text
            // filters to "".
            P_i_SchoolYearId = Convert.ToInt32("1");
            P_i_UserId = Convert.ToInt64("1");
            P_i_DepositId = Convert.ToInt32("0");
            P_i_StudentId = Convert.ToInt64("0");
            P_str_ApplicationNo = "";
            P_str_EnrollmentNo = "";
            P_str_GRnumber = "";
            P_str_Firstname = "";
            P_str_Lastname = "";
            P_str_Fathername = "";
            P_str_Mothername = "";
            P_str_Receiptnumber = "";
            P_str_Bankname = "";
            P_str_Instrumentnumber = "";
            P_str_Remark = "";
            // Boardclass and strDivision have non-empty default strings that are passed to the
            // service unchanged.
            P_str_Boardclass = "1-1#";
            P_str_strDivision = "2";
            P_str_Admissionstatus = "";
            P_str_Instrumenttype = "";
            P_str_Receipttype = "";
            // All ten date bounds use the same 1900-01-01 value, and ShowConsolidated defaults to
            // false.
            P_dt_FromReceiptdate = Convert.ToDateTime("1900-01-01");
            P_dt_ToReceiptdate = Convert.ToDateTime("1900-01-01");
            P_dt_FromInstrumentdate = Convert.ToDateTime("1900-01-01");
            P_dt_ToInstrumentdate = Convert.ToDateTime("1900-01-01");
            P_dt_FromInstrumentclearancedate = Convert.ToDateTime("1900-01-01");
            P_dt_ToInstrumentclearancedate = Convert.ToDateTime("1900-01-01");
            P_dt_FromEntryDate = Convert.ToDateTime("1900-01-01");
            P_dt_ToEntryDate = Convert.ToDateTime("1900-01-01");
            P_dt_FromModifyDate = Convert.ToDateTime("1900-01-01");
            P_dt_ToModifyDate = Convert.ToDateTime("1900-01-01");
            P_bln_ShowConsolidated = Convert.ToBoolean("false");


        }
        else
        {
            // On the first load most filters come from Request, using the same conversion rules
            // and the same failures on malformed input as the other reports.
            if (!IsPostBack)
            {
                P_i_SchoolYearId = Convert.ToInt32(Request["SchoolyearID"]);
                P_i_UserId = Convert.ToInt64(Session["UserID"]);
                // DepositID comes from the request and is parsed as an int; an absent key gives 0.
                P_i_DepositId = Convert.ToInt32(Request["DepositID"]);
                // An absent Session["StudentID"] gives 0, and that 0 is then cached back under the
                // same key.
                P_i_StudentId = Convert.ToInt64(Session["StudentID"]);
                P_str_ApplicationNo = Convert.ToString(Request["ApplicationNo"]);
                P_str_EnrollmentNo = Convert.ToString(Request["EnrollmentNo"]);
                P_str_GRnumber = Convert.ToString(Request["GRnumber"]);
                P_str_Firstname = Convert.ToString(Request["Firstname"]);
                P_str_Lastname = Convert.ToString(Request["Lastname"]);
                P_str_Fathername = Convert.ToString(Request["Fathername"]);
                P_str_Mothername = Convert.ToString(Request["Mothername"]);
                P_str_Receiptnumber = Convert.ToString(Request["Receiptnumber"]);
                P_str_Bankname = Convert.ToString(Request["Bankname"]);
                P_str_Instrumentnumber = Convert.ToString(Request["Instrumentnumber"]);
                P_str_Remark = Convert.ToString(Request["Remark"]);
                // Boardclass and strDivision are taken as raw strings; when absent they stay null,
                // while the defaults above use non-empty values.
                P_str_Boardclass = Convert.ToString(Request["Boardclass"]);
                P_str_strDivision = Convert.ToString(Request["strDivision"]);
                P_str_Admissionstatus = Convert.ToString(Request["Admissionstatus"]);
                P_str_Instrumenttype = Convert.ToString(Request["Instrumenttype"]);
                P_str_Receipttype = Convert.ToString(Request["Receipttype"]);
                // Each absent date gives DateTime.MinValue, and text that does not parse throws
                // FormatException.
                P_dt_FromReceiptdate = Convert.ToDateTime(Request["FromReceiptdate"]);
                P_dt_ToReceiptdate = Convert.ToDateTime(Request["ToReceiptdate"]);
                P_dt_FromInstrumentdate = Convert.ToDateTime(Request["FromInstrumentdate"]);
                P_dt_ToInstrumentdate = Convert.ToDateTime(Request["ToInstrumentdate"]);
                P_dt_FromInstrumentclearancedate = Convert.ToDateTime(Request["FromInstrumentclearancedate"]);
                P_dt_ToInstrumentclearancedate = Convert.ToDateTime(Request["ToInstrumentclearancedate"]);
                P_dt_FromEntryDate = Convert.ToDateTime(Request["FromEntryDate"]);
                P_dt_ToEntryDate = Convert.ToDateTime(Request["ToEntryDate"]);
                P_dt_FromModifyDate = Convert.ToDateTime(Request["FromModifyDate"]);
                P_dt_ToModifyDate = Convert.ToDateTime(Request["ToModifyDate"]);
                // ShowConsolidated must be "true" or "false" in any case; an absent key gives
                // false.
                P_bln_ShowConsolidated = Convert.ToBoolean(Request["ShowConsolidated"]);

                // A missing UserType falls back to "2", as in the other reports.
                if (Request["UserType"] != null)
                {
                    P_str_UserType = Convert.ToString(Request["UserType"]);
                }
                else
                {
                    P_str_UserType = "2";
                }

                if (Request["Search1"] != null)
                {
                    P_str_Search1 = Convert.ToString(Request["Search1"]);
                }
                else
                {
                    P_str_Search1 = "";
                }

                if (Request["Search2"] != null)
                {
                    P_str_Search2 = Convert.ToString(Request["Search2"]);
                }
                else
                {
                    P_str_Search2 = "";
                }
                if (Request["Search3"] != null)
                {
                    P_str_Search3 = Convert.ToString(Request["Search3"]);
                }
                else
                {
                    P_str_Search3 = "";
                }
                if (Request["Search4"] != null)
                {
                    P_str_Search4 = Convert.ToString(Request["Search4"]);
                }
                else
                {
                    P_str_Search4 = "";
                }
                if (Request["Search5"] != null)
                {
                    P_str_Search5 = Convert.ToString(Request["Search5"]);
                }
                else
                {
                    P_str_Search5 = "";
                }

                // "SchoolyearID", "UserID", "Remark", "UserType" and the Search keys overlap with
                // the other reports, so a later first load of another report replaces what this
                // one stored.
                Session["SchoolyearID"] = P_i_SchoolYearId;
                Session["UserID"] = P_i_UserId;
                Session["DepositID"] = P_i_DepositId;
                // StudentID is written back with the value that was just read from the same key.
                Session["StudentID"] = P_i_StudentId;
                Session["ApplicationNo"] = P_str_ApplicationNo;
                Session["EnrollmentNo"] = P_str_EnrollmentNo;
                Session["GRnumber"] = P_str_GRnumber;
                Session["Firstname"] = P_str_Firstname;
                Session["Lastname"] = P_str_Lastname;
                Session["Fathername"] = P_str_Fathername;
                Session["Mothername"] = P_str_Mothername;
                Session["Receiptnumber"] = P_str_Receiptnumber;
                Session["Bankname"] = P_str_Bankname;
                Session["Instrumentnumber"] = P_str_Instrumentnumber;
                Session["Remark"] = P_str_Remark;
                Session["Boardclass"] = P_str_Boardclass;
                Session["strDivision"] = P_str_strDivision;
                Session["Admissionstatus"] = P_str_Admissionstatus;
                Session["Instrumenttype"] = P_str_Instrumenttype;
                Session["Receipttype"] = P_str_Receipttype;
                Session["FromReceiptdate"] = P_dt_FromReceiptdate;
                Session["ToReceiptdate"] = P_dt_ToReceiptdate;
                Session["FromInstrumentdate"] = P_dt_FromInstrumentdate;
                Session["ToInstrumentdate"] = P_dt_ToInstrumentdate;
                Session["FromInstrumentclearancedate"] = P_dt_FromInstrumentclearancedate;
                Session["ToInstrumentclearancedate"] = P_dt_ToInstrumentclearancedate;
                Session["FromEntryDate"] = P_dt_FromEntryDate;
                Session["ToEntryDate"] = P_dt_ToEntryDate;
                Session["FromModifyDate"] = P_dt_FromModifyDate;
                Session["ToModifyDate"] = P_dt_ToModifyDate;
                // ShowConsolidated is stored as a boxed bool, and the postback branch reads it
                // back with Convert.ToBoolean.
                Session["ShowConsolidated"] = P_bln_ShowConsolidated;


                Session["UserType"] = P_str_UserType;
                Session["Search1"] = P_str_Search1;
                Session["Search2"] = P_str_Search2;
                Session["Search3"] = P_str_Search3;
                Session["Search4"] = P_str_Search4;
                Session["Search5"] = P_str_Search5;
            }
            else
            {
                // On a postback all values are rebuilt from Session; keys that were never stored
                // give 0, "", false or DateTime.MinValue.
                P_i_SchoolYearId = Convert.ToInt32(Session["SchoolyearID"]);
                P_i_UserId = Convert.ToInt64(Session["UserID"]);
                P_i_DepositId = Convert.ToInt32(Session["DepositID"]);
                P_i_StudentId = Convert.ToInt64(Session["StudentID"]);
                P_str_ApplicationNo = Convert.ToString(Session["ApplicationNo"]);
                P_str_EnrollmentNo = Convert.ToString(Session["EnrollmentNo"]);
                P_str_GRnumber = Convert.ToString(Session["GRnumber"]);
                P_str_Firstname = Convert.ToString(Session["Firstname"]);
                P_str_Lastname = Convert.ToString(Session["Lastname"]);
                P_str_Fathername = Convert.ToString(Session["Fathername"]);
                P_str_Mothername = Convert.ToString(Session["Mothername"]);
                P_str_Receiptnumber = Convert.ToString(Session["Receiptnumber"]);
                P_str_Bankname = Convert.ToString(Session["Bankname"]);
                P_str_Instrumentnumber = Convert.ToString(Session["Instrumentnumber"]);
                P_str_Remark = Convert.ToString(Session["Remark"]);
                P_str_Boardclass = Convert.ToString(Session["Boardclass"]);
                P_str_strDivision = Convert.ToString(Session["strDivision"]);
                P_str_Admissionstatus = Convert.ToString(Session["Admissionstatus"]);
                P_str_Instrumenttype = Convert.ToString(Session["Instrumenttype"]);
                P_str_Receipttype = Convert.ToString(Session["Receipttype"]);
                P_dt_FromReceiptdate = Convert.ToDateTime(Session["FromReceiptdate"]);
                P_dt_ToReceiptdate = Convert.ToDateTime(Session["ToReceiptdate"]);
                P_dt_FromInstrumentdate = Convert.ToDateTime(Session["FromInstrumentdate"]);
                P_dt_ToInstrumentdate = Convert.ToDateTime(Session["ToInstrumentdate"]);
                P_dt_FromInstrumentclearancedate = Convert.ToDateTime(Session["FromInstrumentclearancedate"]);
                P_dt_ToInstrumentclearancedate = Convert.ToDateTime(Session["ToInstrumentclearancedate"]);
                P_dt_FromEntryDate = Convert.ToDateTime(Session["FromEntryDate"]);
                P_dt_ToEntryDate = Convert.ToDateTime(Session["ToEntryDate"]);
                P_dt_FromModifyDate = Convert.ToDateTime(Session["FromModifyDate"]);
                P_dt_ToModifyDate = Convert.ToDateTime(Session["ToModifyDate"]);
                P_bln_ShowConsolidated = Convert.ToBoolean(Session["ShowConsolidated"]);
                P_str_UserType = Convert.ToString(Session["UserType"]);
                P_str_Search1 = Convert.ToString(Session["Search1"]);
                P_str_Search2 = Convert.ToString(Session["Search2"]);
                P_str_Search3 = Convert.ToString(Session["Search3"]);
                P_str_Search4 = Convert.ToString(Session["Search4"]);
                P_str_Search5 = Convert.ToString(Session["Search5"]);
            }
        }
        // UserId is passed between Remark and Boardclass, and SchoolYearId is passed second. The
        // positional order must match ScService.Deposit_refund_advice. Only the "tblDeposit" table
        // is bound.
        objRpt.SetDataSource(ScService.Deposit_refund_advice(P_i_DepositId, P_i_SchoolYearId, P_i_StudentId, P_str_ApplicationNo, P_str_EnrollmentNo, P_str_GRnumber, P_str_Firstname, P_str_Lastname, P_str_Fathername, P_str_Mothername, P_str_Receiptnumber, P_dt_FromReceiptdate, P_dt_ToReceiptdate, P_dt_FromInstrumentdate, P_dt_ToInstrumentdate, P_dt_FromInstrumentclearancedate, P_dt_ToInstrumentclearancedate, P_dt_FromEntryDate, P_dt_ToEntryDate, P_dt_FromModifyDate, P_dt_ToModifyDate, P_str_Bankname, P_str_Instrumentnumber, P_str_Remark, P_i_UserId, P_str_Boardclass, P_str_strDivision, P_str_Admissionstatus, P_str_Instrumenttype, P_str_Receipttype, P_bln_ShowConsolidated).Tables["tblDeposit"]);
    }

    /// <summary>
    /// Binds the "Curriculumtracks" table returned by ScService.GetCurriculumtracker_rpt, then
    /// writes date, board, grade, division and plan-name heading text into the report section named
    /// "Section2". Unlike the other three methods, it first chooses between defaults and Request,
    /// and only afterwards uses IsPostBack to decide between caching into Session and replacing the
    /// values from Session.
    /// </summary>
    public void GetCurriculumtracker_rpt(ReportDocument objRpt, bool showdefault)
    {
        // UserID is an int here. The other methods may store a long under "UserID", and
        // Convert.ToInt32 on that boxed long works only while the value fits in the int range;
        // otherwise it throws OverflowException.
        int P_i_UserID;
        int P_i_CurriculumPlanID;
        int P_i_CurriculumTopicID;
        int P_i_BoardClassID;
        int P_i_DivisionID;
        string P_str_TopicName;
        DateTime P_dt_FromPlanningStartDate;
        DateTime P_dt_ToPlanningEndDate;
        // TrackerTypeID is a byte, so request values outside 0 to 255 throw OverflowException.
        byte P_i_TrackerTypeID;
        string P_str_UserType = "";
        string P_str_Search1 = "";
        string P_str_Search2 = "";
        string P_str_Search3 = "";
        string P_str_Search4 = "";
        string P_str_Search5 = "";
        string P_Board;
        string P_Grade;
        string P_Div;
        string P_Planname;
        if (showdefault)
        {
            // The defaults set user, plan, board class and division to 1 and the topic to 0. Both
            // dates use 1900-01-01, which later turns into "N.A." in the heading, and the heading
            // strings are "".
            P_i_UserID = Convert.ToInt32("1");
            P_i_CurriculumPlanID = Convert.ToInt32("1");
            P_i_CurriculumTopicID = Convert.ToInt32("0");
            P_i_BoardClassID = Convert.ToInt32("1");
            P_i_DivisionID = Convert.ToInt32("1");
            P_str_TopicName = "";
            P_dt_FromPlanningStartDate = Convert.ToDateTime("1900-01-01");
            P_dt_ToPlanningEndDate = Convert.ToDateTime("1900-01-01");
            P_i_TrackerTypeID = Convert.ToByte("0");
            P_Board = ""; P_Grade = ""; P_Div = ""; P_Planname = "";
        }

        else
        {

            // Request is read whenever showdefault is false, including on postbacks. On a postback
            // the Session branch further down replaces every one of these values.
            P_i_UserID = Convert.ToInt32(Session["UserID"]);
            P_i_CurriculumPlanID = Convert.ToInt32(Request["CurriculumPlanID"]);
            P_i_CurriculumTopicID = Convert.ToInt32(Request["CurriculumTopicID"]);
            P_i_BoardClassID = Convert.ToInt32(Request["BoardClassID"]);
            P_i_DivisionID = Convert.ToInt32(Request["DivisionID"]);
            P_str_TopicName = Convert.ToString(Request["TopicName"]);
            // An absent date gives DateTime.MinValue rather than 1900-01-01, so the heading will
            // print it as a real date instead of "N.A.".
            P_dt_FromPlanningStartDate = Convert.ToDateTime(Request["FromPlanningStartDate"]);
            P_dt_ToPlanningEndDate = Convert.ToDateTime(Request["ToPlanningEndDate"]);
            P_i_TrackerTypeID = Convert.ToByte(Request["TrackerTypeID"]);
            // Board, Grade, Div and Planname are used only as heading text in the report and are
            // not sent to the service.
            P_Board = Convert.ToString(Request["Board"]);
            P_Grade = Convert.ToString(Request["Grade"]);
            P_Div = Convert.ToString(Request["Div"]);
            P_Planname = Convert.ToString(Request["Planname"]);
            // A missing UserType falls back to "2" and missing Search keys fall back to "", as in
            // the other reports.
            if (Request["UserType"] != null)
            {
                P_str_UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                P_str_UserType = "2";
            }
            if (Request["Search1"] != null)
            {
                P_str_Search1 = Convert.ToString(Request["Search1"]);
            }
            else
            {
                P_str_Search1 = "";
            }


            if (Request["Search2"] != null)
            {
                P_str_Search2 = Convert.ToString(Request["Search2"]);
            }
            else
            {
                P_str_Search2 = "";
            }
            if (Request["Search3"] != null)
            {
                P_str_Search3 = Convert.ToString(Request["Search3"]);
            }
            else
            {
                P_str_Search3 = "";
            }
            if (Request["Search4"] != null)
            {
                P_str_Search4 = Convert.ToString(Request["Search4"]);
            }
            else
            {
                P_str_Search4 = "";
            }
            if (Request["Search5"] != null)
            {
                P_str_Search5 = Convert.ToString(Request["Search5"]);
            }
            else
            {
                P_str_Search5 = "";
            }
        }
        // On a first load, the values are cached even when they are defaults. A default first load
        // therefore leaves, for example, CurriculumPlanID 1 and empty heading strings in Session
        // for later postbacks.
        if (!IsPostBack)
        {

            // The guard keeps a default call from overwriting the session's UserID with the
            // literal 1. On a non-default call it writes back, as an int, the value read from
            // Session.
            if (!showdefault)
                Session["UserID"] = P_i_UserID;
            // These keys are separate from the ones the other reports use, apart from "UserType"
            // and the Search keys.
            Session["CurriculumPlanID"] = P_i_CurriculumPlanID;
            Session["CurriculumTopicID"] = P_i_CurriculumTopicID;
            Session["BoardClassID"] = P_i_BoardClassID;
            Session["DivisionID"] = P_i_DivisionID;
            Session["TopicName"] = P_str_TopicName;
            // Dates are cached as boxed DateTime values, and the postback branch reads them with
            // Convert.ToDateTime.
            Session["FromPlanningStartDate"] = P_dt_FromPlanningStartDate;
            Session["ToPlanningEndDate"] = P_dt_ToPlanningEndDate;
            Session["TrackerTypeID"] = P_i_TrackerTypeID;
            Session["Board"] = P_Board;
            Session["Grade"] = P_Grade;
            Session["Div"] = P_Div;
            Session["Planname"] = P_Planname;
            Session["UserType"] = P_str_UserType;
            Session["Search1"] = P_str_Search1;
            Session["Search2"] = P_str_Search2;
            Session["Search3"] = P_str_Search3;
            Session["Search4"] = P_str_Search4;
            Session["Search5"] = P_str_Search5;
        }
        else
        {
            // On a postback the Session values replace both the request values and the defaults.
            // For example, if the first load had CurriculumPlanID=7, a later postback with
            // showdefault true still sends 7; only UserID keeps the default 1.
            if (!showdefault)
                P_i_UserID = Convert.ToInt32(Session["UserID"]);
            // A key that was never cached, such as a postback with no first load in this session,
            // gives 0, "" or DateTime.MinValue.
            P_i_CurriculumPlanID = Convert.ToInt32(Session["CurriculumPlanID"]);
            P_i_CurriculumTopicID = Convert.ToInt32(Session["CurriculumTopicID"]);
            P_i_BoardClassID = Convert.ToInt32(Session["BoardClassID"]);
            P_i_DivisionID = Convert.ToInt32(Session["DivisionID"]);
            P_str_TopicName = Convert.ToString(Session["TopicName"]);
            P_dt_FromPlanningStartDate = Convert.ToDateTime(Session["FromPlanningStartDate"]);
            P_dt_ToPlanningEndDate = Convert.ToDateTime(Session["ToPlanningEndDate"]);
            // Session["TrackerTypeID"] holds a boxed byte, and a missing key gives 0.
            P_i_TrackerTypeID = Convert.ToByte(Session["TrackerTypeID"]);
            P_Board = Convert.ToString(Session["Board"]);
            P_Grade = Convert.ToString(Session["Grade"]);
            P_Div = Convert.ToString(Session["Div"]);
            P_Planname = Convert.ToString(Session["Planname"]);
            P_str_UserType = Convert.ToString(Session["UserType"]);
            P_str_Search1 = Convert.ToString(Session["Search1"]);
            P_str_Search2 = Convert.ToString(Session["Search2"]);
            P_str_Search3 = Convert.ToString(Session["Search3"]);
            P_str_Search4 = Convert.ToString(Session["Search4"]);
            P_str_Search5 = Convert.ToString(Session["Search5"]);
        }

        string fromdate;
        string Todate;
        // "1/1/1900" parses to the same day whether the culture puts the day or the month first.
        // Only that exact value, at midnight, shows as "N.A.". Any other date becomes
        // day/month/year without zero padding: day 7 and month 9 give "7/9/" followed by the year.
        // DateTime.MinValue prints as "1/1/1".
        if (P_dt_FromPlanningStartDate == Convert.ToDateTime("1/1/1900"))
            fromdate = "N.A.";
        else
            fromdate = P_dt_FromPlanningStartDate.Day.ToString() + '/' + P_dt_FromPlanningStartDate.Month.ToString() +
 '/' + P_dt_FromPlanningStartDate.Year.ToString();

        // The end date follows the same rule: "N.A." for the 1900-01-01 value, otherwise unpadded
        // day/month/year.
        if (P_dt_ToPlanningEndDate == Convert.ToDateTime("1/1/1900"))
            Todate = "N.A.";
        else
            Todate = P_dt_ToPlanningEndDate.Day.ToString() + '/' + P_dt_ToPlanningEndDate.Month.ToString() +
 '/' + P_dt_ToPlanningEndDate.Year.ToString();

        // UserType and Search1 to Search5 are sent to this service, and the dates go as DateTime
        // values. The heading strings built above are used only for the report text below.
        objRpt.SetDataSource(ScService.GetCurriculumtracker_rpt(P_i_UserID, P_i_CurriculumPlanID, P_i_CurriculumTopicID, P_i_BoardClassID, P_i_DivisionID, P_str_TopicName, P_dt_FromPlanningStartDate, P_dt_ToPlanningEndDate, P_i_TrackerTypeID, P_str_UserType, P_str_Search1, P_str_Search2, P_str_Search3, P_str_Search4, P_str_Search5).Tables["Curriculumtracks"]);
        // The loop starts at index 1, so the section at index 0 is never examined. Every section
        // named "Section2" gets the six heading texts.
        int n;
        string sh;
        for (n = 1; n < objRpt.ReportDefinition.Sections.Count; n++)
        {
            // Sections are matched by name, so renaming that section in the report design stops
            // the headings from being set, without any error.
            sh = objRpt.ReportDefinition.Sections[n].Name;
            // Each named object must exist in that section as a text object in the report design;
            // the cast to TextObject throws InvalidCastException for any other kind of report
            // object.
            if (sh == "Section2")
            {
                ((TextObject)objRpt.ReportDefinition.Sections[n].ReportObjects["txtFromdate"]).Text = fromdate;
                ((TextObject)objRpt.ReportDefinition.Sections[n].ReportObjects["txtToDate"]).Text = Todate;
                ((TextObject)objRpt.ReportDefinition.Sections[n].ReportObjects["txtboard"]).Text = P_Board;
                ((TextObject)objRpt.ReportDefinition.Sections[n].ReportObjects["txtgrade"]).Text = P_Grade;
                ((TextObject)objRpt.ReportDefinition.Sections[n].ReportObjects["txtdiv"]).Text = P_Div;
                ((TextObject)objRpt.ReportDefinition.Sections[n].ReportObjects["txtplanname"]).Text = P_Planname;

            }
        }
    }
}
