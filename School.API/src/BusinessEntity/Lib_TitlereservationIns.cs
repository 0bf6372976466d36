/*
 * Reads a container element whose Lib_TitlereservationInfo children each become an item in the
 * inherited Items list, in document order. Children of any other name are skipped whole, with
 * their descendants. The loop ends at the first non-element content, normally the container's end
 * tag.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents a collection of Lib_TitlereservationInfo.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("Lib_TitlereservationIns", IsNullable = false)]
    public class Lib_TitlereservationIns : SerializableList
    {
        #region Members
        int createdBy;
        DateTime createDate;
        DateTime modifyDate;
        #endregion Members
        #region Properties
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        public DateTime ModifyDate
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }
        #endregion Properties
        /// <summary>
        /// Reads data from the provided <see cref="XmlReader" />.
        /// </summary>
        /// <param name="reader">The <see cref="XmlReader" /> from which the object is to be deserialized.</param>
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);

            // move past container
            reader.Read();
            // MoveToContent first skips whitespace and comments, so indented XML still works.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(Lib_TitlereservationInfo).Name)
                {
                    Lib_TitlereservationInfo item = new Lib_TitlereservationInfo();
                    item.ReadXml(reader);
                    this.Items.Add(item);
                    // Moves one node on from where the item's ReadXml left the reader before the
                    // loop checks again.
                    reader.Read();
                }
                else
                {
                    // Skip moves past this element and all its children to the next sibling, so
                    // the nested content of an unknown element is never taken for items.
                    reader.Skip();
                }
            }
        }
    }
}
