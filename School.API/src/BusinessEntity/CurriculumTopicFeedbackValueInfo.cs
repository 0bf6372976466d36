/*
 * Holds one feedback value chosen for a curriculum topic: the feedback type and value by id, the
 * tracker type, and two free tag strings. It is read as a child of CurriculumTopicFeedbackInfo and
 * has no reading logic of its own.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// One feedback value given on a curriculum topic.
    /// </summary>
    [Serializable]
    [XmlRoot("CurriculumTopicFeedbackValueInfo", IsNullable = false)]
    public class CurriculumTopicFeedbackValueInfo : SerializableObject
    {
        #region Fields
        /// <summary>
        /// A byte (0 to 255), matching the type used on CurriculumTopicFeedbackInfo.
        /// </summary>
        private byte trackerTypeID;
        private int feedbackTypeID;
        private int feedbackValueID;
        private string tag1;
        private string tag2;
        #endregion Fields

        #region Properties
        public byte TrackerTypeID
        {
            get { return trackerTypeID; }
            set { trackerTypeID = value; }
        }
        public int FeedbackTypeID
        {
            get { return feedbackTypeID; }
            set { feedbackTypeID = value; }
        }
        public int FeedbackValueID
        {
            get { return feedbackValueID; }
            set { feedbackValueID = value; }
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
        #endregion Properties
    }
}
