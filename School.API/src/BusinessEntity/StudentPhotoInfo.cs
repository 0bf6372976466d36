/*
 * Stores one photo set record for a student and school year: a title, six photo strings, an active
 * flag and the creator. Each property passes its value straight through to its field, with no
 * check on the photos or the IDs.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A set of up to six photos of a student for one school year.
    /// </summary>
    [Serializable]
    [XmlRoot("StudentPhotoInfo", IsNullable = false)]
    public class StudentPhotoInfo : SerializableObject
    {
        #region Fields
        /// <summary>
        /// The record key is a long and starts at 0 on a new instance. studentID is also a long,
        /// while schoolyearID is an int.
        /// </summary>
        private long studentphotoID;
        private long studentID;
        private int schoolyearID;
        private string title;
        /// <summary>
        /// photo1 to photo6 are plain strings; the class neither reads nor checks their contents,
        /// and any of them may stay null.
        /// </summary>
        private string photo1;
        private string photo2;
        private string photo3;
        private string photo4;
        private string photo5;
        private string photo6;
        /// <summary>
        /// isActive starts as false, so a new instance is inactive until the flag is set.
        /// </summary>
        private bool isActive;
        /// <summary>
        /// createdBy is an int here.
        /// </summary>
        private int createdBy;
        #endregion Fields

        #region Properties
        public long StudentphotoID
        {
            get { return studentphotoID; }
            set { studentphotoID = value; }
        }
        public long StudentID
        {
            get { return studentID; }
            set { studentID = value; }
        }
        public int SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        public string Photo1
        {
            get { return photo1; }
            set { photo1 = value; }
        }
        public string Photo2
        {
            get { return photo2; }
            set { photo2 = value; }
        }
        public string Photo3
        {
            get { return photo3; }
            set { photo3 = value; }
        }
        public string Photo4
        {
            get { return photo4; }
            set { photo4 = value; }
        }
        public string Photo5
        {
            get { return photo5; }
            set { photo5 = value; }
        }
        public string Photo6
        {
            get { return photo6; }
            set { photo6 = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        #endregion Properties
    }
}
