using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A batch of TT_ActivityprefSlotInfo preferred slots to save.
    /// </summary>
    [Serializable]
    [XmlRoot("TT_ActivityprefSlotIns", IsNullable = false)]
    public class TT_ActivityprefSlotIns : SerializableList
    {
        /// <summary>
        /// Reads the attributes, then each TT_ActivityprefSlotInfo child into Items; other elements
        /// are skipped.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(TT_ActivityprefSlotInfo).Name)
                {
                    TT_ActivityprefSlotInfo item = new TT_ActivityprefSlotInfo();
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
