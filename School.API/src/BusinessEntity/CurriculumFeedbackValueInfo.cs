/*
 * Holds one value of a feedback type, tied back to that type by FeedbackTypeID, as a flat record
 * with no reading logic of its own. It is read as a child of CurriculumFeedbackTypeInfo.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// One value of a curriculum feedback type. Action ("insert" or "update") tells an update what
    /// to do with it.
    /// </summary>
    [Serializable]
    [XmlRoot("CurriculumFeedbackValueInfo", IsNullable = false)]
    public class CurriculumFeedbackValueInfo : SerializableObject
    {
        #region Fields
        private int feedbackValueID;
        private int feedbackTypeID;
        private string valueName;
        private bool isActive;
        /// <summary>
        /// A free string that this class neither checks nor normalises. A value outside the
        /// expected words, a different letter case, or null is kept exactly as given.
        /// </summary>
        private string action;
        #endregion Fields

        #region Properties
        public int FeedbackValueID
        {
            get { return feedbackValueID; }
            set { feedbackValueID = value; }
        }
        public int FeedbackTypeID
        {
            get { return feedbackTypeID; }
            set { feedbackTypeID = value; }
        }
        public string ValueName
        {
            get { return valueName; }
            set { valueName = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public string Action
        {
            get { return action; }
            set { action = value; }
        }
        #endregion Properties
    }
}
