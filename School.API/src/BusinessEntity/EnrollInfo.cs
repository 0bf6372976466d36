/*
 * Carries the data for enrolling an admission into a school year, class and division, or for
 * de-enrolling it, as one flat record with no reading logic of its own. Which case a record
 * describes is left to its flags and ids. This class holds them without checking that they agree.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Enrolment or de-enrolment of one admission.
    /// </summary>
    [Serializable]
    [XmlRoot("EnrollInfo", IsNullable = false)]
    public class EnrollInfo : SerializableObject
    {
        #region Fields
        /// <summary>
        /// An int, while the admission and student ids below are longs.
        /// </summary>
        private int deenrollID;
        private long admissionID;
        private long studentID;
        private long deenrollStudentID;
        /// <summary>
        /// Declared int here, though CircularInfo declares its SchoolyearID as long, so values
        /// copied from there must fit in an int.
        /// </summary>
        private int schoolyearID;
        private int boardclassID;
        /// <summary>
        /// Stored alongside BoardclassID and DivisionID. The class does not check that the three
        /// refer to the same class and division.
        /// </summary>
        private int boardclassdivisionID;
        private int divisionID;
        /// <summary>
        /// Short fields such as this one and StudentTypeID hold at most 32767.
        /// </summary>
        private short houseID;
        private short studentTypeID;
        /// <summary>
        /// DateTime is a value type, so this date and the four below read DateTime.MinValue until
        /// they are set. No ordering between them is enforced.
        /// </summary>
        private DateTime applicationdate;
        private DateTime admissiondate;
        private DateTime joiningdate;
        private DateTime enrolldate;
        private DateTime deenrolldate;
        /// <summary>
        /// NewAdmission, Enrolled and Reenroll are independent flags that default to false. Nothing
        /// here prevents contradictory combinations such as NewAdmission and Reenroll both being
        /// true.
        /// </summary>
        private bool newAdmission;
        private bool enrolled;
        private bool reenroll;
        /// <summary>
        /// Independent of IsCanceled, so a record can be both active and canceled unless the code
        /// that fills it prevents that.
        /// </summary>
        private bool isActive;
        private bool isCanceled;
        /// <summary>
        /// Strings default to null, not empty, when they are never set.
        /// </summary>
        private string oldEnrollmentNo;
        private string oldGRnumber;
        private string remark;
        private int createdBy;
        #endregion Fields

        #region Properties
        public int DeenrollID
        {
            get { return deenrollID; }
            set { deenrollID = value; }
        }
        public long AdmissionID
        {
            get { return admissionID; }
            set { admissionID = value; }
        }
        public long StudentID
        {
            get { return studentID; }
            set { studentID = value; }
        }
        public long DeenrollStudentID
        {
            get { return deenrollStudentID; }
            set { deenrollStudentID = value; }
        }
        public int SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }
        public int BoardclassID
        {
            get { return boardclassID; }
            set { boardclassID = value; }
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
        public short HouseID
        {
            get { return houseID; }
            set { houseID = value; }
        }
        public short StudentTypeID
        {
            get { return studentTypeID; }
            set { studentTypeID = value; }
        }
        public DateTime Applicationdate
        {
            get { return applicationdate; }
            set { applicationdate = value; }
        }
        public DateTime Admissiondate
        {
            get { return admissiondate; }
            set { admissiondate = value; }
        }
        public DateTime Joiningdate
        {
            get { return joiningdate; }
            set { joiningdate = value; }
        }
        public DateTime Enrolldate
        {
            get { return enrolldate; }
            set { enrolldate = value; }
        }
        public DateTime Deenrolldate
        {
            get { return deenrolldate; }
            set { deenrolldate = value; }
        }
        public bool NewAdmission
        {
            get { return newAdmission; }
            set { newAdmission = value; }
        }
        public bool Enrolled
        {
            get { return enrolled; }
            set { enrolled = value; }
        }
        public bool Reenroll
        {
            get { return reenroll; }
            set { reenroll = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public bool IsCanceled
        {
            get { return isCanceled; }
            set { isCanceled = value; }
        }
        public string OldEnrollmentNo
        {
            get { return oldEnrollmentNo; }
            set { oldEnrollmentNo = value; }
        }
        public string OldGRnumber
        {
            get { return oldGRnumber; }
            set { oldGRnumber = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        #endregion Properties
    }
}
