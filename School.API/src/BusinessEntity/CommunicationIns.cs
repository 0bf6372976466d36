/*
 * Collects CommunicationInfo children from XML into Items. Each child's MoveNext flag decides
 * whether the reader is advanced after it, and the last flag stays visible through MoveNext.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("CommunicationIns", IsNullable = false)]
    public class CommunicationIns : SerializableList
    {
        bool moveNext;

        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }

        public override void ReadXml(XmlReader reader)
        {
            // Reset on every call, so a reused instance starts out advancing past its children.
            moveNext = true;
            ReadAttributes(reader);
            reader.Read();

            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(CommunicationInfo).Name)
                {
                    CommunicationInfo communicationInfo = new CommunicationInfo();
                    communicationInfo.ReadXml(reader);
                    this.Items.Add(communicationInfo);
                    // False from the child leaves the reader where the child stopped, so that node
                    // is inspected on the next pass.
                    MoveNext = communicationInfo.MoveNext;
                }
                else
                    moveNext = true;
                // Unknown elements restore moveNext so the reader always steps past them.
                if (moveNext)
                    reader.Read();
            }

        }
    }




}
