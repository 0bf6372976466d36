using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A batch of TT_TimeTableInfo time tables to insert.
    /// </summary>
    [Serializable]
    [XmlRoot("TT_TimeTableIns", IsNullable = false)]
    public class TT_TimeTableIns : SerializableList
    {
        /// <summary>
        /// Reads the attributes, then each TT_TimeTableInfo child into Items; other elements are
        /// skipped.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(TT_TimeTableInfo).Name)
                {
                    TT_TimeTableInfo item = new TT_TimeTableInfo();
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
