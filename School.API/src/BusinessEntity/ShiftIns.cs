/*
 * Reads a container element whose ShiftInfo children become items in the inherited Items list, in
 * document order, and skips other elements whole. Besides the list, it carries one set of shift
 * fields of its own, kept as plain get/set properties.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents a collection of <see cref="ShiftInfo" />.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("ShiftIns", IsNullable = false)]
    public class ShiftIns :  SerializableList
    {
        #region Private Members
        /// <summary>
        /// These fields sit on the collection itself, apart from the ShiftInfo items in Items, and
        /// nothing here copies them to or from those items.
        /// </summary>
        int shiftID;
        string shift;
        string displayName;
        string description;
        bool isActive;
        /// <summary>
        /// Tag through Tag4 are free strings that start null.
        /// </summary>
        string tag;
        string tag1;
        string tag2;
        string tag3;
        string tag4;
        int createdBy;
        #endregion Private Members

        #region Properties
        public int ShiftID
        {
            get { return shiftID; }
            set { shiftID = value; }
        }
        public string Shift
        {
            get { return shift; }
            set { shift = value; }
        }
        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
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
        public string Tag
        {
            get { return tag; }
            set { tag = value; }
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
        public string Tag3
        {
            get { return tag3; }
            set { tag3 = value; }
        }
        public string Tag4
        {
            get { return tag4; }
            set { tag4 = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        #endregion Properties

        /// <summary>
        /// Reads data from the provided <see cref="XmlReader" />.
        /// </summary>
        /// <param name="reader">The <see cref="XmlReader" /> from which the object is to be deserialized.</param>
        public override void ReadXml(XmlReader reader)
        {
            // Runs while the reader is still on the ShiftIns start tag, where the container's
            // attributes are.
            ReadAttributes(reader);

            // move past container
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(ShiftInfo).Name)
                {
                    ShiftInfo item = new ShiftInfo();
                    item.ReadXml(reader);
                    this.Items.Add(item);
                    // Moves one node on from where the item's ReadXml left the reader before the
                    // loop checks again.
                    reader.Read();
                }
                else
                {
                    // Skip passes the whole element, children included, so elements of other names
                    // add nothing and do not stop the loop.
                    reader.Skip();
                }
            }
        }
    }
}
