using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A batch of MessageuserInfo message users to save.
    /// </summary>
    [Serializable]
    [XmlRoot("MessageuserIns", IsNullable = false)]
    public class MessageuserIns : SerializableList
    {
        /// <summary>
        /// Reads the attributes, then each MessageuserInfo child into Items; other elements are
        /// skipped.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(MessageuserInfo).Name)
                {
                    MessageuserInfo item = new MessageuserInfo();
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
