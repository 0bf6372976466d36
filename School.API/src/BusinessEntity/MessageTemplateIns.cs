/*
 * Fills Items with MessageTemplateInfo entries read from XML. Each matching child is parsed by its
 * own ReadXml and added, other child elements are skipped whole, and the loop ends at the first
 * non-element node.
 */
using System;
using System.Xml.Serialization;


namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("MessageTemplateIns", IsNullable = false)]
    public class MessageTemplateIns : SerializableList
    {
        //To know whether reach till the end node even child have data or not.
        private bool moveNext;
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == System.Xml.XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(MessageTemplateInfo).Name)
                {
                    MessageTemplateInfo item = new MessageTemplateInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    // Moves one node past wherever MessageTemplateInfo.ReadXml left the reader,
                    // before MoveToContent checks what comes next.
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
