/*
 * Fills Items with ClasspaperInfo entries read from XML, after ReadAttributes takes the root's
 * attributes, and also carries a Createdby number.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("ClasspaperIns", IsNullable = false)]
    public class ClasspaperIns : SerializableList
    {
        public int createdby;
        public int Createdby
        {
            get { return createdby; }
            set { createdby = value; }
        }
        
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            // Any element with another name ends the loop rather than being skipped, so
            // ClasspaperInfo siblings after it stay unread.
            while (reader.MoveToContent() == System.Xml.XmlNodeType.Element && reader.LocalName == typeof(ClasspaperInfo).Name)
            {
                ClasspaperInfo item = new ClasspaperInfo();
                item.ReadXml(reader);
                Items.Add(item);
                reader.Read();
            }
        }

    }
}
