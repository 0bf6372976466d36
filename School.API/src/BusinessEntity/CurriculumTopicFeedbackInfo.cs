/*
 * Records feedback on one curriculum topic for a board class and division. When read from XML, it
 * collects each CurriculumTopicFeedbackValueInfo child into the inherited Items list. Reading
 * follows the same pattern as CurriculumFeedbackTypeInfo: attributes first, then child elements
 * until an end tag or the end of input.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Feedback on a curriculum topic for one class and division; its
    /// CurriculumTopicFeedbackValueInfo values are read into Items.
    /// </summary>
    [Serializable]
    [XmlRoot("CurriculumTopicFeedbackInfo", IsNullable = false)]
    public class CurriculumTopicFeedbackInfo : SerializableList
    {
        #region Fields
        private int curriculumPlanUserID;
        private int curriculumTopicID;
        private string curriculumTopicURL;
        private int boardClassID;
        private int divisionID;
        /// <summary>
        /// A byte, so values run from 0 to 255. The same field appears on each
        /// CurriculumTopicFeedbackValueInfo, and nothing here keeps the two in step.
        /// </summary>
        private byte trackerTypeID;
        private string tag1;
        private string tag2;
        #endregion Fields

        #region Properties
        public int CurriculumPlanUserID
        {
            get { return curriculumPlanUserID; }
            set { curriculumPlanUserID = value; }
        }
        public int CurriculumTopicID
        {
            get { return curriculumTopicID; }
            set { curriculumTopicID = value; }
        }
        public string CurriculumTopicURL
        {
            get { return curriculumTopicURL; }
            set { curriculumTopicURL = value; }
        }
        public int BoardClassID
        {
            get { return boardClassID; }
            set { boardClassID = value; }
        }
        public int DivisionID
        {
            get { return divisionID; }
            set { divisionID = value; }
        }
        public byte TrackerTypeID
        {
            get { return trackerTypeID; }
            set { trackerTypeID = value; }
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

        /// <summary>
        /// Reads the attributes, then each CurriculumTopicFeedbackValueInfo child into Items.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            // Leaves the start tag so the loop begins at the first child node.
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(CurriculumTopicFeedbackValueInfo).Name)
                {
                    CurriculumTopicFeedbackValueInfo item = new CurriculumTopicFeedbackValueInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                // Called after every element. One Read moves one node, so an unknown element with
                // children is entered, not skipped, and its children are matched by name in turn.
                reader.Read();
            }
        }
    }
}
