/*
 * Carries one student's attendance totals for an examination term: working days, days present,
 * authorised and unauthorised leave and late counts, plus the creator and ten free text tags. The
 * properties only pass values to and from their fields, so no total is checked against another.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A student's attendance summary for one examination term.
    /// </summary>
    [Serializable]
    [XmlRoot("StudentExaminationAttendanceSummaryInfo", IsNullable = false)]
    public class StudentExaminationAttendanceSummaryInfo : SerializableObject
    {
        #region Fields
        /// <summary>
        /// The key is a long and starts at 0 on a new instance.
        /// </summary>
        private long studentExaminationAttendaceSummaryID;
        private long admissionID;
        private int termID;
        /// <summary>
        /// The day counts are float, so half days are exact; for example WorkingDays 200 and
        /// DaysPresent 187.5 are stored without rounding. Nothing enforces DaysPresent no greater
        /// than WorkingDays, or that present days and leave add up to the working days.
        /// </summary>
        private float workingDays;
        private float daysPresent;
        private float authorisedLeave;
        private float unAuthorisedLeave;
        /// <summary>
        /// late is a float like the day counts, so fractional values are accepted too.
        /// </summary>
        private float late;
        /// <summary>
        /// createdBy is a long here, so it can hold values past the int range.
        /// </summary>
        private long createdBy;
        /// <summary>
        /// tag1 to tag10 are free strings that start as null until set.
        /// </summary>
        private string tag1;
        private string tag2;
        private string tag3;
        private string tag4;
        private string tag5;
        private string tag6;
        private string tag7;
        private string tag8;
        private string tag9;
        private string tag10;
        #endregion Fields

        #region Properties
        public long StudentExaminationAttendaceSummaryID
        {
            get { return studentExaminationAttendaceSummaryID; }
            set { studentExaminationAttendaceSummaryID = value; }
        }
        public long AdmissionID
        {
            get { return admissionID; }
            set { admissionID = value; }
        }
        public int TermID
        {
            get { return termID; }
            set { termID = value; }
        }
        public float WorkingDays
        {
            get { return workingDays; }
            set { workingDays = value; }
        }
        public float DaysPresent
        {
            get { return daysPresent; }
            set { daysPresent = value; }
        }
        public float AuthorisedLeave
        {
            get { return authorisedLeave; }
            set { authorisedLeave = value; }
        }
        public float UnAuthorisedLeave
        {
            get { return unAuthorisedLeave; }
            set { unAuthorisedLeave = value; }
        }
        public float Late
        {
            get { return late; }
            set { late = value; }
        }
        public long CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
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
        public string Tag6
        {
            get { return tag6; }
            set { tag6 = value; }
        }
        public string Tag7
        {
            get { return tag7; }
            set { tag7 = value; }
        }
        public string Tag8
        {
            get { return tag8; }
            set { tag8 = value; }
        }
        public string Tag9
        {
            get { return tag9; }
            set { tag9 = value; }
        }
        public string Tag10
        {
            get { return tag10; }
            set { tag10 = value; }
        }
        #endregion Properties
    }
}
