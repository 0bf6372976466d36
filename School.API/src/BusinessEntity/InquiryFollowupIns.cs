/*
 * Deserializes an InquiryFollowupIns list from XML. The base class reads the root element's
 * attributes first. Each child element named like the InquiryFollowupInfo type is then parsed by
 * that type and added to Items, and any other child element is skipped whole.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
namespace School.API.BusinessEntity
{
    [System.Xml.Serialization.XmlRootAttribute("InquiryFollowupIns", IsNullable=false)]
    [System.Serializable()]

    public class InquiryFollowupIns:SerializableList
    {
        private int createdby;
        public int Createdby
        {
            get
            {
                return this.createdby; 
            }
            set
            {
                this.createdby = value; 
            }
        }
                
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);

            reader.Read();
            // The loop ends once MoveToContent lands on a node that is not an element, such as the
            // list's closing tag.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(InquiryFollowupInfo).Name)
                {
                    InquiryFollowupInfo item = new InquiryFollowupInfo();
                    item.ReadXml(reader);
                    this.Items.Add(item);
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
