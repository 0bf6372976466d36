/*
 * Reads a list of ConfigInfo entries from XML into the inherited Items collection and carries a
 * ModifiedBy value that defaults to 0.
 */
using log4net;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{

    [System.Serializable()]
    [XmlRoot("ConfigIns", IsNullable = false)]
    public class ConfigIns : SerializableList
    {

        private int modifiedBy=0;

        public int ModifiedBy
        {
        get { return modifiedBy;}
        set { modifiedBy = value;}
        }


    public override void  ReadXml(XmlReader reader)
    {
        ReadAttributes(reader);
        reader.Read();
        while (reader.MoveToContent() == XmlNodeType.Element)
        {
            if (reader.LocalName == (typeof(ConfigInfo).Name))
            {
                ConfigInfo objchild = new ConfigInfo();
                objchild.ReadXml(reader);
                Items.Add(objchild);
                reader.Read();
            }
            else
            {
                // Skip moves past the whole unmatched element, children included, so only direct
                // ConfigInfo children are collected.
                reader.Skip();
            }
        }

    }
    }
}
