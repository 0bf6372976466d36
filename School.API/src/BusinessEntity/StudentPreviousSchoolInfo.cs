/*
 * Holds a student's previous-school record, made up of identifiers, dates, a certificate number,
 * concession text, audit fields and a Remove flag. It is a serializable object with unchecked
 * get/set properties.
 */
using System;
using System.Xml;
using School.API;

namespace School.API.BusinessEntity
{
     [Serializable]
    [System.Xml.Serialization.XmlRoot("StudentPreviousSchoolInfo", IsNullable = false)]

    public class StudentPreviousSchoolInfo:SerializableObject
    {
        /// <summary>
        /// StudentpreviousschoolID is a 32-bit int while StudentID is Int64. A value above
        /// 2,147,483,647 fits the student field but not this one.
        /// </summary>
        private int studentpreviousschoolID;
        private Int64 studentID;
        /// <summary>
        /// SchoolID is a string, unlike the numeric IDs, so equality is by text: "07" and "7" do
        /// not match.
        /// </summary>
        private String schoolID;
        private String previousschoolname;
        private Int32 boardID;
        private Int32 classID;
        /// <summary>
        /// The joining and leaving dates are neither ordered nor validated, and an unset leaving
        /// date reads as DateTime.MinValue.
        /// </summary>
        private DateTime joiningdate;
        private DateTime leavingdate;
        private String tCNo;
        private String concession;
        private Int32 createdBy;
        /// <summary>
        /// The class does not fill CreateDate or ModifyDate automatically; they hold only what the
        /// caller assigns, or DateTime.MinValue otherwise.
        /// </summary>
        private DateTime createDate;
        private DateTime modifyDate;
        private bool remove;

        /// <summary>
        /// Remove is a plain flag that defaults to false. Nothing in this class acts on it; it is
        /// only carried with the other values.
        /// </summary>
        public bool Remove
        {
            get { return remove; }
            set { remove = value; }
        }

        public int StudentpreviousschoolID
        {
            get { return studentpreviousschoolID; }
            set { studentpreviousschoolID = value; }
        }

        public Int64 StudentID
        {
            get { return studentID; }
            set { studentID = value; }
        }

        public String SchoolID
        {
            get { return schoolID; }
            set { schoolID = value; }
        }

        public String Previousschoolname
        {
            get { return previousschoolname; }
            set { previousschoolname = value; }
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

        public DateTime Joiningdate
        {
            get { return joiningdate; }
            set { joiningdate = value; }
        }

        public DateTime Leavingdate
        {
            get { return leavingdate; }
            set { leavingdate = value; }
        }

        public String TCNo
        {
            get { return tCNo; }
            set { tCNo = value; }
        }

        public String Concession
        {
            get { return concession; }
            set { concession = value; }
        }

        public Int32 CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        public DateTime ModifyDate
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }
    }
}
