/*
 * Parses an XML list of BankInfo entries into the inherited Items collection. ReadXml first reads
 * the list element's attributes, then steps into the body and walks each child element in turn.
 * Matching children are parsed into new BankInfo objects and appended in document order. Every
 * other child element is skipped.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// List class for BankInfo entries.
    /// </summary>
    
    [XmlRoot("BankIns", IsNullable = false)]
    [System.Serializable]
    public class BankIns : SerializableList
    {
        private int createdBy;
        public int CreatedBy
        {
            get
            {
                return createdBy;
            }
            set
            {
                createdBy = value;
            }

        }

        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);

            // Move from element open to the body
            reader.Read();

            // Read the body
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Matching is by local name only, so a child in any namespace counts if its name
                // equals the BankInfo class name.
                if (reader.LocalName == typeof(BankInfo).Name)
                {
                    BankInfo element = new BankInfo();
                    element.ReadXml(reader);
                    this.Items.Add(element);
                    // This advances past the position where BankInfo.ReadXml leaves the reader, so
                    // the next MoveToContent can reach the following sibling.
                    reader.Read();
                }
                else
                {
                    // Skip consumes the whole unknown subtree. The loop stops at the first
                    // non-element content, normally the list's closing tag.
                    reader.Skip();
                }
            }
        }
    }
}
