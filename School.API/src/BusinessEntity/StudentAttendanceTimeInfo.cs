/*
 * Holds one student's attendance entry for a day: the card that was read, the date, the in and out
 * times with a head ID for each, plus a freeze flag, a device type, five free text tag fields and
 * a sequence number. Each property reads and writes its own private field with no check or
 * conversion. Any value is stored exactly as given, including null strings and times out of order.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// The in and out time of a student on one day, as recorded by a card or device.
    /// </summary>
    [Serializable]
    [XmlRoot("StudentAttendanceTimeInfo", IsNullable = false)]
    public class StudentAttendanceTimeInfo : SerializableObject
    {
        #region Fields
        /// <summary>
        /// Value type fields start at 0 or false on a new instance, so attendanceId stays 0 until a
        /// caller sets it.
        /// </summary>
        private long attendanceId;
        private long admissionID;
        /// <summary>
        /// attendanceTypeID and cardTypeID are short, so they hold at most 32767; a larger int
        /// needs a cast, which wraps in an unchecked context.
        /// </summary>
        private short attendanceTypeID;
        private int attendanceEntityRecordID;
        private short cardTypeID;
        private string cardTag;
        /// <summary>
        /// The three DateTime fields default to DateTime.MinValue, not null. An unset in or out
        /// time can only be spotted by comparing against that value.
        /// </summary>
        private DateTime attendanceDate;
        private DateTime inTime;
        /// <summary>
        /// Nothing ties outTime to inTime or to attendanceDate, so an out time earlier than the in
        /// time, or on another day, is kept as is.
        /// </summary>
        private DateTime outTime;
        private int shiftID;
        private int headID;
        /// <summary>
        /// inTimeHeadID and outTimeHeadID are plain ints beside headID; no setter keeps the three
        /// in step.
        /// </summary>
        private int inTimeHeadID;
        private int outTimeHeadID;
        private string description;
        private bool isFreeze;
        private string deviceType;
        /// <summary>
        /// tagfield1 to tagfield5 are free strings that start as null until set.
        /// </summary>
        private string tagfield1;
        private string tagfield2;
        private string tagfield3;
        private string tagfield4;
        private string tagfield5;
        private bool isActive;
        /// <summary>
        /// sequenceNo has no range check, so negative or repeated numbers are accepted.
        /// </summary>
        private int sequenceNo;
        #endregion Fields

        #region Properties
        public long AttendanceId
        {
            get { return attendanceId; }
            set { attendanceId = value; }
        }
        public long AdmissionID
        {
            get { return admissionID; }
            set { admissionID = value; }
        }
        public short AttendanceTypeID
        {
            get { return attendanceTypeID; }
            set { attendanceTypeID = value; }
        }
        public int AttendanceEntityRecordID
        {
            get { return attendanceEntityRecordID; }
            set { attendanceEntityRecordID = value; }
        }
        public short CardTypeID
        {
            get { return cardTypeID; }
            set { cardTypeID = value; }
        }
        public string CardTag
        {
            get { return cardTag; }
            set { cardTag = value; }
        }
        public DateTime AttendanceDate
        {
            get { return attendanceDate; }
            set { attendanceDate = value; }
        }
        public DateTime InTime
        {
            get { return inTime; }
            set { inTime = value; }
        }
        public DateTime OutTime
        {
            get { return outTime; }
            set { outTime = value; }
        }
        public int ShiftID
        {
            get { return shiftID; }
            set { shiftID = value; }
        }
        public int HeadID
        {
            get { return headID; }
            set { headID = value; }
        }
        public int InTimeHeadID
        {
            get { return inTimeHeadID; }
            set { inTimeHeadID = value; }
        }
        public int OutTimeHeadID
        {
            get { return outTimeHeadID; }
            set { outTimeHeadID = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public bool IsFreeze
        {
            get { return isFreeze; }
            set { isFreeze = value; }
        }
        public string DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }
        public string Tagfield1
        {
            get { return tagfield1; }
            set { tagfield1 = value; }
        }
        public string Tagfield2
        {
            get { return tagfield2; }
            set { tagfield2 = value; }
        }
        public string Tagfield3
        {
            get { return tagfield3; }
            set { tagfield3 = value; }
        }
        public string Tagfield4
        {
            get { return tagfield4; }
            set { tagfield4 = value; }
        }
        public string Tagfield5
        {
            get { return tagfield5; }
            set { tagfield5 = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public int SequenceNo
        {
            get { return sequenceNo; }
            set { sequenceNo = value; }
        }
        #endregion Properties
    }
}
