/*
 * Holds one venue mapping row that ties a venue to a date, day, slot, board class and division,
 * plus the IDs VenueBGDDateSlotID, VenueDateSlotID and VenueBGDID. Each property only passes its
 * private field through. No range is checked, and nothing checks that Date and DayID agree.
 */
using System;
using School.API;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Class for handling TT_VenueMappings Info for its CRUD Operations
    /// </summary>
    [Serializable]
    [XmlRoot("TT_VenueMappingsInfo", IsNullable = false)]
    public class TT_VenueMappingsInfo : SerializableObject
    {
        #region Member Properties

        /// <summary>
        /// A full DateTime; a mapping whose Date was never set carries DateTime.MinValue.
        /// </summary>
        public DateTime Date
        {
            get { return this.date; }
            set { this.date = value; }
        }
        public int VenueID
        {
            get { return this.venueID; }
            set { this.venueID = value; }
        }
        public int VenueBGDDateSlotID
        {
            get { return this.venueBGDDateSlotID; }
            set { this.venueBGDDateSlotID = value; }
        }
        public int VenueDateSlotID
        {
            get { return this.venueDateSlotID; }
            set { this.venueDateSlotID = value; }
        }
        public int VenueBGDID
        {
            get { return this.venueBGDID; }
            set { this.venueBGDID = value; }
        }
        public int BoardclassID
        {
            get { return this.boardclassID; }
            set { this.boardclassID = value; }
        }
        public int DivisionID
        {
            get { return this.divisionID; }
            set { this.divisionID = value; }
        }
        /// <summary>
        /// Held as an int here, while ShiftInfo keeps DayID as a byte; assigning this value to
        /// ShiftInfo.DayID needs an explicit cast.
        /// </summary>
        public int DayID
        {
            get { return this.dayID; }
            set { this.dayID = value; }
        }
        public int SlotID
        {
            get { return this.slotID; }
            set { this.slotID = value; }
        }
        /// <summary>
        /// Defaults to false, so a newly built mapping is inactive until the flag is set.
        /// </summary>
        public bool IsActive
        {
            get { return this.isActive; }
            set { this.isActive = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Sets nothing: all IDs start at 0, IsActive at false and Date at DateTime.MinValue.
        /// </summary>
        public TT_VenueMappingsInfo()
            : base()
        {
        }
        #endregion

        #region Private Members

        private int venueBGDDateSlotID;
        private int venueDateSlotID;
        private int venueBGDID;
        private int venueID;
        private int boardclassID;
        private int divisionID;
        private int dayID;
        private int slotID;
        private bool isActive;
        private DateTime date;

        #endregion
    }
}
