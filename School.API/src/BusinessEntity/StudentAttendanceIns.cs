/*
 * Reads a run of StudentAttendanceInfo elements from a container into the inherited Items list, in
 * document order. It also carries batch-level fields for the date, class, division, user,
 * attendance type and card data. ReadXml passes the container to ReadAttributes, steps inside, and
 * keeps reading only while the current element is named StudentAttendanceInfo. Unlike the other
 * lists here, it neither skips nor steps over other elements: the first element of another name
 * ends the read, and the reader is left on it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents a collection of <see cref="StudentAttendanceInfo" />.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("StudentAttendanceIns", IsNullable = false)]
    public class StudentAttendanceIns : SerializableList
    {
		#region Private Members
        /// <summary>
        /// Day, Month and Year describe the batch as a byte, a byte and a short, with no check that
        /// they form a real day.
        /// </summary>
        byte day;
        byte month;
        short year;
        /// <summary>
        /// Workingdays is a string, so it is not counted or validated here.
        /// </summary>
        string workingdays;
        int schoolyearboardID;
        int boardclassID;
        string divisionlevel;
        string tagfield1;
        string tagfield2;
        string tagfield3;
        string tagfield4;
        string tagfield5;
        /// <summary>
        /// UserType is text and UserID is a long; nothing here links them to the items' AdmissionID
        /// values.
        /// </summary>
        string userType;
        long userID;
        int createdBy;
        int boardclassdivisionID;
        int divisionID;
        /// <summary>
        /// AttendanceTypeID and CardTypeID are shorts, and CardTag is free text beside them.
        /// </summary>
        short attendanceTypeID;
        int attendanceEntityRecordID;
        short cardTypeID;
        string cardTag;
        string tag1;
        string tag2;
        string tag3;
        string tag4;
        string tag5;
        /// <summary>
        /// Each property is a plain get and set over its field; none of them pushes its value into
        /// the items.
        /// </summary>
        public byte Day
        {
            get { return day; }
            set { day = value; }
        }
        public byte Month
        {
            get { return month; }
            set { month = value; }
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
        public int BoardclassdivisionID
        {
            get { return boardclassdivisionID; }
            set { boardclassdivisionID = value; }
        }
        public int DivisionID
        {
            get { return divisionID; }
            set { divisionID = value; }
        }
        public int SchoolyearboardID
        {
            get { return schoolyearboardID; }
            set { schoolyearboardID = value; }
        }
        public int BoardclassID
        {
            get { return boardclassID; }
            set { boardclassID = value; }
        }
        public string Workingdays
        {
            get { return workingdays; }
            set { workingdays = value; }
        }
        public string Divisionlevel
        {
            get { return divisionlevel; }
            set { divisionlevel = value; }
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

        public string UserType
        {
            get { return userType; }
            set { userType = value; }
        }
        
        public long UserID
        {
            get { return userID; }
            set { userID = value; }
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
        public string Tag4
        {
            get { return tag4; }
            set { tag4 = value; }
        }
        public string Tag5
        {
            get { return tag5; }
            set { tag5 = value; }
        }
        #endregion Properties

        /// <summary>
        /// Reads data from the provided <see cref="XmlReader" />.
        /// </summary>
        /// <param name="reader">The <see cref="XmlReader" /> from which the object is to be deserialized.</param>
        public override void ReadXml(XmlReader reader)
        {
            // Called while the reader sits on the container's start tag, where the container's
            // attributes are.
            ReadAttributes(reader);

            // move past container
            reader.Read();
            // MoveToContent skips whitespace and comments; the name check ends the loop at any
            // element not named StudentAttendanceInfo, as well as at the container's end tag.
            while (reader.MoveToContent() == XmlNodeType.Element && reader.LocalName == typeof(StudentAttendanceInfo).Name)
            {
                StudentAttendanceInfo item = new StudentAttendanceInfo();
                // Where this leaves the reader decides which node the following Read lands on.
                item.ReadXml(reader);
                this.Items.Add(item);
                // Moves one node on before the name check runs again.
                reader.Read();
            }  
        }
    }
}
