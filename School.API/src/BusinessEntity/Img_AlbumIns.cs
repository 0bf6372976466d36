/*
 * Collects albums and album images read from one XML element into the inherited Items list, with
 * CreatedBy and ModifyBy applying to the whole batch. ReadXml walks the children in document
 * order, so both kinds land mixed in one list in the order they appear.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A batch of Img_AlbumInfo albums or Img_AlbumDetailInfo images to save.
    /// </summary>
    [Serializable]
    [XmlRoot("Img_AlbumIns", IsNullable = false)]
    public class Img_AlbumIns : SerializableList
    {
        #region Fields
        private int createdBy;
        private int modifyBy;
        #endregion Fields

        #region Properties
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public int ModifyBy
        {
            get { return modifyBy; }
            set { modifyBy = value; }
        }
        #endregion Properties

        /// <summary>
        /// Reads the attributes, then each Img_AlbumInfo or Img_AlbumDetailInfo child into Items;
        /// other elements are skipped.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Attributes are read first, while the reader still sits on the list's own start tag.
            ReadAttributes(reader);
            // Steps past the start tag so the loop begins at the first child.
            reader.Read();
            // The loop stops at the first content that is not an element, normally the list's end
            // tag.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // LocalName ignores any namespace prefix, and the name comes from typeof, so
                // renaming Img_AlbumInfo changes which element is accepted.
                if (reader.LocalName == typeof(Img_AlbumInfo).Name)
                {
                    Img_AlbumInfo item = new Img_AlbumInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    // Moves past the node where the item's ReadXml stopped, so the next
                    // MoveToContent lands on the following sibling.
                    reader.Read();
                }
                else if (reader.LocalName == typeof(Img_AlbumDetailInfo).Name)
                {
                    Img_AlbumDetailInfo item = new Img_AlbumDetailInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    reader.Read();
                }
                else
                    reader.Skip();
            }
        }
    }
}
