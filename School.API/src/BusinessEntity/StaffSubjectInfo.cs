/*
 * Holds one staff-subject assignment as plain properties with no logic. The ID fields are longs,
 * while ActivityTypeID and Createdby are ints.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A subject taught by a staff member. AppliedDate is text, converted to a date when saved.
    /// </summary>
    [Serializable]
    [XmlRoot("StaffSubjectInfo", IsNullable = false)]
    public class StaffSubjectInfo : SerializableObject
    {
        #region Fields
        private long staffSubjectID;
        private long admissionID;
        private long staffBGDID;
        private long divisionsubjectID;
        private int activityTypeID;
        /// <summary>
        /// IsCurrent is a bool, but IsClassTeacher is a string, so the latter is not limited to
        /// true and false and starts null rather than false.
        /// </summary>
        private bool isCurrent;
        private string isClassTeacher;
        /// <summary>
        /// Because it is kept as text, any value is accepted when set, and a malformed date is not
        /// caught at that point.
        /// </summary>
        private string appliedDate;
        /// <summary>
        /// Spelled with a lower-case b, unlike CreatedBy in the other types, so code that looks
        /// members up by name must match this casing.
        /// </summary>
        private int createdby;
        /// <summary>
        /// Six string tags, each null until set.
        /// </summary>
        private string tag1;
        private string tag2;
        private string tag3;
        private string tag4;
        private string tag5;
        private string tag6;
        #endregion Fields

        #region Properties
        public long StaffSubjectID
        {
            get { return staffSubjectID; }
            set { staffSubjectID = value; }
        }
        public long AdmissionID
        {
            get { return admissionID; }
            set { admissionID = value; }
        }
        public long StaffBGDID
        {
            get { return staffBGDID; }
            set { staffBGDID = value; }
        }
        public long DivisionsubjectID
        {
            get { return divisionsubjectID; }
            set { divisionsubjectID = value; }
        }
        public int ActivityTypeID
        {
            get { return activityTypeID; }
            set { activityTypeID = value; }
        }
        public bool IsCurrent
        {
            get { return isCurrent; }
            set { isCurrent = value; }
        }
        public string IsClassTeacher
        {
            get { return isClassTeacher; }
            set { isClassTeacher = value; }
        }
        public string AppliedDate
        {
            get { return appliedDate; }
            set { appliedDate = value; }
        }
        public int Createdby
        {
            get { return createdby; }
            set { createdby = value; }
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
        #endregion Properties
    }
}
