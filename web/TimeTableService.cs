/*
 * Exposes the timetable business service over SOAP as thin adapters that turn wire-level strings
 * into business-layer arguments and pass its XML string back. Insert and update methods
 * deserialize one XML document through the shared SerializationUtil instance into a typed entity
 * and forward it. An empty document or a failed parse gets one of two fixed message elements
 * instead. Query methods forward scalar filters, replace empty date strings with 1900-01-01 before
 * parsing, and return an empty root element when the business layer gives null. The only state is
 * the business-service object built in the constructor and the two message strings.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using School.API.BusinessEntity;
using School.API.Framework;
using School.API.BusinessService;

/// <summary>
/// The namespace set here qualifies every SOAP message and the generated service description, so
/// changing it breaks clients built against the current contract.
/// </summary>
[WebService(Namespace = "http://schoolservices.example/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class TimeTableService : System.Web.Services.WebService
{
    /// <summary>
    /// Fully qualified because this web-service class has the same simple name as the
    /// business-layer class. Every web method delegates to this one instance.
    /// </summary>
    School.API.BusinessService.TimeTableService TTService;

    /// <summary>
    /// Fixed reply returned when deserialization yields null. It has the same message element shape
    /// as xmlEmptyMsg, with code -1 and id 0.
    /// </summary>
    string xmlParsingMsg = "<message code=\"-1\" msg=\"XML parsing error\" id=\"0\" />";
    /// <summary>
    /// Fixed reply for a document that is exactly the empty string. A null document is not equal to
    /// "" and so goes on to deserialization instead.
    /// </summary>
    string xmlEmptyMsg = "<message code=\"-1\" msg=\"XML is empty\" id=\"0\" />";
	/// <summary>
	/// ASMX builds a new instance of the web-service class for each request, so each call works
	/// with its own business-service object.
	/// </summary>
	public TimeTableService () {

        TTService = new School.API.BusinessService.TimeTableService();
	}

    /// <summary>
    /// Deserializes the posted XML into TT_PeriodIns and hands it to the business layer, returning
    /// whatever message string that layer produces.
    /// </summary>
    [WebMethod]
    public string InsertDivisionPeriods(string InfoXml)
    {
        // Only the exact empty string is rejected here; whitespace-only text still goes to the
        // deserializer.
        if (InfoXml != "")
        {
            TT_PeriodIns oInfo;

            oInfo = (TT_PeriodIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_PeriodIns));

            // A null result is treated as a parse failure and mapped to xmlParsingMsg, so the
            // business layer is never called with a null entity.
            if (oInfo != null)
                return TTService.InsertDivisionPeriods(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }
    /// <summary>
    /// Forwards five integer filters unchanged. When the business layer returns null, the caller
    /// gets an empty Days element, the same root that GetActivityPreferredSlots uses.
    /// </summary>
    [WebMethod]
    public string GetDivisionPeriods( int PeriodID, int BoardclassID, int DivisionID, int DayID, int SlotID)
    {
        string xmlData = TTService.GetDivisionPeriods(PeriodID, BoardclassID, DivisionID, DayID, SlotID);
        if (xmlData != null)
            return xmlData;
        else
            return "<Days></Days>";
    }
    /// <summary>
    /// Follows the same empty-check, deserialize and null-check sequence as InsertDivisionPeriods,
    /// with TT_ActivityTypeVenueTypeIns as the target entity type.
    /// </summary>
    [WebMethod]
    public string InsertActivitytypeVenuetype(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_ActivityTypeVenueTypeIns oInfo;

            oInfo = (TT_ActivityTypeVenueTypeIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_ActivityTypeVenueTypeIns));

            if (oInfo != null)
                return TTService.InsertActivitytypeVenuetype(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }
    /// <summary>
    /// Filters by the mapping id and the two type ids. A null result becomes an empty
    /// ActivityTypeVenueTypes element.
    /// </summary>
    [WebMethod]
    public string GetActivitytypeVenuetype(int ActivitytypeVenuetypeID, int ActivityTypeID, int VenueTypeID)
    {
        string xmlData = TTService.GetActivitytypeVenuetype(ActivitytypeVenuetypeID, ActivityTypeID, VenueTypeID);
        if (xmlData != null)
            return xmlData;
        else
            return "<ActivityTypeVenueTypes></ActivityTypeVenueTypes>";
    }

    /// <summary>
    /// Uses TT_VenueMappingsIns, the same entity type that InsertVenueBGD and InsertVenueBGDDate
    /// read. One XML shape therefore feeds three business calls that differ only in which method
    /// receives it.
    /// </summary>
    [WebMethod]
    public string InsertVenueDates(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_VenueMappingsIns oInfo;

            oInfo = (TT_VenueMappingsIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_VenueMappingsIns));

            if (oInfo != null)
                return TTService.InsertVenueDates(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Parses the two date strings before querying. For example, strFromdate "" reaches the
    /// business layer as 1 January 1900, while a non-empty strTodate is parsed as given.
    /// </summary>
    [WebMethod]
    public string GetVenueDates(int VenueDateSlotID, int VenueID, int SlotID, string strFromdate, string strTodate, bool IsActive, bool ShowAllActive)
    {
        // Substituting the fixed date keeps Convert.ToDateTime from throwing FormatException on an
        // empty string. A null string is not replaced, but Convert.ToDateTime maps null to
        // DateTime.MinValue.
        if (strFromdate == "") strFromdate = "1900-01-01";
        if (strTodate == "") strTodate = "1900-01-01";

        // Parsing follows the server's current culture, and any text it cannot read throws
        // FormatException out of the web method.
        DateTime Fromdate = Convert.ToDateTime(strFromdate);
        DateTime Todate = Convert.ToDateTime(strTodate);
        string xmlData = TTService.GetVenueDates(VenueDateSlotID, VenueID, SlotID, Fromdate, Todate, IsActive, ShowAllActive);
        if (xmlData != null)
            return xmlData;
        else
            return "<VenueDateSlots></VenueDateSlots>";

    }

    /// <summary>
    /// Reads the shared TT_VenueMappingsIns shape. No field-level validation happens before
    /// InsertVenueBGD receives it.
    /// </summary>
    [WebMethod]
    public string InsertVenueBGD(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_VenueMappingsIns oInfo;

            oInfo = (TT_VenueMappingsIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_VenueMappingsIns));

            if (oInfo != null)
                return TTService.InsertVenueBGD(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Six integer filters pass straight through. A null result becomes an empty VenueBGDS element.
    /// </summary>
    [WebMethod]
    public string GetVenueBGD(int VenueBGDID, int BoardclassID, int DivisionID, int VenueID, int DayID, int SlotID)
    {
        string xmlData = TTService.GetVenueBGD(VenueBGDID, BoardclassID, DivisionID, VenueID, DayID, SlotID);
        if (xmlData != null)
            return xmlData;
        else
            return "<VenueBGDS></VenueBGDS>";
    }

    /// <summary>
    /// Third method to read TT_VenueMappingsIns. Whenever deserialization succeeds, the reply is
    /// exactly the business layer's string.
    /// </summary>
    [WebMethod]
    public string InsertVenueBGDDate(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_VenueMappingsIns oInfo;

            oInfo = (TT_VenueMappingsIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_VenueMappingsIns));

            if (oInfo != null)
                return TTService.InsertVenueBGDDate(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Combines the date-range handling of GetVenueDates with BoardclassID and DivisionID filters.
    /// Both dates default to 1900-01-01 when blank.
    /// </summary>
    [WebMethod]
    public string GetVenueBGDDate(int VenueBGDDateSlotID, int VenueID, int SlotID, string strFromdate, string strTodate, int BoardclassID, int DivisionID, bool IsActive, bool ShowAllActive)
    {
        if (strFromdate == "") strFromdate = "1900-01-01";
        if (strTodate == "") strTodate = "1900-01-01";

        DateTime Fromdate = Convert.ToDateTime(strFromdate);
        DateTime Todate = Convert.ToDateTime(strTodate);
        string xmlData = TTService.GetVenueBGDDate(VenueBGDDateSlotID, VenueID, SlotID, Fromdate, Todate, BoardclassID, DivisionID, IsActive, ShowAllActive);
        if (xmlData != null)
            return xmlData;
        else
            return "<VenueBGDDateSlots></VenueBGDDateSlots>";

    }

    /// <summary>
    /// Deserializes into TT_StaffDateIns. As elsewhere, a null InfoXml passes the empty check, and
    /// its handling is left to SerializationUtil.Deserialize.
    /// </summary>
    [WebMethod]
    public string InsertStaffDates(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_StaffDateIns oInfo;

            oInfo = (TT_StaffDateIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_StaffDateIns));

            if (oInfo != null)
                return TTService.InsertStaffDates(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Staff rows are filtered by AdmissionID, plus a slot and a date range that is defaulted like
    /// the other date queries.
    /// </summary>
    [WebMethod]
    public string GetStaffDates(int StaffDateID, int AdmissionID, int SlotID, string strFromdate, string strTodate, bool IsActive, bool ShowAllActive)
    {
        if (strFromdate == "") strFromdate = "1900-01-01";
        if (strTodate == "") strTodate = "1900-01-01";

        DateTime Fromdate = Convert.ToDateTime(strFromdate);
        DateTime Todate = Convert.ToDateTime(strTodate);
        string xmlData = TTService.GetStaffDates(StaffDateID, AdmissionID, SlotID, Fromdate, Todate, IsActive, ShowAllActive);
        if (xmlData != null)
            return xmlData;
        else
            return "<StaffDates></StaffDates>";

    }

    /// <summary>
    /// The empty fallback root is TT_SlotTypeIns, the name of the insert entity. The slot, venue,
    /// venue-type and activity-type queries name their fallbacks the same way.
    /// </summary>
    [WebMethod]
    public string GetSlotTypes(int SlottypeID, int Duration, string Slottype, bool IsActive, bool ShowAllActive)
    {
        string xmlData = TTService.GetSlotTypes(SlottypeID, Duration, Slottype, IsActive, ShowAllActive);
        if (xmlData != null)
            return xmlData;
        else
            return "<TT_SlotTypeIns></TT_SlotTypeIns>";
    }

    /// <summary>
    /// New slot types arrive as TT_SlotTypeIns, while UpdateSlotTypes reads TT_SlotTypeInfo, so
    /// insert and update expect different XML shapes.
    /// </summary>
    [WebMethod]
    public string InsertSlotTypes(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_SlotTypeIns oInfo;

            oInfo = (TT_SlotTypeIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_SlotTypeIns));

            if (oInfo != null)
                return TTService.InsertSlotTypes(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Takes its document in a parameter named XML rather than InfoXml. ASMX uses parameter names
    /// as SOAP element names, so renaming it changes what clients must send.
    /// </summary>
    [WebMethod]
    public string UpdateSlotTypes(string XML)
    {
        if (XML != "")
        {
            TT_SlotTypeInfo SlotTypeInfo;

            SlotTypeInfo = (TT_SlotTypeInfo)SerializationUtil.Instance.Deserialize(XML, typeof(TT_SlotTypeInfo));

            if (SlotTypeInfo != null)
                return TTService.UpdateSlotTypes(SlotTypeInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Forwards slot filters, including the slot type id. A null result yields an empty TT_SlotIns
    /// element.
    /// </summary>
    [WebMethod]
    public string GetSlots(int SlotID, int SlottypeID, string SlotName, bool IsActive, bool ShowAllActive)
    {
        string xmlData = TTService.GetSlots(SlotID, SlottypeID, SlotName, IsActive, ShowAllActive);
        if (xmlData != null)
            return xmlData;
        else
            return "<TT_SlotIns></TT_SlotIns>";
    }

    /// <summary>
    /// Deserializes into TT_SlotIns and forwards it. The reply is either one of the two fixed
    /// messages or the business layer's string.
    /// </summary>
    [WebMethod]
    public string InsertSlots(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_SlotIns oInfo;

            oInfo = (TT_SlotIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_SlotIns));

            if (oInfo != null)
                return TTService.InsertSlots(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Reads TT_SlotInfo, the update shape for slots, and returns the business layer's reply on
    /// success.
    /// </summary>
    [WebMethod]
    public string UpdateSlots(string XML)
    {
        if (XML != "")
        {
            TT_SlotInfo SlotInfo;

            SlotInfo = (TT_SlotInfo)SerializationUtil.Instance.Deserialize(XML, typeof(TT_SlotInfo));

            if (SlotInfo != null)
                return TTService.UpdateSlots(SlotInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Filters venues by id, venue type and name. The IsActive and ShowAllActive flags are passed
    /// through without interpretation at this layer.
    /// </summary>
    [WebMethod]
    public string GetVenues(int VenueID, int VenueTypeID, string VenueName, bool IsActive, bool ShowAllActive)
    {
        string xmlData = TTService.GetVenues(VenueID, VenueTypeID, VenueName, IsActive, ShowAllActive);
        if (xmlData != null)
            return xmlData;
        else
            return "<TT_VenueIns></TT_VenueIns>";
    }

    /// <summary>
    /// TT_VenueIns is the insert shape for venues. Its name is also the empty-result root in
    /// GetVenues.
    /// </summary>
    [WebMethod]
    public string InsertVenues(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_VenueIns oInfo;

            oInfo = (TT_VenueIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_VenueIns));

            if (oInfo != null)
                return TTService.InsertVenues(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Update counterpart of InsertVenues, reading TT_VenueInfo instead of the insert shape.
    /// </summary>
    [WebMethod]
    public string UpdateVenues(string XML)
    {
        if (XML != "")
        {
            TT_VenueInfo VenueInfo;

            VenueInfo = (TT_VenueInfo)SerializationUtil.Instance.Deserialize(XML, typeof(TT_VenueInfo));

            if (VenueInfo != null)
                return TTService.UpdateVenues(VenueInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Forwards four filters. An empty TT_VenueTypeIns element replaces a null result.
    /// </summary>
    [WebMethod]
    public string GetVenueTypes(int VenueTypeID, string VenueType, bool IsActive, bool ShowAllActive)
    {
        string xmlData = TTService.GetVenueTypes(VenueTypeID, VenueType, IsActive, ShowAllActive);
        if (xmlData != null)
            return xmlData;
        else
            return "<TT_VenueTypeIns></TT_VenueTypeIns>";
    }

    /// <summary>
    /// Deserializes into TT_VenueTypeIns and replies with the business layer's string, or a fixed
    /// message when the text is empty or unparsable.
    /// </summary>
    [WebMethod]
    public string InsertVenueTypes(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_VenueTypeIns oInfo;

            oInfo = (TT_VenueTypeIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_VenueTypeIns));

            if (oInfo != null)
                return TTService.InsertVenueTypes(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Reads TT_VenueTypeInfo from the XML parameter, the update shape matching InsertVenueTypes.
    /// </summary>
    [WebMethod]
    public string UpdateVenueTypes(string XML)
    {
        if (XML != "")
        {
            TT_VenueTypeInfo VenueTypeInfo;

            VenueTypeInfo = (TT_VenueTypeInfo)SerializationUtil.Instance.Deserialize(XML, typeof(TT_VenueTypeInfo));

            if (VenueTypeInfo != null)
                return TTService.UpdateVenueTypes(VenueTypeInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Id, name and the two activity flags pass through unchanged. A null result becomes an empty
    /// TT_ActivityTypeIns element.
    /// </summary>
    [WebMethod]
    public string GetActivityTypes(int ActivityTypeID, string ActivityType, bool IsActive, bool ShowAllActive)
    {
        string xmlData = TTService.GetActivityTypes(ActivityTypeID, ActivityType, IsActive, ShowAllActive);
        if (xmlData != null)
            return xmlData;
        else
            return "<TT_ActivityTypeIns></TT_ActivityTypeIns>";
    }

    /// <summary>
    /// Deserializes into TT_ActivityTypeIns before calling the business insert.
    /// </summary>
    [WebMethod]
    public string InsertActivityTypes(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_ActivityTypeIns oInfo;

            oInfo = (TT_ActivityTypeIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_ActivityTypeIns));

            if (oInfo != null)
                return TTService.InsertActivityTypes(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Reads TT_ActivityTypeInfo. As with every update here, the only checks are the empty string
    /// and a null deserialization result.
    /// </summary>
    [WebMethod]
    public string UpdateActivityTypes(string XML)
    {
        if (XML != "")
        {
            TT_ActivityTypeInfo ActivityTypeInfo;

            ActivityTypeInfo = (TT_ActivityTypeInfo)SerializationUtil.Instance.Deserialize(XML, typeof(TT_ActivityTypeInfo));

            if (ActivityTypeInfo != null)
                return TTService.UpdateActivityTypes(ActivityTypeInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// The largest query, with twelve filters. Only the two dates are converted; the rest,
    /// including RequiredSlots, FrequencyCount and Sequence, go through as given. A null result
    /// gives an empty Activities element.
    /// </summary>
    [WebMethod]
    public string GetActivity(int ActivityID, string ActivityName, int BoardclassdivisionID,int DivisionsubjectID, int ActivityTypeID, string strStartDate, string strEndDate, int SlottypeID, int RequiredSlots, int FrequencyTypeID, int FrequencyCount, int Sequence)
    {
        if (strStartDate == "") strStartDate = "1900-01-01";
        if (strEndDate == "") strEndDate = "1900-01-01";

        DateTime StartDate = Convert.ToDateTime(strStartDate);
        DateTime EndDate = Convert.ToDateTime(strEndDate);
        string xmlData = TTService.GetActivity(ActivityID, ActivityName, BoardclassdivisionID, DivisionsubjectID, ActivityTypeID, StartDate, EndDate, SlottypeID, RequiredSlots, FrequencyTypeID, FrequencyCount, Sequence);
        if (xmlData != null)
            return xmlData;
        else
            return "<Activities></Activities>";
    }

    /// <summary>
    /// Deserializes into TT_ActivityIns and forwards it for insertion.
    /// </summary>
    [WebMethod]
    public string InsertActivity(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_ActivityIns oInfo;

            oInfo = (TT_ActivityIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_ActivityIns));

            if (oInfo != null)
                return TTService.InsertActivity(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Reads TT_ActivityInfo, the activity update shape, and returns the business layer's reply.
    /// </summary>
    [WebMethod]
    public string UpdateActivity(string XML)
    {
        if (XML != "")
        {
            TT_ActivityInfo ActivityInfo;

            ActivityInfo = (TT_ActivityInfo)SerializationUtil.Instance.Deserialize(XML, typeof(TT_ActivityInfo));

            if (ActivityInfo != null)
                return TTService.UpdateActivity(ActivityInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Deserializes into TT_ActivityprefSlotIns. The business layer's message is returned unchanged
    /// on success.
    /// </summary>
    [WebMethod]
    public string InsertActivityPreferredSlots(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_ActivityprefSlotIns oInfo;

            oInfo = (TT_ActivityprefSlotIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_ActivityprefSlotIns));

            if (oInfo != null)
                return TTService.InsertActivityPreferredSlots(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }
    /// <summary>
    /// Forwards five integer filters. A null result gives an empty Days element, the same root as
    /// GetDivisionPeriods.
    /// </summary>
    [WebMethod]
    public string GetActivityPreferredSlots(int ActivitypreferredDaySlotID, int ActivityID, int BoardclassdivisionID, int DayID, int SlotID)
    {
        string xmlData = TTService.GetActivityPreferredSlots(ActivitypreferredDaySlotID, ActivityID, BoardclassdivisionID, DayID, SlotID);
        if (xmlData != null)
            return xmlData;
        else
            return "<Days></Days>";
    }
    /// <summary>
    /// Takes only an id and a name filter, with no flags or dates. A null result gives an empty
    /// FrequencyTypes element.
    /// </summary>
    [WebMethod]
    public string GetFrequencytypes(int FrequencyTypeID, string FrequencyType)
    {
        string xmlData = TTService.GetFrequencytypes(FrequencyTypeID, FrequencyType);
        if (xmlData != null)
            return xmlData;
        else
            return "<FrequencyTypes></FrequencyTypes>";
    }

    /// <summary>
    /// Queries timetables by id, name, date range and active flags. GetTimeTableTmp takes the same
    /// filters for its Tmp query and shares the TT_TimeTableIns empty root.
    /// </summary>
    [WebMethod]
    public string GetTimeTable(int TimeTableID, string TimeTable, string strStartDate, string strEndDate, bool IsActive, bool ShowAllActive)
    {
        if (strStartDate == "") strStartDate = "1900-01-01";
        if (strEndDate == "") strEndDate = "1900-01-01";
        DateTime StartDate = Convert.ToDateTime(strStartDate);
        DateTime EndDate = Convert.ToDateTime(strEndDate);
        string xmlData = TTService.GetTimeTable(TimeTableID, TimeTable , StartDate, EndDate, IsActive, ShowAllActive);
        if (xmlData != null)
            return xmlData;
        else
            return "<TT_TimeTableIns></TT_TimeTableIns>";
    }

    /// <summary>
    /// Reads TT_TimeTableIns. InsertTimeTableTmp reads the same type, so one document can be sent
    /// to either method; only the business call differs.
    /// </summary>
    [WebMethod]
    public string InsertTimeTable(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_TimeTableIns oInfo;

            oInfo = (TT_TimeTableIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_TimeTableIns));

            if (oInfo != null)
                return TTService.InsertTimeTable(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Reads TT_TimeTableInfo, the same update shape that UpdateTimeTableTmp uses.
    /// </summary>
    [WebMethod]
    public string UpdateTimeTable(string XML)
    {
        if (XML != "")
        {
            TT_TimeTableInfo oInfo;

            oInfo = (TT_TimeTableInfo)SerializationUtil.Instance.Deserialize(XML, typeof(TT_TimeTableInfo));

            if (oInfo != null)
                return TTService.UpdateTimeTable(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Chooses which business query to run from TimeTableID, after defaulting and parsing both
    /// dates.
    /// </summary>
    [WebMethod]
    public string GetTimeTableDetail(  int TimeTableDetailID, int TimeTableID, int ActivityID, int StaffAdmissionID , int VenueID , int PeriodID , int BoardclassID , int DivisionID , string strFromDate , string strToDate , bool IsActive , bool ShowAllActive )
    {
        if (strFromDate == "") strFromDate = "1900-01-01";
        if (strToDate == "") strToDate = "1900-01-01";
        DateTime FromDate = Convert.ToDateTime(strFromDate);
        DateTime ToDate = Convert.ToDateTime(strToDate);
        string xmlData;
        // A non-zero TimeTableID queries that timetable's detail rows. Zero switches to the Tmp
        // query with its id filter forced to 0, so TimeTableDetailID is dropped. For example,
        // TimeTableID 0 with TimeTableDetailID 7 calls GetTimeTableDetailTmp(0, ...), and the 7
        // never reaches the business layer.
        if (TimeTableID != 0) 
            xmlData = TTService.GetTimeTableDetail(TimeTableDetailID, TimeTableID, ActivityID, StaffAdmissionID, VenueID, PeriodID, BoardclassID, DivisionID, FromDate, ToDate, IsActive, ShowAllActive);
        else 
            xmlData = TTService.GetTimeTableDetailTmp(0, ActivityID, StaffAdmissionID, VenueID, PeriodID, BoardclassID, DivisionID, FromDate, ToDate, IsActive, ShowAllActive);

        // Both branches share this null fallback, so an empty TT_TimeTableDetailIns element does
        // not show which query ran.
        if (xmlData != null)
            return xmlData;
        else
            return "<TT_TimeTableDetailIns></TT_TimeTableDetailIns>";
    }

    /// <summary>
    /// Deserializes into TT_TimeTableDetailIns, the same type InsertTimeTableDetailTmp reads.
    /// </summary>
    [WebMethod]
    public string InsertTimeTableDetail(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_TimeTableDetailIns oInfo;

            oInfo = (TT_TimeTableDetailIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_TimeTableDetailIns));

            if (oInfo != null)
                return TTService.InsertTimeTableDetail(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Reads TT_TimeTableDetailInfo and forwards it to the detail update.
    /// </summary>
    [WebMethod]
    public string UpdateTimeTableDetail(string XML)
    {
        if (XML != "")
        {
            TT_TimeTableDetailInfo oInfo;

            oInfo = (TT_TimeTableDetailInfo)SerializationUtil.Instance.Deserialize(XML, typeof(TT_TimeTableDetailInfo));

            if (oInfo != null)
                return TTService.UpdateTimeTableDetail(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }


    /// <summary>
    /// Handles parameters the same way as GetTimeTable, but the id is named TimeTableIDtmp and the
    /// Tmp business query runs.
    /// </summary>
    [WebMethod]
    public string GetTimeTableTmp(int TimeTableIDtmp, string TimeTable, string strStartDate, string strEndDate, bool IsActive, bool ShowAllActive)
    {
        if (strStartDate == "") strStartDate = "1900-01-01";
        if (strEndDate == "") strEndDate = "1900-01-01";
        DateTime StartDate = Convert.ToDateTime(strStartDate);
        DateTime EndDate = Convert.ToDateTime(strEndDate);
        string xmlData = TTService.GetTimeTableTmp(TimeTableIDtmp, TimeTable, StartDate, EndDate, IsActive, ShowAllActive);
        if (xmlData != null)
            return xmlData;
        else
            return "<TT_TimeTableIns></TT_TimeTableIns>";
    }

    /// <summary>
    /// Uses the same TT_TimeTableIns shape as InsertTimeTable but calls InsertTimeTableTmp.
    /// </summary>
    [WebMethod]
    public string InsertTimeTableTmp(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_TimeTableIns oInfo;

            oInfo = (TT_TimeTableIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_TimeTableIns));

            if (oInfo != null)
                return TTService.InsertTimeTableTmp(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Reads TT_TimeTableInfo and calls the Tmp update.
    /// </summary>
    [WebMethod]
    public string UpdateTimeTableTmp(string XML)
    {
        if (XML != "")
        {
            TT_TimeTableInfo oInfo;

            oInfo = (TT_TimeTableInfo)SerializationUtil.Instance.Deserialize(XML, typeof(TT_TimeTableInfo));

            if (oInfo != null)
                return TTService.UpdateTimeTableTmp(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Direct entry to the Tmp detail query. Unlike GetTimeTableDetail with TimeTableID 0, this
    /// method passes the caller's TimeTableDetailIDtmp through.
    /// </summary>
    [WebMethod]
    public string GetTimeTableDetailTmp(int TimeTableDetailIDtmp, int ActivityID, int StaffAdmissionID, int VenueID, int PeriodID, int BoardclassID, int DivisionID, string strFromDate, string strToDate, bool IsActive, bool ShowAllActive)
    {
        if (strFromDate == "") strFromDate = "1900-01-01";
        if (strToDate == "") strToDate = "1900-01-01";
        DateTime FromDate = Convert.ToDateTime(strFromDate);
        DateTime ToDate = Convert.ToDateTime(strToDate);
        string xmlData = TTService.GetTimeTableDetailTmp(TimeTableDetailIDtmp, ActivityID, StaffAdmissionID, VenueID, PeriodID, BoardclassID, DivisionID, FromDate, ToDate, IsActive, ShowAllActive);
        if (xmlData != null)
            return xmlData;
        else
            return "<TT_TimeTableDetailIns></TT_TimeTableDetailIns>";
    }

    /// <summary>
    /// Reads TT_TimeTableDetailIns and sends it to the Tmp detail insert.
    /// </summary>
    [WebMethod]
    public string InsertTimeTableDetailTmp(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_TimeTableDetailIns oInfo;

            oInfo = (TT_TimeTableDetailIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_TimeTableDetailIns));

            if (oInfo != null)
                return TTService.InsertTimeTableDetailTmp(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Reads TT_TimeTableDetailInfo and sends it to the Tmp detail update.
    /// </summary>
    [WebMethod]
    public string UpdateTimeTableDetailTmp(string XML)
    {
        if (XML != "")
        {
            TT_TimeTableDetailInfo oInfo;

            oInfo = (TT_TimeTableDetailInfo)SerializationUtil.Instance.Deserialize(XML, typeof(TT_TimeTableDetailInfo));

            if (oInfo != null)
                return TTService.UpdateTimeTableDetailTmp(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }


    /// <summary>
    /// Passes a date range with a board class id and a board-class-division id. A null result
    /// becomes an empty Dates element, the same fallback TestTTAvailable uses.
    /// </summary>
    [WebMethod]
    public string TestTimeTable(string strStartDate, string strEndDate, int BoardclassID, int BoardclassdivisionID)
    {
        if (strStartDate == "") strStartDate = "1900-01-01";
        if (strEndDate == "") strEndDate = "1900-01-01";
        DateTime StartDate = Convert.ToDateTime(strStartDate);
        DateTime EndDate = Convert.ToDateTime(strEndDate);
        string xmlData = TTService.TestTimeTable(StartDate, EndDate, BoardclassID, BoardclassdivisionID);
        if (xmlData != null)
            return xmlData;
        else
            return "<Dates></Dates>";
    }
    /// <summary>
    /// The only method here with no null fallback: the business result, null included, goes
    /// straight back to the caller. Blank dates still default to 1900-01-01 before the call.
    /// </summary>
    [WebMethod]
    public string CreateTimeTable(string TimeTable,string strStartDate, string strEndDate, int BoardclassID) 
    {
        if (strStartDate == "") strStartDate = "1900-01-01";
        if (strEndDate == "") strEndDate = "1900-01-01";
        DateTime StartDate = Convert.ToDateTime(strStartDate);
        DateTime EndDate = Convert.ToDateTime(strEndDate);
        return TTService.CreateTimeTable(TimeTable, StartDate, EndDate, BoardclassID);
    }
    /// <summary>
    /// Passes DivisionID and BoardclassdivisionID as separate arguments, plus a slot. Dates default
    /// like the other range queries.
    /// </summary>
    [WebMethod]
    public string TestTTAvailable(int TimeTableID, string strStartDate, string strEndDate, int BoardclassID, int DivisionID, int BoardclassdivisionID, int SlotID )
    {
        if (strStartDate == "") strStartDate = "1900-01-01";
        if (strEndDate == "") strEndDate = "1900-01-01";
        DateTime StartDate = Convert.ToDateTime(strStartDate);
        DateTime EndDate = Convert.ToDateTime(strEndDate);
        string xmlData = TTService.TestTTAvailable(TimeTableID, StartDate, EndDate, BoardclassID, DivisionID, BoardclassdivisionID, SlotID);
        if (xmlData != null)
            return xmlData;
        else
            return "<Dates></Dates>";
    }

        /// <summary>
        /// Single-date query: a blank strDate becomes 1900-01-01, and the parsed value is passed as
        /// the only date.
        /// </summary>
        [WebMethod]
    public string GetVenuesWithTT(int TimeTableID, int VenueID, int SlotID, string strDate)
    {
        if (strDate == "") strDate = "1900-01-01";
        DateTime Testdate = Convert.ToDateTime(strDate);
        string xmlData = TTService.GetVenuesWithTT(TimeTableID, VenueID, SlotID, Testdate);
        if (xmlData != null)
            return xmlData;
        else
            return "<VenueTTs></VenueTTs>";
    }
    /// <summary>
    /// Staff counterpart of GetVenuesWithTT, keyed by StaffAdmissionID. A null result gives an
    /// empty StaffTTs element.
    /// </summary>
    [WebMethod]
    public string GetStaffWithTT(int TimeTableID, int StaffAdmissionID, int SlotID, string strDate)
    {
        if (strDate == "") strDate = "1900-01-01";
        DateTime Testdate = Convert.ToDateTime(strDate);
        string xmlData = TTService.GetStaffWithTT(TimeTableID, StaffAdmissionID, SlotID, Testdate);
        if (xmlData != null)
            return xmlData;
        else
            return "<StaffTTs></StaffTTs>";
    }
    /// <summary>
    /// Filters by division subject, date, slot, division and activity type. It shares the
    /// StaffSubjects empty root with GetBGD_staff.
    /// </summary>
    [WebMethod]
    public string GetSubject_staff(int DivisionsubjectID, string strDate, int SlotID, int DivisionID,int ActivityTypeID )
    {
        if (strDate == "") strDate = "1900-01-01";
        DateTime Testdate = Convert.ToDateTime(strDate);
        string xmlData = TTService.GetSubject_staff(DivisionsubjectID, Testdate, SlotID, DivisionID, ActivityTypeID);
        if (xmlData != null)
            return xmlData;
        else
            return "<StaffSubjects></StaffSubjects>";
    }
    /// <summary>
    /// Passes only the board class and division ids; no date or flag filtering happens at this
    /// layer.
    /// </summary>
    [WebMethod]
    public string GetBGD_staff(int BoardclassID, int DivisionID)
    {
        string xmlData = TTService.GetBGD_staff(BoardclassID, DivisionID);
        if (xmlData != null)
            return xmlData;
        else
            return "<StaffSubjects></StaffSubjects>";
    }

    /// <summary>
    /// Six integer filters pass through unchanged. A null result becomes an empty
    /// TT_StaffSubjectActivityTypes element.
    /// </summary>
    [WebMethod]
    public string GetStaff_Sub_ActivityType(int StaffSubjectID, int ActivityTypeID, int DivisionsubjectID, int AdmissionID, int BoardclassID , int DivisionID)
    {
        string xmlData = TTService.GetStaff_Sub_ActivityType(StaffSubjectID, ActivityTypeID, DivisionsubjectID, AdmissionID, BoardclassID, DivisionID);
        if (xmlData != null)
            return xmlData;
        else
            return "<TT_StaffSubjectActivityTypes></TT_StaffSubjectActivityTypes>";
    }

    /// <summary>
    /// Deserializes into TT_StaffSubjectActivityTypeIns. Like every insert here, it returns the
    /// business layer's string unaltered on success.
    /// </summary>
    [WebMethod]
    public string InsertStaff_Sub_ActivityType(string InfoXml)
    {
        if (InfoXml != "")
        {
            TT_StaffSubjectActivityTypeIns oInfo;

            oInfo = (TT_StaffSubjectActivityTypeIns)SerializationUtil.Instance.Deserialize(InfoXml, typeof(TT_StaffSubjectActivityTypeIns));

            if (oInfo != null)
                return TTService.InsertStaff_Sub_ActivityType(oInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }


}
