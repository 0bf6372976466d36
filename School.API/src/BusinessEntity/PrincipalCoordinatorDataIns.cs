/*
 * Reads a list of PrincipalCoordinatorDataInfo items from XML into the inherited Items list and
 * carries a 64-bit creator id for the whole batch.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
     [Serializable]
    [XmlRootAttribute("PrincipalCoordinatorDataIns", IsNullable=false)]
    public class PrincipalCoordinatorDataIns: SerializableList
    {
        private Int64 createdBy;
        public Int64 CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            // Each matching element is parsed by the item itself, and the reader then moves one
            // node on; the loop ends at the first node of any other kind.
            while (reader.MoveToContent() == XmlNodeType.Element && reader.LocalName == typeof(PrincipalCoordinatorDataInfo).Name)
            {
                PrincipalCoordinatorDataInfo item = new PrincipalCoordinatorDataInfo();
                item.ReadXml(reader);
                Items.Add(item);
                reader.Read();
            }
        }

    }
}
