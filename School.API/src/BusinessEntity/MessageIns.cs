/*
 * Reads a list of MessageInfo items from XML into the inherited Items list, one child element at a
 * time, and also exposes a settable MoveNext flag.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
     [Serializable]
    [XmlRootAttribute("MessageIns", IsNullable=false)]
    public class MessageIns : SerializableList
    {
        private Boolean moveNext;
        public Boolean MoveNext 
        {
            get { return moveNext; }
            set { moveNext = value; } 
        }
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            // Reading ends at the first node that is not a MessageInfo element, and the reader is
            // left on that node rather than past it.
            while (reader.MoveToContent() == XmlNodeType.Element && reader.LocalName == typeof(MessageInfo).Name)
            {
                MessageInfo item = new MessageInfo();
                item.ReadXml(reader);
                Items.Add(item);
                reader.Read();
            }
        }
    }
}
