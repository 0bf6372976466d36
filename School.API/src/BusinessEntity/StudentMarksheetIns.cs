/*
 * Holds the marksheet rows of one paper, with PaperID and ClasspaperID as list level values, and
 * rebuilds that list from XML.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// The StudentMarksheetInfo marks of the students for one paper.
    /// </summary>
    [Serializable]
    [XmlRoot("StudentMarksheetIns", IsNullable = false)]
    public class StudentMarksheetIns : SerializableList
    {
        #region Fields
        private long paperID;
        private long classpaperID;
        #endregion Fields

        #region Properties
        public long PaperID
        {
            get { return paperID; }
            set { paperID = value; }
        }
        public long ClasspaperID
        {
            get { return classpaperID; }
            set { classpaperID = value; }
        }
        #endregion Properties

        /// <summary>
        /// Reads the attributes, then each StudentMarksheetInfo child into Items; other elements
        /// are skipped.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Attributes sit on the start tag, so they have to be read before Read moves past it.
            ReadAttributes(reader);
            reader.Read();
            // MoveToContent skips whitespace and comments. The loop ends when it reaches the
            // closing tag of the list, and the reader is left on that tag.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Matching uses the local name only, so a namespace prefix is ignored, and the
                // comparison is case sensitive. For example, with the children
                // StudentMarksheetInfo, Note and StudentMarksheetInfo, Items gets two rows in
                // order and Note is skipped.
                if (reader.LocalName == typeof(StudentMarksheetInfo).Name)
                {
                    StudentMarksheetInfo item = new StudentMarksheetInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    // This steps past the node that the item's ReadXml leaves the reader on, so
                    // the next sibling can be tested.
                    reader.Read();
                }
                else
                    reader.Skip();
            }
        }
    }
}
