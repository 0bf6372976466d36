using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A batch of TT_VenueInfo venues to insert.
    /// </summary>
    [Serializable]
    [XmlRoot("TT_VenueIns", IsNullable = false)]
    public class TT_VenueIns : SerializableList
    {
        /// <summary>
        /// Reads the attributes, then each TT_VenueInfo child into Items; other elements are
        /// skipped.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(TT_VenueInfo).Name)
                {
                    TT_VenueInfo item = new TT_VenueInfo();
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
