/*
 * Reads a list of StaffSubjectInfo items from XML into the inherited Items collection and carries
 * one CreateBy value for the whole list.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents an entity that defines the StaffSubjectIns entity
    /// </summary>
    [Serializable]
    [XmlRoot("StaffSubjectIns", IsNullable = false)]
    public class StaffSubjectIns : SerializableList
    {
        #region Fields

        private int createBy;

        #endregion Fields

        #region Public Properties

        /// <summary>
        /// Gets/Sets the CreateBy
        /// </summary>
        public int CreateBy
        {
            get { return createBy; }
            set { createBy = value; }
        }

        #endregion Public Properties

        #region Public Methods

        public override void ReadXml(System.Xml.XmlReader reader)
        {
            this.ReadAttributes(reader);
            reader.Read();

            // The loop ends at the first non-element content node, such as the container's end
            // tag; Skip drops elements with any other name whole, children included.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(StaffSubjectInfo).Name)
                {
                    StaffSubjectInfo item = new StaffSubjectInfo();
                    item.ReadXml(reader);
                    Items.Add(item);

                    // Advances past the node where the item's ReadXml stopped, before the next
                    // MoveToContent.
                    reader.Read();
                }
                else
                {
                    reader.Skip();
                }
            }
        }

        #endregion Public Methods
    }
}
