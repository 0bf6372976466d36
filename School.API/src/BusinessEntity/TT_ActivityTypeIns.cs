using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A batch of TT_ActivityTypeInfo activity types to insert.
    /// </summary>
    [Serializable]
    [XmlRoot("TT_ActivityTypeIns", IsNullable = false)]
    public class TT_ActivityTypeIns : SerializableList
    {
        /// <summary>
        /// Reads the attributes, then each TT_ActivityTypeInfo child into Items; other elements are
        /// skipped.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(TT_ActivityTypeInfo).Name)
                {
                    TT_ActivityTypeInfo item = new TT_ActivityTypeInfo();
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
