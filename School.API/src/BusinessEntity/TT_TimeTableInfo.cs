/*
 * Holds one timetable's ID, name text, active flag and date range as plain get/set properties,
 * marked for XML serialization under the TT_TimeTableInfo root name.
 */
using System;

namespace School.API.BusinessEntity
{
    [Serializable()]
    [System.Xml.Serialization.XmlRootAttribute("TT_TimeTableInfo", IsNullable = false)]
    public class TT_TimeTableInfo : SerializableObject
    {
        int timeTableID;
        bool isActive;
        string timeTable;
        /// <summary>
        /// FromDate and ToDate are stored independently, and nothing here requires FromDate to fall
        /// on or before ToDate.
        /// </summary>
        DateTime fromDate;
        DateTime toDate;

        public string TimeTable { get { return timeTable; } set { timeTable = value; } }
        public DateTime FromDate { get { return fromDate; } set { fromDate = value; } }
        public DateTime ToDate { get { return toDate; } set { toDate = value; } }

        public int TimeTableID
        {
            get { return timeTableID; }
            set { timeTableID = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
    }
}
