/*
 * Reads an EventIns XML element into its item list: attributes are read first, then each EventInfo
 * child element is parsed and added to Items, while the reader advances one node per pass.
 */
using System;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents EventIns Instruction Type
    /// </summary>
    [Serializable]
    [XmlRoot("EventIns", IsNullable = false)]
    public class EventIns : SerializableList
    {
        private bool moveNext;

        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }
        public override void ReadXml(XmlReader reader)
        {
            MoveNext = true;
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {				
				if(reader.LocalName == typeof(EventInfo).Name)
				{		
					EventInfo e = new EventInfo();
					e.ReadXml(reader);
					Items.Add(e);
					// A child EventInfo can report false here, and then the reader is not
					// advanced, so the next loop pass starts from the node where that child
					// stopped reading.
					MoveNext = e.MoveNext;
				}

                if (MoveNext)
                    reader.Read();
            }
        }
    }
}
