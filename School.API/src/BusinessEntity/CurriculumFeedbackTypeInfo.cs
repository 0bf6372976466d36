/*
 * Describes a curriculum feedback type and, when read from XML, collects its
 * CurriculumFeedbackValueInfo children into the inherited Items list. Unlike CircularInfo it has
 * no MoveNext flag, so reading ends only at an end tag or the end of input.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A curriculum feedback type; its CurriculumFeedbackValueInfo values are read into Items.
    /// </summary>
    [Serializable]
    [XmlRoot("CurriculumFeedbackTypeInfo", IsNullable = false)]
    public class CurriculumFeedbackTypeInfo : SerializableList
    {
        #region Fields
        private int feedbackTypeID;
        private string typeName;
        private string description;
        private bool isActive;
        private int createdBy;
        private int modifiedBy;
        #endregion Fields

        #region Properties
        public int FeedbackTypeID
        {
            get { return feedbackTypeID; }
            set { feedbackTypeID = value; }
        }
        public string TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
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
        public int ModifiedBy
        {
            get { return modifiedBy; }
            set { modifiedBy = value; }
        }
        #endregion Properties

        /// <summary>
        /// Reads the attributes, then each CurriculumFeedbackValueInfo child into Items.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Taken while the reader is still on this element's start tag.
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Matched by class name through typeof; elements with other names add nothing to
                // Items.
                if (reader.LocalName == typeof(CurriculumFeedbackValueInfo).Name)
                {
                    CurriculumFeedbackValueInfo item = new CurriculumFeedbackValueInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                // Runs after every element, recognised or not. A single Read steps one node, so an
                // unrecognised element with children is entered rather than skipped, and its child
                // elements are then tested by name as well.
                reader.Read();
            }
        }
    }
}
