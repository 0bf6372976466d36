/*
 * Holds one shift detail row: the shift it belongs to, a day, a start and end time, an active flag
 * and five free-text tags. Every property only reads or writes its private field, so no value is
 * checked or converted on the way in or out.
 */
using System;
using School.API;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Class for handling Shift Info for its CRUD Operations
    /// </summary>
    [Serializable]
    [XmlRoot("ShiftInfo", IsNullable = false)]
    public class ShiftInfo : SerializableObject
    {
        #region Members Properties
        public int CreatedBy
        {
            get { return this.createdBy; }
            set { this.createdBy = value; }
        }
        public int ShiftdetailID
        {
            get { return this.shiftdetailID; }
            set { this.shiftdetailID = value; }
        }
        public int ShiftID
        {
            get { return this.shiftID; }
            set { this.shiftID = value; }
        }
        /// <summary>
        /// A byte, so day values are limited to 0 through 255; TT_VenueMappingsInfo holds its DayID
        /// as an int.
        /// </summary>
        public byte DayID
        {
            get { return this.dayID; }
            set { this.dayID = value; }
        }
        /// <summary>
        /// Full DateTime values; nothing here checks that EndTime falls after StartTime or that
        /// both share a date.
        /// </summary>
        public DateTime StartTime
        {
            get { return this.startTime; }
            set { this.startTime = value; }
        }
        public DateTime EndTime
        {
            get { return this.endTime; }
            set { this.endTime = value; }
        }
        public bool IsActive
        {
            get { return this.isActive; }
            set { this.isActive = value; }
        }
        /// <summary>
        /// Tag through Tag4 are untyped strings that stay null until set.
        /// </summary>
        public string Tag
        {
            get { return this.tag; }
            set { this.tag = value; }
        }
        public string Tag1
        {
            get { return this.tag1; }
            set { this.tag1 = value; }
        }
        public string Tag2
        {
            get { return this.tag2; }
            set { this.tag2 = value; }
        }
        public string Tag3
        {
            get { return this.tag3; }
            set { this.tag3 = value; }
        }
        public string Tag4
        {
            get { return this.tag4; }
            set { this.tag4 = value; }
        }
        #endregion

        #region Contructors
        /// <summary>
        /// Leaves every field at its default, so a new shift has ID 0, IsActive false and both
        /// times at DateTime.MinValue.
        /// </summary>
        public ShiftInfo()
            : base()
        {
        }
        #endregion

        #region Private Members

        private int createdBy;
        private int shiftdetailID;
        private int shiftID;
        private byte dayID;
        private DateTime startTime;
        private DateTime endTime;
        private bool isActive;
        private string tag;
        private string tag1;
        private string tag2;
        private string tag3;
        private string tag4;

        #endregion
    }
}
