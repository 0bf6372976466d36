/*
 * Holds one library subject's ID, name and an action string as plain properties.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A library subject. Action tells a modify call what to do with it.
    /// </summary>
    [Serializable]
    [XmlRoot("Lib_SubjectInfo", IsNullable = false)]
    public class Lib_SubjectInfo : SerializableObject
    {
        #region Fields
        private int subjectID;
        private string subject;
        /// <summary>
        /// Free text with no checks in this class; it is null on a new instance.
        /// </summary>
        private string action;
        #endregion Fields

        #region Properties
        public int SubjectID
        {
            get { return subjectID; }
            set { subjectID = value; }
        }
        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }
        public string Action
        {
            get { return action; }
            set { action = value; }
        }
        #endregion Properties
    }
}
