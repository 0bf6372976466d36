/*
 * Reads a list of CommunicationAttachmentInfo items from XML, handing each child element to the
 * item's own ReadXml and adding the result to the inherited Items list.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
     [Serializable]
    [XmlRootAttribute("CommunicationAttachmentIns", IsNullable=false)]
    public class CommunicationAttachmentIns: SerializableList
    {
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            // Stops at the first node that is not a CommunicationAttachmentInfo element, such as
            // the closing tag, so an empty list adds nothing.
            while (reader.MoveToContent() == XmlNodeType.Element && reader.LocalName == typeof(CommunicationAttachmentInfo).Name)
            {
                CommunicationAttachmentInfo item = new CommunicationAttachmentInfo();
                item.ReadXml(reader);
                Items.Add(item);
                reader.Read();
            }

        }
    }
}
