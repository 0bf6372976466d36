/*
 * Holds two timetable records as plain serializable objects. TT_PeriodInfo groups a period ID with
 * board class, division, day and slot IDs, and TT_ActivityTypeVenueTypeInfo pairs an activity type
 * ID with a venue type ID under its own ID. Both carry an IsActive flag. Every property only reads
 * or writes its private field with no checks, so zero, negative or repeated IDs are stored as
 * given.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// When this is the top object in XML serialization, the root element is named TT_PeriodInfo. A
    /// new instance starts with every ID at 0 and IsActive false until set.
    /// </summary>
    [Serializable]
    [XmlRootAttribute("TT_PeriodInfo", IsNullable = false)]
    public class TT_PeriodInfo : SerializableObject
    {
        private int periodID;

        public int PeriodID
        {
            get { return periodID; }
            set { periodID = value; }
        }

        private int boardclassID;

        public int BoardclassID
        {
            get { return boardclassID; }
            set { boardclassID = value; }
        }

        private int divisionID;

        public int DivisionID
        {
            get { return divisionID; }
            set { divisionID = value; }
        }

        private int dayID;

        public int DayID
        {
            get { return dayID; }
            set { dayID = value; }
        }

        private int slotID;

        public int SlotID
        {
            get { return slotID; }
            set { slotID = value; }
        }

        private bool isActive;

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
    }

    /// <summary>
    /// Follows the TT_PeriodInfo pattern with its own XML root name. The three IDs default to 0 and
    /// the flag to false, and nothing in this code links these IDs to the period record.
    /// </summary>
    [Serializable]
    [XmlRootAttribute("TT_ActivityTypeVenueTypeInfo", IsNullable = false)]
    public class TT_ActivityTypeVenueTypeInfo : SerializableObject
    {
        private int activitytypeVenuetypeID;

        public int ActivitytypeVenuetypeID
        {
            get { return activitytypeVenuetypeID; }
            set { activitytypeVenuetypeID = value; }
        }

        private int activityTypeID;

        public int ActivityTypeID
        {
            get { return activityTypeID; }
            set { activityTypeID = value; }
        }

        private int venueTypeID;

        public int VenueTypeID
        {
            get { return venueTypeID; }
            set { venueTypeID = value; }
        }

        private bool isActive;

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
    }
}
