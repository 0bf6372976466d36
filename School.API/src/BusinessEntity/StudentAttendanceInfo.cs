/*
 * Holds one attendance record for an admission: a status flag, a role, a board class, the day,
 * month and year, and day lists kept as strings. This class defines no XML reading of its own.
 * StudentAttendanceIns builds one for each StudentAttendanceInfo element it reads and fills it
 * through the ReadXml inherited from SerializableObject. All properties are plain get and set over
 * their fields.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents a student attendance record.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("StudentAttendanceInfo", IsNullable = false)]
    public class StudentAttendanceInfo : SerializableObject
    {
        long studentattendanceID;
        /// <summary>
        /// AdmissionID and StudentattendanceID are long, while RoleID and BoardclassID are int.
        /// </summary>
        long admissionID;
        int roleID;
        /// <summary>
        /// Status is a bare bool; no other field changes with it.
        /// </summary>
        bool status;
        /// <summary>
        /// Role and Boardclass are text kept alongside RoleID and BoardclassID, and nothing keeps
        /// each name in step with its ID.
        /// </summary>
        string role;
        /// <summary>
        /// Offdays, Absentdays and Presentdays are strings, so no count or arithmetic is done on
        /// them here.
        /// </summary>
        string offdays;
        string boardclass;
        string absentdays;
        string presentdays;
        /// <summary>
        /// Day and Month are bytes and Year is a short, kept apart with no combined DateTime and no
        /// check that they form a real day; a Month of 13, or a Day of 31 in a short month, is
        /// stored as given.
        /// </summary>
        byte month;
        byte day;
        short year;
        int createdBy;
        DateTime createDate;
        string tag1;
        string tag2;
        string tag3;
        string tagfield1;
        string tagfield2;
        int boardclassID;
        long schoolOffdaysID;
        #region Properties
        public long SchoolOffdaysID
        {
            get { return schoolOffdaysID; }
            set { schoolOffdaysID = value; }
        }
        public long StudentattendanceID
        {
            get { return studentattendanceID; }
            set { studentattendanceID = value; }
        }
        public long AdmissionID
        {
            get { return admissionID; }
            set { admissionID = value; }
        }
        public int RoleID
        {
            get { return roleID; }
            set { roleID = value; }
        }
        public string Offdays
        {
            get { return offdays; }
            set { offdays = value; }
        }
        public string Role
        {
            get { return role; }
            set { role = value; }
        }
        public string Boardclass
        {
            get { return boardclass; }
            set { boardclass = value; }
        }
        public bool Status
        {
            get { return status; }
            set { status = value; }
        }
        public string Absentdays
        {
            get { return absentdays; }
            set { absentdays = value; }
        }
        public string Presentdays
        {
            get { return presentdays; }
            set { presentdays = value; }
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
        public string Tag1
        {
            get { return tag1; }
            set { tag1 = value; }
        }
        public string Tag2
        {
            get { return tag2; }
            set { tag2 = value; }
        }
        public string Tag3
        {
            get { return tag3; }
            set { tag3 = value; }
        }
        public byte Month
        {
            get { return month; }
            set { month = value; }
        }
        public byte Day
        {
            get { return day; }
            set { day = value; }
        }
        public short Year
        {
            get { return year; }
            set { year = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public DateTime CreateDate
        {
            get { return this.createDate; }
            set { createDate = value; }
        }
        public int BoardclassID
        {
            get { return boardclassID; }
            set { boardclassID = value; }
        }
        #endregion Properties
    }
}
