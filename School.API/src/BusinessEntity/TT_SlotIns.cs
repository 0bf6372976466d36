using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A batch of TT_SlotInfo slots to insert.
    /// </summary>
    [Serializable]
    [XmlRoot("TT_SlotIns", IsNullable = false)]
    public class TT_SlotIns : SerializableList
    {
        /// <summary>
        /// Reads the attributes, then each TT_SlotInfo child into Items; other elements are
        /// skipped.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(TT_SlotInfo).Name)
                {
                    TT_SlotInfo item = new TT_SlotInfo();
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
