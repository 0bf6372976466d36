/*
 * Holds the remarks of one term, with TermID and CreatedBy as list level values, and fills the
 * list from child XML elements.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// The StudentremarksInfo remarks of one term, all by CreatedBy.
    /// </summary>
    [Serializable]
    [XmlRoot("StudentremarksIns", IsNullable = false)]
    public class StudentremarksIns : SerializableList
    {
        #region Fields
        private int termID;
        private int createdBy;
        #endregion Fields

        #region Properties
        public int TermID
        {
            get { return termID; }
            set { termID = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        #endregion Properties

        /// <summary>
        /// Reads the attributes, then each StudentremarksInfo child into Items; other elements are
        /// skipped.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Attributes are read while the reader is still on the start tag, before Read moves
            // inside it.
            ReadAttributes(reader);
            reader.Read();
            // The loop goes on while the next content node is an element, and ends on the list's
            // closing tag.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // The child is matched by exact local name; a name that differs only in case is
                // skipped.
                if (reader.LocalName == typeof(StudentremarksInfo).Name)
                {
                    StudentremarksInfo item = new StudentremarksInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    // Read steps past the node that the item's ReadXml leaves the reader on, so
                    // the loop then tests the next sibling.
                    reader.Read();
                }
                else
                    reader.Skip();
            }
        }
    }
}
