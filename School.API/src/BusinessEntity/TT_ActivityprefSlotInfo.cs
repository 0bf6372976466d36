/*
 * Ties an activity to one day and slot by ID, with an active flag. All values are stored as given.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A preferred day and slot of an activity. ActivitypreferredDaySlotID 0 marks a new one.
    /// </summary>
    [Serializable]
    [XmlRoot("TT_ActivityprefSlotInfo", IsNullable = false)]
    public class TT_ActivityprefSlotInfo : SerializableObject
    {
        #region Fields
        private int activitypreferredDaySlotID;
        private int activityID;
        /// <summary>
        /// slotID and dayID are plain ints; no range check keeps dayID within a week or slotID
        /// within a day's slots.
        /// </summary>
        private int slotID;
        private int dayID;
        /// <summary>
        /// isActive starts as false on a new instance.
        /// </summary>
        private bool isActive;
        #endregion Fields

        #region Properties
        public int ActivitypreferredDaySlotID
        {
            get { return activitypreferredDaySlotID; }
            set { activitypreferredDaySlotID = value; }
        }
        public int ActivityID
        {
            get { return activityID; }
            set { activityID = value; }
        }
        public int SlotID
        {
            get { return slotID; }
            set { slotID = value; }
        }
        public int DayID
        {
            get { return dayID; }
            set { dayID = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        #endregion Properties
    }
}
