/*
 * Fills Items from XML. ReadAttributes takes the root's attributes, and each AreaInfo child is
 * parsed by its own ReadXml and added. Other child elements are skipped whole, and reading stops
 * at the first non-element node, such as the closing tag.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("AreaIns", IsNullable = false)]

    public class AreaIns : SerializableList
    {
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == System.Xml.XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(AreaInfo).Name)
                {
                    AreaInfo item = new AreaInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    reader.Read();
                }
                else
                {
                    reader.Skip();
                }
            }
        }
    }
}
