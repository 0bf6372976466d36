using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents a collection of <see cref="NationalityInfo" />.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("NationalityIns", IsNullable = false)]
    public class NationalityIns : SerializableList
    {
        /// <summary>
        /// Reads data from the provided <see cref="XmlReader" />.
        /// </summary>
        /// <param name="reader">The <see cref="XmlReader" /> from which the object is to be deserialized.</param>
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);

            // move past container
            reader.Read();
            // Elements named NationalityInfo become items. Any other element is skipped with its
            // children, and the loop ends at the first non-element node, normally the container's
            // end tag.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(NationalityInfo).Name)
                {
                    NationalityInfo item = new NationalityInfo();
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
