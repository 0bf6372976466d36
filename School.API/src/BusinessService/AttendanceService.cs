using System;
using System.Data;
using School.API.BusinessEntity;
using School.API.DataAccess;

namespace School.API.BusinessService
{
    /// <summary>
    /// Business layer over AttendanceDalc. Read methods hand their filters through unchanged. Save
    /// methods unpack a StudentAttendanceIns: its own fields carry the month, class and audit
    /// values, and its items carry one student or one off-day row each. Batches stop at the first
    /// item whose result comes back -1; rows saved before it stay saved.
    /// </summary>
    public class AttendanceService
    {
        AttendanceDalc atdDalc;

        public AttendanceService()
        {
            atdDalc = new AttendanceDalc();
        }

        #region Student attendance

        public string GetStudentAttendance(long AdmissionID, int Month, int SchoolyearID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return atdDalc.GetStudentAttendance(AdmissionID, Month, SchoolyearID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        public string GetStudentAttendanceStatus(int AttendanceHeadID, string AttendanceHead, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return atdDalc.GetStudentAttendanceStatus(AttendanceHeadID, AttendanceHead, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// One row per student item, each carrying its own day, month, year and status. Returns the
        /// last item's id, -1 at the first failure, or -1 when Items is empty.
        /// </summary>
        public long InsertStudentAttendance(StudentAttendanceIns objStudentAttendanceIns)
        {
            long ret = -1;

            foreach (StudentAttendanceInfo objStudentAttendanceInfo in objStudentAttendanceIns.Items)
            {
                ret = atdDalc.InsertStudentAttendance(objStudentAttendanceInfo.AdmissionID, objStudentAttendanceInfo.Day, objStudentAttendanceInfo.Month, objStudentAttendanceInfo.Year, objStudentAttendanceInfo.Status, objStudentAttendanceInfo.CreatedBy);
                if (ret == -1)
                    return ret;
            }

            return ret;
        }

        public string GetClassAttendance(int BoardclassdivisionID, string CurrentDate, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return atdDalc.GetClassAttendance(BoardclassdivisionID, CurrentDate, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        public string GetClassMonthAttendance(int BoardclassdivisionID, int Month, int SchoolyearID, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, short AttendanceTypeID, int AttendanceEntityRecordID, short CardTypeID, string CardTag)
        {
            return atdDalc.GetClassMonthAttendance(BoardclassdivisionID, Month, SchoolyearID, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5, AttendanceTypeID, AttendanceEntityRecordID, CardTypeID, CardTag);
        }

        /// <summary>
        /// Saves the month's working days of the class or division from the header, then each
        /// student's absent and present days from the items. The attendance type, card and Tag4/5
        /// values are the header's; Tag1 to Tag3 are the item's. Returns the last id saved, or -1
        /// at the first failure.
        /// </summary>
        public long InsertClassMonthAttendance(StudentAttendanceIns objStudentAttendanceIns)
        {
            long ret = atdDalc.InsertClassDivMonthDays(objStudentAttendanceIns.SchoolyearboardID, objStudentAttendanceIns.BoardclassID, objStudentAttendanceIns.DivisionID, objStudentAttendanceIns.Workingdays, objStudentAttendanceIns.Divisionlevel, objStudentAttendanceIns.Month, objStudentAttendanceIns.Year, objStudentAttendanceIns.CreatedBy, objStudentAttendanceIns.UserType, objStudentAttendanceIns.UserID, objStudentAttendanceIns.Tagfield1, objStudentAttendanceIns.Tagfield2, objStudentAttendanceIns.Tagfield3, objStudentAttendanceIns.Tagfield4, objStudentAttendanceIns.Tagfield5);
            if (ret == -1)
                return ret;

            foreach (StudentAttendanceInfo objStudentAttendanceInfo in objStudentAttendanceIns.Items)
            {
                ret = atdDalc.InsertClassMonthAttendance(objStudentAttendanceInfo.AdmissionID, objStudentAttendanceInfo.Absentdays, objStudentAttendanceInfo.Presentdays, objStudentAttendanceInfo.Month, objStudentAttendanceInfo.Year, objStudentAttendanceInfo.CreatedBy, objStudentAttendanceIns.AttendanceTypeID, objStudentAttendanceIns.AttendanceEntityRecordID, objStudentAttendanceIns.CardTypeID, objStudentAttendanceIns.CardTag, objStudentAttendanceInfo.Tag1, objStudentAttendanceInfo.Tag2, objStudentAttendanceInfo.Tag3, objStudentAttendanceIns.Tag4, objStudentAttendanceIns.Tag5);
                if (ret == -1)
                    return ret;
            }

            return ret;
        }

        /// <summary>
        /// The freeze day is a header value: BoardclassdivisionID, DivisionID, Month and Day.
        /// </summary>
        public int InsertAttendancefreezdate(StudentAttendanceIns objStudentAttendanceIns)
        {
            return atdDalc.InsertAttendancefreezdate(objStudentAttendanceIns.BoardclassdivisionID, objStudentAttendanceIns.Month, objStudentAttendanceIns.Day, objStudentAttendanceIns.CreatedBy, objStudentAttendanceIns.DivisionID, objStudentAttendanceIns.AttendanceTypeID, objStudentAttendanceIns.AttendanceEntityRecordID, objStudentAttendanceIns.CardTypeID, objStudentAttendanceIns.CardTag, objStudentAttendanceIns.Tag1, objStudentAttendanceIns.Tag2, objStudentAttendanceIns.Tag3, objStudentAttendanceIns.Tag4, objStudentAttendanceIns.Tag5);
        }

        public string GetStudentTerm_DateAttendance(long AdmissionID, string EnrollmentNo, int TermID, string Fromdate, string Todate, int SchoolyearID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, short AttendanceTypeID, int AttendanceEntityRecordID, short CardTypeID, string CardTag)
        {
            return atdDalc.GetStudentTerm_DateAttendance(AdmissionID, EnrollmentNo, TermID, Fromdate, Todate, SchoolyearID, UserType, Search1, Search2, Search3, Search4, Search5, AttendanceTypeID, AttendanceEntityRecordID, CardTypeID, CardTag);
        }

        /// <summary>
        /// The report takes no attendance-type or card filter from its page, so those are sent as
        /// 0 and "", which the procedure reads as "no filter".
        /// </summary>
        public DataSet GetStudent_Attendace_Customrpt_New(long StudentID, int SchoolyearID, long AdmissionID, DateTime Fromdate, DateTime Todate, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, DateTime Birthdate, int ReligionID, string Caste, string Subcaste, int StudentTypeID, string House, int SchoolyearboardID, string Boardclass, int BoardclassdivisionID, string Gender, bool Showall_Gender, string EnrollmentNo, string OldEnrollmentNo, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, string Admissionstatus, string Division, int NotAttended, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, string Month, int TermID, long UserID, string Area, string ReportType, string ColumnName, string OrderByColumnName, string SortByColumnName, string GroupByColumnName, string NotAttendedSelected, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return atdDalc.GetStudent_Attendace_Customrpt_New(StudentID, SchoolyearID, AdmissionID, Fromdate, Todate, Firstname, Lastname, Fathername, Mothername, Guardiansfullname, Birthdate, ReligionID, Caste, Subcaste, StudentTypeID, House, SchoolyearboardID, Boardclass, BoardclassdivisionID, Gender, Showall_Gender, EnrollmentNo, OldEnrollmentNo, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, Admissionstatus, Division, NotAttended, ShowActive, Showall_Active, ShowCanceled, Showall_Canceled, Month, TermID, UserID, Area, ReportType, ColumnName, OrderByColumnName, SortByColumnName, GroupByColumnName, NotAttendedSelected, UserType, Search1, Search2, Search3, Search4, Search5, 0, 0, 0, "");
        }

        #endregion

        #region Auto attendance

        public string GetAutoattendanceType(short AttendanceTypeID, string AttendanceType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return atdDalc.GetAutoattendanceType(AttendanceTypeID, AttendanceType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// One in/out time record per item, saved as by the CreatedBy of the list. Every item is
        /// sent; the last item's message is returned, or "" when Items is empty.
        /// </summary>
        public string InsertstudentattendanceTime(StudentAttendanceTimeIns objStudentAttendanceTimeIns)
        {
            string result = "";

            foreach (StudentAttendanceTimeInfo obj in objStudentAttendanceTimeIns.Items)
            {
                result = atdDalc.InsertstudentattendanceTime(obj.AttendanceId, obj.AdmissionID, obj.AttendanceTypeID, obj.AttendanceEntityRecordID, obj.CardTypeID, obj.CardTag, obj.AttendanceDate, obj.InTime, obj.OutTime, obj.ShiftID, obj.HeadID, obj.InTimeHeadID, obj.OutTimeHeadID, obj.Description, obj.IsFreeze, obj.DeviceType, obj.Tagfield1, obj.Tagfield2, obj.Tagfield3, obj.Tagfield4, obj.Tagfield5, obj.IsActive, obj.SequenceNo, objStudentAttendanceTimeIns.CreatedBy);
            }

            return result;
        }

        public string GetStudentAttendanceTime(string QueryType, long AdmissionID, int SchoolyearID, int BoardclassdivisionID, int DivisionID, DateTime AttendanceDate, string UserType, string AttendanceTypeIDs, string AttendanceEntityRecordIDs, short CardTypeID, string CardTag, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return atdDalc.GetStudentAttendanceTime(QueryType, AdmissionID, SchoolyearID, BoardclassdivisionID, DivisionID, AttendanceDate, UserType, AttendanceTypeIDs, AttendanceEntityRecordIDs, CardTypeID, CardTag, Search1, Search2, Search3, Search4, Search5);
        }

        #endregion

        #region School off days

        /// <summary>
        /// One off-day row per item: board classes or roles with their days in a month. Every item
        /// is sent; the last item's message is returned, or "" when Items is empty.
        /// </summary>
        public string InsertSchooloffdays(StudentAttendanceIns objStudentAttendanceIns)
        {
            string result = "";

            foreach (StudentAttendanceInfo objStudentAttendanceInfo in objStudentAttendanceIns.Items)
            {
                result = atdDalc.InsertSchooloffdays(objStudentAttendanceInfo.SchoolOffdaysID, objStudentAttendanceInfo.Boardclass, objStudentAttendanceInfo.RoleID, objStudentAttendanceInfo.Role, objStudentAttendanceInfo.Year, objStudentAttendanceInfo.Month, objStudentAttendanceInfo.Offdays, objStudentAttendanceInfo.CreatedBy, objStudentAttendanceInfo.Tagfield1, objStudentAttendanceInfo.Tagfield2);
            }

            return result;
        }

        public string GetSchoolOffDays(int SchoolOffdaysID, string Boardclass, int RoleID, string Role, int Year, int Month, string Offdays, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return atdDalc.GetSchoolOffDays(SchoolOffdaysID, Boardclass, RoleID, Role, Year, Month, Offdays, Search1, Search2, Search3, Search4, Search5);
        }

        #endregion
    }
}
