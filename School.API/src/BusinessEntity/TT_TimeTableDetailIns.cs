/*
 * Parses an XML list into TT_TimeTableDetailInfo items and declares no properties of its own
 * beyond the inherited ones.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("TT_TimeTableDetailIns", IsNullable = false)]
    public class TT_TimeTableDetailIns : SerializableList
    {
        #region Methods

        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Children named after TT_TimeTableDetailInfo become items. Any other element is
                // skipped as a whole, and the loop ends at the list's end tag or at text content.
                if (reader.LocalName == typeof(TT_TimeTableDetailInfo).Name)
                {
                    TT_TimeTableDetailInfo objInfo = new TT_TimeTableDetailInfo();
                    objInfo.ReadXml(reader);
                    Items.Add(objInfo);
                    reader.Read();
                }
                else
                    reader.Skip();
            }
        }

        #endregion
    }
}
