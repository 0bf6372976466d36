/*
 * Passes time-table requests to a single TimeTableDalc instance and hands back the data layer's
 * result unchanged: a string from every method except the report, which returns a DataSet. Get
 * methods forward their filter arguments as they are. Batch Insert methods walk a wrapper's Items
 * list. For most mapping records, an item ID of 0 selects an insert and any other value an update.
 * Slot types, venues, activities and time tables are always inserted, and each is changed through
 * a separate single-item Update method. A batch stops at the first call that reports an out status
 * of -1 and returns that call's string; otherwise it returns the last call's string.
 */
using School.API.BusinessEntity;
using School.API.DataAccess;
using System;
using System.Data;

namespace School.API.BusinessService
{
    /// <summary>
    /// Every public member is either a pass-through or a loop over pass-throughs. No values are
    /// validated or converted at this level, so the rules on input are whatever the data layer
    /// applies.
    /// </summary>
    public class TimeTableService
    {
        /// <summary>
        /// Set once in the constructor and shared by every method of the same instance; the null
        /// initializer is replaced before any method can run.
        /// </summary>
        TimeTableDalc ttDalc = null;

        /// <summary>
        /// Creates the data-access object eagerly, so building the service also builds a
        /// TimeTableDalc, and any exception from that constructor surfaces here rather than on the
        /// first call.
        /// </summary>
        public TimeTableService()
        {
            ttDalc = new TimeTableDalc();
        }

        #region Period/TimeSlots

        /// <summary>
        /// Filters pass straight through; whether a zero ID acts as a wildcard or as a match is
        /// decided by the data layer, not here.
        /// </summary>
        public string GetDivisionPeriods(int PeriodID, int BoardclassID, int DivisionID, int DayID, int SlotID)
        {
            return ttDalc.GetDivisionPeriods(PeriodID, BoardclassID, DivisionID, DayID, SlotID);
        }

        /// <summary>
        /// Saves a batch of division period records. An item with PeriodID 0 is inserted, and an
        /// item with any other PeriodID, negative included, updates that record. Calls run in list
        /// order, one per item, and a null Items collection makes the foreach throw a
        /// NullReferenceException.
        /// </summary>
        public string InsertDivisionPeriods(TT_PeriodIns objPeriodIns)
        {
            // Starts empty so that an empty Items list returns an empty string without any
            // data-layer call.
            string strError = string.Empty;

            foreach (TT_PeriodInfo objPeriodInfo in objPeriodIns.Items)
            {
                int iStatus;
                // Example: items with PeriodID 0, 14 and 0 produce an insert, an update of 14 and
                // an insert, in that order.
                if (objPeriodInfo.PeriodID == 0)
                {
                    iStatus = 0;
                    strError = ttDalc.InsertDivisionPeriods(objPeriodInfo.BoardclassID, objPeriodInfo.DivisionID, objPeriodInfo.DayID, objPeriodInfo.SlotID, objPeriodInfo.IsActive, out iStatus);
                }
                else
                {
                    iStatus = 0;
                    strError = ttDalc.UpdatePeriods(objPeriodInfo.PeriodID, objPeriodInfo.BoardclassID, objPeriodInfo.DivisionID, objPeriodInfo.DayID, objPeriodInfo.SlotID, objPeriodInfo.IsActive, out iStatus);
                }

                // Only -1 ends the loop. The failing item's string is returned at once, later
                // items are never sent, and calls already made for earlier items are not undone by
                // this method.
                if (iStatus == -1)
                    return strError;
            }

            // strError is overwritten by each item, so a batch that never reports -1 returns only
            // the last item's string. Example: three items returning A, B and C give C.
            return strError;

        }

        #endregion

        #region Activity Type Venue Type

        /// <summary>
        /// Looks up activity type to venue type links; any combination of the three IDs is
        /// forwarded unchanged.
        /// </summary>
        public string GetActivitytypeVenuetype(int ActivitytypeVenuetypeID, int ActivityTypeID, int VenueTypeID)
        {
            return ttDalc.GetActivitytypeVenuetype(ActivitytypeVenuetypeID, ActivityTypeID, VenueTypeID);
        }

        /// <summary>
        /// Same insert-or-update loop as InsertDivisionPeriods, keyed on ActivitytypeVenuetypeID: 0
        /// inserts a new link, and any other value updates the link with that ID.
        /// </summary>
        public string InsertActivitytypeVenuetype(TT_ActivityTypeVenueTypeIns objActivityTypeVenueTypeIns)
        {
            string strError = string.Empty;

            foreach (TT_ActivityTypeVenueTypeInfo objActivityTypeVenueTypeInfo in objActivityTypeVenueTypeIns.Items)
            {
                int iStatus;
                if (objActivityTypeVenueTypeInfo.ActivitytypeVenuetypeID == 0)
                {
                    iStatus = 0;
                    strError = ttDalc.InsertActivitytypeVenuetype(objActivityTypeVenueTypeInfo.ActivityTypeID, objActivityTypeVenueTypeInfo.VenueTypeID, objActivityTypeVenueTypeInfo.IsActive, out iStatus);
                }
                else
                {
                    iStatus = 0;
                    strError = ttDalc.UpdateActivitytypeVenuetype(objActivityTypeVenueTypeInfo.ActivitytypeVenuetypeID, objActivityTypeVenueTypeInfo.ActivityTypeID, objActivityTypeVenueTypeInfo.VenueTypeID, objActivityTypeVenueTypeInfo.IsActive, out iStatus);
                }

                // A -1 from either the insert path or the update path stops the batch, because
                // both calls report status through the same out variable.
                if (iStatus == -1)
                    return strError;
            }

            return strError;
        }

        #endregion

        #region Venue Dates

        /// <summary>
        /// FromDate and ToDate are passed as given, so their order and time-of-day part are the
        /// caller's concern. How IsActive combines with ShowAllActive is settled in the data layer.
        /// </summary>
        public string GetVenueDates(int VenueDateSlotID, int VenueID, int SlotID, DateTime FromDate, DateTime ToDate, bool IsActive, bool ShowAllActive)
        {
            return ttDalc.GetVenueDates(VenueDateSlotID, VenueID, SlotID, FromDate, ToDate, IsActive, ShowAllActive);
        }

        /// <summary>
        /// Takes the shared TT_VenueMappingsIns wrapper but reads only VenueDateSlotID, VenueID,
        /// SlotID, Date and IsActive from each item; BoardclassID and DivisionID are not read here.
        /// </summary>
        public string InsertVenueDates(TT_VenueMappingsIns objVenueMappingsIns)
        {
            string strError = string.Empty;

            foreach (TT_VenueMappingsInfo objVenueMappingsInfo in objVenueMappingsIns.Items)
            {
                int iStatus;
                // VenueDateSlotID 0 means a new row; the other ID fields on the item, such as
                // VenueBGDID, play no part in this choice.
                if (objVenueMappingsInfo.VenueDateSlotID == 0)
                {
                    iStatus = 0;
                    strError = ttDalc.InsertVenueDates(objVenueMappingsInfo.VenueID, objVenueMappingsInfo.SlotID, objVenueMappingsInfo.Date, objVenueMappingsInfo.IsActive, out iStatus);
                }
                else
                {
                    iStatus = 0;
                    strError = ttDalc.UpdateVenueDates(objVenueMappingsInfo.VenueDateSlotID, objVenueMappingsInfo.VenueID, objVenueMappingsInfo.SlotID, objVenueMappingsInfo.Date, objVenueMappingsInfo.IsActive, out iStatus);
                }

                if (iStatus == -1)
                    return strError;
            }

            return strError;
        }

        #endregion

        #region Venue BGD

        /// <summary>
        /// Lookup filtered by BoardclassID, DivisionID, VenueID, DayID and SlotID, all forwarded
        /// unchanged.
        /// </summary>
        public string GetVenueBGD(int VenueBGDID, int BoardclassID, int DivisionID, int VenueID, int DayID, int SlotID)
        {
            return ttDalc.GetVenueBGD(VenueBGDID, BoardclassID, DivisionID, VenueID, DayID, SlotID);
        }

        /// <summary>
        /// Reads the same wrapper type as InsertVenueDates, but chooses insert or update from
        /// VenueBGDID and stores DayID instead of Date. An item built for one of these methods
        /// takes the intended path in the other only if that method's ID field is also set.
        /// </summary>
        public string InsertVenueBGD(TT_VenueMappingsIns objVenueMappingsIns)
        {
            string strError = string.Empty;

            foreach (TT_VenueMappingsInfo objVenueMappingsInfo in objVenueMappingsIns.Items)
            {
                int iStatus;
                if (objVenueMappingsInfo.VenueBGDID == 0)
                {
                    iStatus = 0;
                    strError = ttDalc.InsertVenueBGD(objVenueMappingsInfo.BoardclassID, objVenueMappingsInfo.DivisionID, objVenueMappingsInfo.VenueID, objVenueMappingsInfo.DayID, objVenueMappingsInfo.SlotID, objVenueMappingsInfo.IsActive, out iStatus);
                }
                else
                {
                    iStatus = 0;
                    strError = ttDalc.UpdateVenueBGD(objVenueMappingsInfo.VenueBGDID, objVenueMappingsInfo.BoardclassID, objVenueMappingsInfo.DivisionID, objVenueMappingsInfo.VenueID, objVenueMappingsInfo.DayID, objVenueMappingsInfo.SlotID, objVenueMappingsInfo.IsActive, out iStatus);
                }

                if (iStatus == -1)
                    return strError;
            }

            return strError;
        }

        #endregion

        #region Venue BGD Date

        /// <summary>
        /// Combines the date range and flags of GetVenueDates with the BoardclassID and DivisionID
        /// filters of GetVenueBGD.
        /// </summary>
        public string GetVenueBGDDate(int VenueBGDDateSlotID, int VenueID, int SlotID, DateTime FromDate, DateTime ToDate, int BoardclassID, int DivisionID, bool IsActive, bool ShowAllActive)
        {
            return ttDalc.GetVenueBGDDate(VenueBGDDateSlotID, VenueID, SlotID, FromDate, ToDate, BoardclassID, DivisionID, IsActive, ShowAllActive);
        }

        /// <summary>
        /// Keyed on VenueBGDDateSlotID. This variant stores a Date together with BoardclassID and
        /// DivisionID, so both the date fields and the division fields of each item must be filled.
        /// </summary>
        public string InsertVenueBGDDate(TT_VenueMappingsIns objVenueMappingsIns)
        {
            string strError = string.Empty;

            foreach (TT_VenueMappingsInfo objVenueMappingsInfo in objVenueMappingsIns.Items)
            {
                int iStatus;
                // Example: an item with VenueBGDDateSlotID 0 and VenueBGDID 9 is inserted here,
                // because only VenueBGDDateSlotID is checked.
                if (objVenueMappingsInfo.VenueBGDDateSlotID == 0)
                {
                    iStatus = 0;
                    strError = ttDalc.InsertVenueBGDDate(objVenueMappingsInfo.VenueID, objVenueMappingsInfo.SlotID, objVenueMappingsInfo.Date, objVenueMappingsInfo.BoardclassID, objVenueMappingsInfo.DivisionID, objVenueMappingsInfo.IsActive, out iStatus);
                }
                else
                {
                    iStatus = 0;
                    strError = ttDalc.UpdateVenueBGDDate(objVenueMappingsInfo.VenueBGDDateSlotID, objVenueMappingsInfo.VenueID, objVenueMappingsInfo.SlotID, objVenueMappingsInfo.Date, objVenueMappingsInfo.BoardclassID, objVenueMappingsInfo.DivisionID, objVenueMappingsInfo.IsActive, out iStatus);
                }

                if (iStatus == -1)
                    return strError;
            }

            return strError;
        }

        #endregion

        #region Staff Dates

        /// <summary>
        /// Staff date records are filtered by AdmissionID, SlotID, the date range and the two
        /// flags, all passed through unchanged.
        /// </summary>
        public string GetStaffDates(int StaffDateID, int AdmissionID, int SlotID, DateTime FromDate, DateTime ToDate, bool IsActive, bool ShowAllActive)
        {
            return ttDalc.GetStaffDates(StaffDateID, AdmissionID, SlotID, FromDate, ToDate, IsActive, ShowAllActive);
        }

        /// <summary>
        /// Keyed on StaffDateID, with the same 0-means-insert rule and stop on the first -1 as the
        /// other mapping batches.
        /// </summary>
        public string InsertStaffDates(TT_StaffDateIns objStaffDateIns)
        {
            string strError = string.Empty;

            foreach (TT_StaffDateInfo objStaffDateInfo in objStaffDateIns.Items)
            {
                int iStatus;
                if (objStaffDateInfo.StaffDateID == 0)
                {
                    iStatus = 0;
                    strError = ttDalc.InsertStaffDates(objStaffDateInfo.AdmissionID, objStaffDateInfo.SlotID, objStaffDateInfo.Date, objStaffDateInfo.IsActive, out iStatus);
                }
                else
                {
                    iStatus = 0;
                    strError = ttDalc.UpdateStaffDates(objStaffDateInfo.StaffDateID, objStaffDateInfo.AdmissionID, objStaffDateInfo.SlotID, objStaffDateInfo.Date, objStaffDateInfo.IsActive, out iStatus);
                }

                if (iStatus == -1)
                    return strError;
            }

            return strError;
        }

        #endregion

        #region Slot Types

        /// <summary>
        /// Unlike the mapping batches, no ID is checked: every item is inserted, even one whose
        /// SlottypeID is set. Existing slot types change only through UpdateSlotTypes, one record
        /// at a time.
        /// </summary>
        public string InsertSlotTypes(TT_SlotTypeIns objSlotTypeIns)
        {
            string strError = string.Empty;
            foreach (TT_SlotTypeInfo objSlotTypeInfo in objSlotTypeIns.Items)
            {
                int iStatus = 0;
                strError = ttDalc.InsertSlotTypes(objSlotTypeInfo.Duration, objSlotTypeInfo.Slottype, objSlotTypeInfo.IsActive, out iStatus);
                if (iStatus == -1)
                    return strError;
            }

            return strError;
        }

        /// <summary>
        /// Duration and Slottype are extra filters beside the ID; how a zero or empty filter is
        /// treated is decided by the data layer.
        /// </summary>
        public string GetSlotTypes(int SlottypeID, int Duration, string Slottype, bool IsActive, bool ShowAllActive)
        {
            return ttDalc.GetSlotTypes(SlottypeID, Duration, Slottype, IsActive, ShowAllActive);
        }

        /// <summary>
        /// Single-record update with no status out parameter, so the returned string is the only
        /// sign of the outcome.
        /// </summary>
        public string UpdateSlotTypes(TT_SlotTypeInfo objSlotTypeInfo)
        {
            return ttDalc.UpdateSlotTypes(objSlotTypeInfo.SlottypeID, objSlotTypeInfo.Duration, objSlotTypeInfo.Slottype, objSlotTypeInfo.IsActive);
        }

        #endregion

        #region Slots

        /// <summary>
        /// Every item is inserted. StartTime, EndTime and Sequence are passed as given; whether the
        /// start comes before the end, or whether sequences are unique, is not checked at this
        /// level.
        /// </summary>
        public string InsertSlots(TT_SlotIns objSlotIns)
        {
            string strError = string.Empty;
            foreach (TT_SlotInfo objSlotInfo in objSlotIns.Items)
            {
                int iStatus = 0;
                strError = ttDalc.InsertSlots(objSlotInfo.SlottypeID, objSlotInfo.SlotName, objSlotInfo.StartTime, objSlotInfo.EndTime, objSlotInfo.Sequence, objSlotInfo.IsActive, out iStatus);
                if (iStatus == -1)
                    return strError;
            }

            return strError;
        }

        public string GetSlots(int SlotID, int SlottypeID, string SlotName, bool IsActive, bool ShowAllActive)
        {
            return ttDalc.GetSlots(SlotID, SlottypeID, SlotName, IsActive, ShowAllActive);
        }

        /// <summary>
        /// Sends every field at once, so each field of the item must hold its intended value and
        /// not just the changed ones; an unset field is sent as its default.
        /// </summary>
        public string UpdateSlots(TT_SlotInfo objSlotInfo)
        {
            return ttDalc.UpdateSlots(objSlotInfo.SlotID, objSlotInfo.SlottypeID, objSlotInfo.SlotName, objSlotInfo.StartTime, objSlotInfo.EndTime, objSlotInfo.Sequence, objSlotInfo.IsActive);
        }

        #endregion

        #region Venues

        public string GetVenues(int VenueID, int VenueTypeID, string VenueName, bool IsActive, bool ShowAllActive)
        {
            return ttDalc.GetVenues(VenueID, VenueTypeID, VenueName, IsActive, ShowAllActive);
        }

        /// <summary>
        /// Batch insert only. VenueID on each item is not read, so changing an existing venue
        /// requires UpdateVenues.
        /// </summary>
        public string InsertVenues(TT_VenueIns objVenueIns)
        {
            string strError = string.Empty;
            foreach (TT_VenueInfo objVenueInfo in objVenueIns.Items)
            {
                int iStatus = 0;
                strError = ttDalc.InsertVenues(objVenueInfo.VenueTypeID, objVenueInfo.VenueName, objVenueInfo.IsActive, out iStatus);
                if (iStatus == -1)
                    return strError;
            }

            return strError;
        }

        public string UpdateVenues(TT_VenueInfo objVenueInfo)
        {
            return ttDalc.UpdateVenues(objVenueInfo.VenueID, objVenueInfo.VenueTypeID, objVenueInfo.VenueName, objVenueInfo.IsActive);
        }
        
        #endregion

        #region Venue Types

        public string GetVenueTypes(int VenueTypeID, string VenueType, bool IsActive, bool ShowAllActive)
        {
            return ttDalc.GetVenueTypes(VenueTypeID, VenueType, IsActive, ShowAllActive);
        }

        /// <summary>
        /// Each item contributes only its VenueType text and IsActive; VenueTypeID is not read, so
        /// each item adds a new venue type.
        /// </summary>
        public string InsertVenueTypes(TT_VenueTypeIns objVenueTypeIns)
        {
            string strError = string.Empty;
            foreach (TT_VenueTypeInfo objVenueTypeInfo in objVenueTypeIns.Items)
            {
                int iStatus = 0;
                strError = ttDalc.InsertVenueTypes(objVenueTypeInfo.VenueType, objVenueTypeInfo.IsActive, out iStatus);
                if (iStatus == -1)
                    return strError;
            }

            return strError;
        }

        /// <summary>
        /// The data layer receives the arguments in the order VenueTypeID, IsActive, VenueType,
        /// which differs from the ID, name, flag order that UpdateActivityTypes passes.
        /// </summary>
        public string UpdateVenueTypes(TT_VenueTypeInfo objVenueTypeInfo)
        {
            return ttDalc.UpdateVenueTypes(objVenueTypeInfo.VenueTypeID, objVenueTypeInfo.IsActive, objVenueTypeInfo.VenueType);
        }

        #endregion

        #region Activity Types

        public string GetActivityTypes(int ActivityTypeID, string ActivityType, bool IsActive, bool ShowAllActive)
        {
            return ttDalc.GetActivityTypes(ActivityTypeID, ActivityType, IsActive, ShowAllActive);
        }

        /// <summary>
        /// Each item contributes only its name and IsActive; ActivityTypeID is not read, so each
        /// item adds a new activity type.
        /// </summary>
        public string InsertActivityTypes(TT_ActivityTypeIns objActivityTypeIns)
        {
            string strError = string.Empty;
            foreach (TT_ActivityTypeInfo objActivityTypeInfo in objActivityTypeIns.Items)
            {
                int iStatus = 0;
                strError = ttDalc.InsertActivityTypes(objActivityTypeInfo.ActivityType, objActivityTypeInfo.IsActive, out iStatus);
                if (iStatus == -1)
                    return strError;
            }

            return strError;
        }

        public string UpdateActivityTypes(TT_ActivityTypeInfo objActivityTypeInfo)
        {
            return ttDalc.UpdateActivityTypes(objActivityTypeInfo.ActivityTypeID, objActivityTypeInfo.ActivityType, objActivityTypeInfo.IsActive);
        }

        #endregion

        #region Activity

        /// <summary>
        /// Twelve filters, including the date range, the slot settings and the frequency settings,
        /// are forwarded unchanged to the data layer.
        /// </summary>
        public string GetActivity(int ActivityID, string ActivityName, int BoardclassdivisionID, int DivisionsubjectID, int ActivityTypeID, DateTime StartDate, DateTime EndDate, int SlottypeID, int RequiredSlots, int FrequencyTypeID, int FrequencyCount, int Sequence)
        {
            return ttDalc.GetActivity(ActivityID, ActivityName, BoardclassdivisionID, DivisionsubjectID, ActivityTypeID, StartDate, EndDate, SlottypeID, RequiredSlots, FrequencyTypeID, FrequencyCount, Sequence);
        }

        /// <summary>
        /// Every item is inserted with its scheduling settings: slot type, required slot count,
        /// frequency type and count, sequence, a per-day slot limit, and the continuity flag with
        /// its limit. ActivityID is not read, so existing activities change only through
        /// UpdateActivity.
        /// </summary>
        public string InsertActivity(TT_ActivityIns objActivityIns)
        {
            string strError = string.Empty;
            foreach (TT_ActivityInfo objActivityInfo in objActivityIns.Items)
            {
                int iStatus = 0;
                strError = ttDalc.InsertActivity(objActivityInfo.ActivityName, objActivityInfo.DivisionsubjectID, objActivityInfo.ActivityTypeID, objActivityInfo.StartDate, objActivityInfo.EndDate, objActivityInfo.SlottypeID, objActivityInfo.RequiredSlots, objActivityInfo.FrequencyTypeID, objActivityInfo.FrequencyCount, objActivityInfo.Sequence, objActivityInfo.MaxSlotPerDay, objActivityInfo.IsContinuous, objActivityInfo.MaxContinuosSlots, out iStatus);
                if (iStatus == -1)
                    return strError;
            }

            return strError;
        }

        /// <summary>
        /// Sends the insert's fields plus ActivityID, all together, so a partly filled item sends
        /// defaults for the fields it leaves unset.
        /// </summary>
        public string UpdateActivity(TT_ActivityInfo objActivityInfo)
        {
            return ttDalc.UpdateActivity(objActivityInfo.ActivityID, objActivityInfo.ActivityName, objActivityInfo.DivisionsubjectID, objActivityInfo.ActivityTypeID, objActivityInfo.StartDate, objActivityInfo.EndDate, objActivityInfo.SlottypeID, objActivityInfo.RequiredSlots, objActivityInfo.FrequencyTypeID, objActivityInfo.FrequencyCount, objActivityInfo.Sequence, objActivityInfo.MaxSlotPerDay, objActivityInfo.IsContinuous, objActivityInfo.MaxContinuosSlots);
        }

        /// <summary>
        /// Preferred day and slot records for activities; the five IDs are forwarded unchanged.
        /// </summary>
        public string GetActivityPreferredSlots(int ActivitypreferredDaySlotID, int ActivityID, int BoardclassdivisionID, int DayID, int SlotID)
        {
            return ttDalc.GetActivityPreferredSlots(ActivitypreferredDaySlotID, ActivityID, BoardclassdivisionID, DayID, SlotID);
        }

        /// <summary>
        /// Keyed on ActivitypreferredDaySlotID. Both data-layer calls receive SlotID before DayID,
        /// the reverse of the order in GetActivityPreferredSlots.
        /// </summary>
        public string InsertActivityPreferredSlots(TT_ActivityprefSlotIns objActivityprefSlotIns)
        {
            string strError = string.Empty;

            foreach (TT_ActivityprefSlotInfo objActivityprefSlotInfo in objActivityprefSlotIns.Items)
            {
                int iStatus;
                if (objActivityprefSlotInfo.ActivitypreferredDaySlotID == 0)
                {
                    iStatus = 0;
                    strError = ttDalc.InsertActivityPreferredSlots(objActivityprefSlotInfo.ActivityID, objActivityprefSlotInfo.SlotID, objActivityprefSlotInfo.DayID, objActivityprefSlotInfo.IsActive, out iStatus);
                }
                else
                {
                    iStatus = 0;
                    strError = ttDalc.UpdateActivityPreferredSlots(objActivityprefSlotInfo.ActivitypreferredDaySlotID, objActivityprefSlotInfo.ActivityID, objActivityprefSlotInfo.SlotID, objActivityprefSlotInfo.DayID, objActivityprefSlotInfo.IsActive, out iStatus);
                }

                if (iStatus == -1)
                    return strError;
            }

            return strError;
        }

        #endregion

        #region FrequencyTypes

        /// <summary>
        /// Read-only lookup; this class exposes no insert or update for frequency types.
        /// </summary>
        public string GetFrequencytypes(int FrequencyTypeID, string FrequencyType)
        {
            return ttDalc.GetFrequencytypes(FrequencyTypeID, FrequencyType);
        }

        #endregion

        #region Time Table

        public string GetTimeTable(int TimeTableID, string TimeTable, DateTime StartDate, DateTime EndDate, bool IsActive, bool ShowAllActive)
        {
            return ttDalc.GetTimeTable(TimeTableID, TimeTable, StartDate, EndDate, IsActive, ShowAllActive);
        }

        /// <summary>
        /// Each item's FromDate and ToDate become the new time table's range. TimeTableID is not
        /// read, so every item creates a new time table.
        /// </summary>
        public string InsertTimeTable(TT_TimeTableIns objTimeTableIns)
        {
            string strError = string.Empty;
            foreach (TT_TimeTableInfo objTimeTableInfo in objTimeTableIns.Items)
            {
                int iStatus = 0;
                strError = ttDalc.InsertTimeTable(objTimeTableInfo.TimeTable, objTimeTableInfo.FromDate, objTimeTableInfo.ToDate, objTimeTableInfo.IsActive, out iStatus);
                if (iStatus == -1)
                    return strError;
            }

            return strError;
        }

        /// <summary>
        /// Updates the record named by TimeTableID, sending all of its fields at once.
        /// </summary>
        public string UpdateTimeTable(TT_TimeTableInfo objTimeTableInfo)
        {
            return ttDalc.UpdateTimeTable(objTimeTableInfo.TimeTableID, objTimeTableInfo.TimeTable, objTimeTableInfo.FromDate, objTimeTableInfo.ToDate, objTimeTableInfo.IsActive);
        }

        #endregion

        #region Time Table Detail

        public string GetTimeTableDetail(int TimeTableDetailID, int TimeTableID, int ActivityID, int StaffAdmissionID, int VenueID, int PeriodID, int BoardclassID, int DivisionID, DateTime FromDate, DateTime ToDate, bool IsActive, bool ShowAllActive)
        {
            return ttDalc.GetTimeTableDetail(TimeTableDetailID, TimeTableID, ActivityID, StaffAdmissionID, VenueID, PeriodID, BoardclassID, DivisionID, FromDate, ToDate, IsActive, ShowAllActive);
        }

        /// <summary>
        /// Dispatches each item three ways, in this priority. A positive TimeTableDetail_NAID
        /// updates that NA record whatever TimeTableDetailID holds. Otherwise, TimeTableDetailID 0
        /// inserts, and any other TimeTableDetailID updates the detail row with that ID. Example:
        /// NAID 5 with detail ID 0 updates NA record 5 and inserts nothing.
        /// </summary>
        public string InsertTimeTableDetail(TT_TimeTableDetailIns objTimeTableDetailIns)
        {
            string strError = string.Empty;

            foreach (TT_TimeTableDetailInfo objTimeTableDetailInfo in objTimeTableDetailIns.Items)
            {
                // An NAID of 0 or less falls through to the detail branch. The NA update sends no
                // IsConflict value and returns no status.
                if (objTimeTableDetailInfo.TimeTableDetail_NAID > 0)
                {
                    strError = ttDalc.UpdateTimeTableDetailNA(objTimeTableDetailInfo.TimeTableDetail_NAID, objTimeTableDetailInfo.TimeTableID, objTimeTableDetailInfo.ActivityID, objTimeTableDetailInfo.StaffAdmissionID, objTimeTableDetailInfo.VenueID, objTimeTableDetailInfo.PeriodID, objTimeTableDetailInfo.Date, objTimeTableDetailInfo.IsActive);
                }
                else
                {
                    if (objTimeTableDetailInfo.TimeTableDetailID == 0)
                    {
                        int iStatus = 0;
                        strError = ttDalc.InsertTimeTableDetail(objTimeTableDetailInfo.TimeTableID, objTimeTableDetailInfo.ActivityID, objTimeTableDetailInfo.StaffAdmissionID, objTimeTableDetailInfo.VenueID, objTimeTableDetailInfo.PeriodID, objTimeTableDetailInfo.Date, objTimeTableDetailInfo.IsActive, objTimeTableDetailInfo.IsConflict, out iStatus);

                        // Only the insert path reports status, so this batch stops only when an
                        // insert returns -1; update results just replace strError.
                        if (iStatus == -1)
                            return strError;
                    }
                    else
                    {
                        // Any nonzero TimeTableDetailID, negative included, reaches this update.
                        strError = ttDalc.UpdateTimeTableDetail(objTimeTableDetailInfo.TimeTableDetailID, objTimeTableDetailInfo.TimeTableID, objTimeTableDetailInfo.ActivityID, objTimeTableDetailInfo.StaffAdmissionID, objTimeTableDetailInfo.VenueID, objTimeTableDetailInfo.PeriodID, objTimeTableDetailInfo.Date, objTimeTableDetailInfo.IsActive, objTimeTableDetailInfo.IsConflict);
                    }
                }
            }

            // Returns the string from the last call made, which may have come from any of the
            // three branches.
            return strError;
        }

        /// <summary>
        /// The same call the batch makes for an item with a nonzero detail ID and no positive NAID.
        /// </summary>
        public string UpdateTimeTableDetail(TT_TimeTableDetailInfo objTimeTableDetailInfo)
        {
            return ttDalc.UpdateTimeTableDetail(objTimeTableDetailInfo.TimeTableDetailID, objTimeTableDetailInfo.TimeTableID, objTimeTableDetailInfo.ActivityID, objTimeTableDetailInfo.StaffAdmissionID, objTimeTableDetailInfo.VenueID, objTimeTableDetailInfo.PeriodID, objTimeTableDetailInfo.Date, objTimeTableDetailInfo.IsActive, objTimeTableDetailInfo.IsConflict);
        }

        #endregion

        #region Time Table Temp

        /// <summary>
        /// Mirrors GetTimeTable against the Tmp time table records, keyed by TimeTableIDtmp.
        /// </summary>
        public string GetTimeTableTmp(int TimeTableIDtmp, string TimeTable, DateTime StartDate, DateTime EndDate, bool IsActive, bool ShowAllActive)
        {
            return ttDalc.GetTimeTableTmp(TimeTableIDtmp, TimeTable, StartDate, EndDate, IsActive, ShowAllActive);
        }

        /// <summary>
        /// Same loop as InsertTimeTable but sent to the Tmp insert. It takes the same
        /// TT_TimeTableIns wrapper, so one item list can be given to either method.
        /// </summary>
        public string InsertTimeTableTmp(TT_TimeTableIns objTimeTableIns)
        {
            string strError = string.Empty;
            foreach (TT_TimeTableInfo objTimeTableInfo in objTimeTableIns.Items)
            {
                int iStatus = 0;
                strError = ttDalc.InsertTimeTableTmp(objTimeTableInfo.TimeTable, objTimeTableInfo.FromDate, objTimeTableInfo.ToDate, objTimeTableInfo.IsActive, out iStatus);
                if (iStatus == -1)
                    return strError;
            }

            return strError;
        }

        /// <summary>
        /// Sends the item's TimeTableID as the key of the Tmp record to update.
        /// </summary>
        public string UpdateTimeTableTmp(TT_TimeTableInfo objTimeTableInfo)
        {
            return ttDalc.UpdateTimeTableTmp(objTimeTableInfo.TimeTableID, objTimeTableInfo.TimeTable, objTimeTableInfo.FromDate, objTimeTableInfo.ToDate, objTimeTableInfo.IsActive);
        }

        #endregion

        #region Time Table Detail Temp

        /// <summary>
        /// Like GetTimeTableDetail but without a TimeTableID filter.
        /// </summary>
        public string GetTimeTableDetailTmp(int TimeTableDetailIDtmp, int ActivityID, int StaffAdmissionID, int VenueID, int PeriodID, int BoardclassID, int DivisionID, DateTime FromDate, DateTime ToDate, bool IsActive, bool ShowAllActive)
        {
            return ttDalc.GetTimeTableDetailTmp(TimeTableDetailIDtmp, ActivityID, StaffAdmissionID, VenueID, PeriodID, BoardclassID, DivisionID, FromDate, ToDate, IsActive, ShowAllActive);
        }

        /// <summary>
        /// Every item is inserted, with no NAID or ID dispatch and no IsConflict value, unlike
        /// InsertTimeTableDetail.
        /// </summary>
        public string InsertTimeTableDetailTmp(TT_TimeTableDetailIns objTimeTableDetailIns)
        {
            string strError = string.Empty;
            foreach (TT_TimeTableDetailInfo objTimeTableDetailInfo in objTimeTableDetailIns.Items)
            {
                int iStatus = 0;
                strError = ttDalc.InsertTimeTableDetailTmp(objTimeTableDetailInfo.TimeTableID, objTimeTableDetailInfo.ActivityID, objTimeTableDetailInfo.StaffAdmissionID, objTimeTableDetailInfo.VenueID, objTimeTableDetailInfo.PeriodID, objTimeTableDetailInfo.Date, objTimeTableDetailInfo.IsActive, out iStatus);
                if (iStatus == -1)
                    return strError;
            }

            return strError;
        }

        /// <summary>
        /// Sends the item's TimeTableDetailID as the key of the Tmp detail row; IsConflict is not
        /// sent.
        /// </summary>
        public string UpdateTimeTableDetailTmp(TT_TimeTableDetailInfo objTimeTableDetailInfo)
        {
            return ttDalc.UpdateTimeTableDetailTmp(objTimeTableDetailInfo.TimeTableDetailID, objTimeTableDetailInfo.TimeTableID, objTimeTableDetailInfo.ActivityID, objTimeTableDetailInfo.StaffAdmissionID, objTimeTableDetailInfo.VenueID, objTimeTableDetailInfo.PeriodID, objTimeTableDetailInfo.Date, objTimeTableDetailInfo.IsActive);
        }

        #endregion

        /// <summary>
        /// Forwards a date range with BoardclassID and BoardclassdivisionID, and returns the data
        /// layer's string unchanged.
        /// </summary>
        public string TestTimeTable(DateTime FromDate, DateTime ToDate, int BoardclassID, int BoardclassdivisionID)
        {
            return ttDalc.TestTimeTable(FromDate, ToDate, BoardclassID, BoardclassdivisionID);
        }

        /// <summary>
        /// Takes the name, range and BoardclassID directly rather than a batch wrapper, and returns
        /// the data layer's string unchanged.
        /// </summary>
        public string CreateTimeTable(string TimeTable, DateTime FromDate, DateTime ToDate, int BoardclassID)
        {
            return ttDalc.CreateTimeTable(TimeTable, FromDate, ToDate, BoardclassID);
        }

        /// <summary>
        /// Sends both the separate BoardclassID and DivisionID and the combined
        /// BoardclassdivisionID, so callers must supply both forms consistently.
        /// </summary>
        public string TestTTAvailable(int TimeTableID, DateTime FromDate, DateTime ToDate, int BoardclassID, int DivisionID, int BoardclassdivisionID, int SlotID)
        {
            return ttDalc.TestTTAvailable(TimeTableID, FromDate, ToDate, BoardclassID, DivisionID, BoardclassdivisionID, SlotID);
        }

        /// <summary>
        /// GetVenuesWithTT and GetStaffWithTT take the same shape of arguments: one time table, one
        /// resource ID, a slot and a single Date. They differ only in the resource they pass.
        /// </summary>
        public string GetVenuesWithTT(int TimeTableID, int VenueID, int SlotID, DateTime Date)
        {
            return ttDalc.GetVenuesWithTT(TimeTableID, VenueID, SlotID, Date);
        }

        public string GetStaffWithTT(int TimeTableID, int StaffAdmissionID, int SlotID, DateTime Date)
        {
            return ttDalc.GetStaffWithTT(TimeTableID, StaffAdmissionID, SlotID, Date);
        }

        #region Get Divisionsubject
        /// <summary>
        /// Filters by division subject, a single Date, a slot, a division and an activity type, all
        /// passed through unchanged.
        /// </summary>
        public string GetSubject_staff(int DivisionsubjectID, DateTime Date, int SlotID, int DivisionID, int ActivityTypeID)
        {
            return ttDalc.GetSubject_staff(DivisionsubjectID, Date, SlotID, DivisionID, ActivityTypeID);
        }
        #endregion

        #region GetBGD_staff
        /// <summary>
        /// Takes only BoardclassID and DivisionID, with no date or slot.
        /// </summary>
        public string GetBGD_staff(int BoardclassID, int DivisionID)
        {
            return ttDalc.GetBGD_staff(BoardclassID, DivisionID);
        }
        #endregion

        #region Staff Subject Activitytype
        public string GetStaff_Sub_ActivityType(int StaffSubjectID, int ActivityTypeID, int DivisionsubjectID, int AdmissionID, int BoardclassID, int DivisionID)
        {
            return ttDalc.GetStaff_Sub_ActivityType(StaffSubjectID, ActivityTypeID, DivisionsubjectID, AdmissionID, BoardclassID, DivisionID);
        }

        /// <summary>
        /// Dispatch is reversed from most mapping batches: a positive StaffSubjectActivityTypeID
        /// updates, and 0 or a negative value inserts. Example: IDs 7, 0 and -1 give an update of
        /// 7, an insert and an insert.
        /// </summary>
        public string InsertStaff_Sub_ActivityType(TT_StaffSubjectActivityTypeIns objStaffSubjectActivityTypeIns)
        {
            string strError = string.Empty;

            foreach (TT_StaffSubjectActivityTypeInfo objStaffSubjectActivityTypeInfo in objStaffSubjectActivityTypeIns.Items)
            {
                if (objStaffSubjectActivityTypeInfo.StaffSubjectActivityTypeID > 0)
                {
                    strError = ttDalc.UpdateStaff_Sub_ActivityType(objStaffSubjectActivityTypeInfo.StaffSubjectActivityTypeID, objStaffSubjectActivityTypeInfo.StaffSubjectID, objStaffSubjectActivityTypeInfo.ActivityTypeID, objStaffSubjectActivityTypeInfo.IsActive);
                }
                else
                {
                    int iStatus = 0;
                    strError = ttDalc.InsertStaff_Sub_ActivityType(objStaffSubjectActivityTypeInfo.StaffSubjectID, objStaffSubjectActivityTypeInfo.ActivityTypeID, objStaffSubjectActivityTypeInfo.IsActive, out iStatus);

                    // Only inserts report status, so an update's result can never stop this batch.
                    if (iStatus == -1)
                        return strError;
                }
            }

            return strError;
        }
        #endregion

        #region Report
        /// <summary>
        /// The only method that returns a DataSet rather than a string. TimeTableDetailID and
        /// StaffAdmissionID are long here, where the other methods use int, and the report type,
        /// user type and five search strings are forwarded unchanged.
        /// </summary>
        public DataSet Gettimetable_rpt(long TimeTableDetailID, int TimeTableID, int ActivityID, long StaffAdmissionID, int VenueID, int PeriodID, int BoardclassID, int DivisionID, DateTime FromDate, DateTime ToDate, bool IsActive, bool ShowAllActive, string ReportType, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return ttDalc.Gettimetable_rpt(TimeTableDetailID, TimeTableID, ActivityID, StaffAdmissionID, VenueID, PeriodID, BoardclassID, DivisionID, FromDate, ToDate, IsActive, ShowAllActive, ReportType, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion
    }
}
