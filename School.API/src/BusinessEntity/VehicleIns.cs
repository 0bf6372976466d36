/*
 * Holds vehicle records along with list level CreatedBy and ModifyBy values, and fills Items from
 * XML child elements.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A batch of VehicleInfo vehicles to save.
    /// </summary>
    [Serializable]
    [XmlRoot("VehicleIns", IsNullable = false)]
    public class VehicleIns : SerializableList
    {
        #region Fields
        /// <summary>
        /// Both user IDs start at 0 and are set independently of each other.
        /// </summary>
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
        /// Reads the attributes, then each VehicleInfo child into Items; other elements are
        /// skipped.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Attributes are taken from the start tag before Read advances into the content.
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Only children whose local name exactly matches the VehicleInfo type name become
                // items. Others are skipped with their whole subtree, so the order of the kept
                // items follows the XML.
                if (reader.LocalName == typeof(VehicleInfo).Name)
                {
                    VehicleInfo item = new VehicleInfo();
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
