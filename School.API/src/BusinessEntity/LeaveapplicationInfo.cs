/*
 * Holds one leave application as a record of identifiers, dates and text fields, marked for
 * runtime serialization and given a fixed XML root name. Every property reads and writes its
 * backing field directly, with no validation, defaulting or cross-field checks, so callers must
 * keep the values consistent themselves.
 */
using System;
using System.Xml;
using School.API;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// The XmlRoot attribute fixes the root element name, so renaming the class does not change the
    /// XML an XmlSerializer writes. IsNullable = false means a null instance is not written as an
    /// xsi:nil root.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot("LeaveapplicationInfo", IsNullable = false)]

    public class LeaveapplicationInfo:SerializableObject
    {
        /// <summary>
        /// The application, applicant and role-user IDs are Int64, while the type, status,
        /// division, board and class IDs are Int32. Changing a width changes the serialized type of
        /// that value.
        /// </summary>
        private Int64 leaveapplicationID;
        private Int64 applicantID;
        private Int64 roleuserID;
        private Int32 leaveTypeID;
        private Int32 leavestatusID;
        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null,
        /// and code that looks for missing dates has to test for that value.
        /// </summary>
        private DateTime applicationdate;
        private DateTime fromdate;
        /// <summary>
        /// Nothing checks that todate falls on or after fromdate, or that either follows
        /// applicationdate, so a reversed range is stored exactly as given.
        /// </summary>
        private DateTime todate;
        /// <summary>
        /// String fields start as null, not empty, until they are assigned.
        /// </summary>
        private String leaveapplicationno;
        private String progress;
        private String conduct;
        private String reason;
        private String remarks;
        private Int32 divisionID;
        private Int32 boardID;
        private Int32 classID;
        /// <summary>
        /// Tag5 to Tag7 are integers and Tag1 to Tag4 are strings, so the numbering does not follow
        /// declaration order. Match these by name, not by position.
        /// </summary>
        private Int32 tag5;
        private Int32 tag6;
        private Int32 tag7;
        private String tag1;
        private String tag2;
        private String tag3;
        private String tag4;

        public Int64 LeaveapplicationID
        {
            get { return leaveapplicationID; }
            set { leaveapplicationID = value; }
        }

        public Int64 ApplicantID
        {
            get { return applicantID; }
            set { applicantID = value; }
        }

        public Int64 RoleuserID
        {
            get { return roleuserID; }
            set { roleuserID = value; }
        }

        /// <summary>
        /// The Int32 setters accept zero and negative values. Zero is also what an unassigned ID
        /// reads as, so a 0 cannot be told apart from "never set".
        /// </summary>
        public Int32 LeaveTypeID
        {
            get { return leaveTypeID; }
            set { leaveTypeID = value; }
        }

        public Int32 LeavestatusID
        {
            get { return leavestatusID; }
            set { leavestatusID = value; }
        }

        public DateTime Applicationdate
        {
            get { return applicationdate; }
            set { applicationdate = value; }
        }

        public DateTime Fromdate
        {
            get { return fromdate; }
            set { fromdate = value; }
        }

        public DateTime Todate
        {
            get { return todate; }
            set { todate = value; }
        }

        public String Leaveapplicationno
        {
            get { return leaveapplicationno; }
            set { leaveapplicationno = value; }
        }

        public String Progress
        {
            get { return progress; }
            set { progress = value; }
        }

        public String Conduct
        {
            get { return conduct; }
            set { conduct = value; }
        }

        public String Reason
        {
            get { return reason; }
            set { reason = value; }
        }

        public String Remarks
        {
            get { return remarks; }
            set { remarks = value; }
        }

        public Int32 DivisionID
        {
            get { return divisionID; }
            set { divisionID = value; }
        }

        public Int32 BoardID
        {
            get { return boardID; }
            set { boardID = value; }
        }

        public Int32 ClassID
        {
            get { return classID; }
            set { classID = value; }
        }

        public Int32 Tag5
        {
            get { return tag5; }
            set { tag5 = value; }
        }

        public Int32 Tag6
        {
            get { return tag6; }
            set { tag6 = value; }
        }

        public Int32 Tag7
        {
            get { return tag7; }
            set { tag7 = value; }
        }

        public String Tag1
        {
            get { return tag1; }
            set { tag1 = value; }
        }

        public String Tag2
        {
            get { return tag2; }
            set { tag2 = value; }
        }

        public String Tag3
        {
            get { return tag3; }
            set { tag3 = value; }
        }

        public String Tag4
        {
            get { return tag4; }
            set { tag4 = value; }
        }
    }
}
