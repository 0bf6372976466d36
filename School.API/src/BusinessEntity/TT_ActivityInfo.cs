/*
 * Describes a time table activity for one division subject: its type, its date range, its slot
 * type and needed slot count, its frequency, a sequence and the limits on slots per day and
 * continuous slots. The properties pass values straight through, so the class checks no range or
 * limit.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A time table activity of a division subject.
    /// </summary>
    [Serializable]
    [XmlRoot("TT_ActivityInfo", IsNullable = false)]
    public class TT_ActivityInfo : SerializableObject
    {
        #region Fields
        private int activityID;
        private string activityName;
        private int divisionsubjectID;
        private int activityTypeID;
        /// <summary>
        /// startDate and endDate default to DateTime.MinValue, and nothing requires endDate to fall
        /// on or after startDate.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;
        private int slottypeID;
        /// <summary>
        /// requiredSlots, frequencyCount and maxSlotPerDay are plain ints, so zero or negative
        /// values are stored unchecked.
        /// </summary>
        private int requiredSlots;
        private int frequencyTypeID;
        private int frequencyCount;
        private int sequence;
        private int maxSlotPerDay;
        /// <summary>
        /// isContinuous and maxContinuosSlots are separate fields. A limit may be set while the
        /// flag is false, and no code here links the two.
        /// </summary>
        private bool isContinuous;
        private int maxContinuosSlots;
        #endregion Fields

        #region Properties
        public int ActivityID
        {
            get { return activityID; }
            set { activityID = value; }
        }
        public string ActivityName
        {
            get { return activityName; }
            set { activityName = value; }
        }
        public int DivisionsubjectID
        {
            get { return divisionsubjectID; }
            set { divisionsubjectID = value; }
        }
        public int ActivityTypeID
        {
            get { return activityTypeID; }
            set { activityTypeID = value; }
        }
        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }
        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        public int SlottypeID
        {
            get { return slottypeID; }
            set { slottypeID = value; }
        }
        public int RequiredSlots
        {
            get { return requiredSlots; }
            set { requiredSlots = value; }
        }
        public int FrequencyTypeID
        {
            get { return frequencyTypeID; }
            set { frequencyTypeID = value; }
        }
        public int FrequencyCount
        {
            get { return frequencyCount; }
            set { frequencyCount = value; }
        }
        public int Sequence
        {
            get { return sequence; }
            set { sequence = value; }
        }
        public int MaxSlotPerDay
        {
            get { return maxSlotPerDay; }
            set { maxSlotPerDay = value; }
        }
        public bool IsContinuous
        {
            get { return isContinuous; }
            set { isContinuous = value; }
        }
        public int MaxContinuosSlots
        {
            get { return maxContinuosSlots; }
            set { maxContinuosSlots = value; }
        }
        #endregion Properties
    }
}
