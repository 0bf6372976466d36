/*
 * Carries one event type's fields and, as a list, the EventTemplateInfo entries nested inside its
 * XML element. ReadXml takes the root attributes while the reader is still on the root, then steps
 * inside. It walks the child elements in turn, building an EventTemplateInfo for each one whose
 * local name matches and adding it to Items. The reader advances after every child, because
 * MoveNext is set true at the start and nothing in the loop changes it.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace School.API.BusinessEntity
{
    [Serializable()]
    [System.Xml.Serialization.XmlRootAttribute("EventTypeInfo", IsNullable = false)]
    public class EventTypeInfo : SerializableList
    {
        int eventtypeID;
        string name;
        string description;
        bool isActive;
        int sequenceNo;
        int priority;
        string tagfield;
        string tagfield1;
        int createdby;
        int modifyby;
        /// <summary>
        /// Set true at the start of ReadXml and tested after each child to decide whether the
        /// reader steps forward.
        /// </summary>
        bool moveNext;

        public int EventtypeID
        {
            get { return eventtypeID; }
            set { eventtypeID = value; }
        }
        public string Name
        {
            get 
            {
				return name; 
            }
            set { name = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public int SequenceNo
        {
            get { return sequenceNo; }
            set { sequenceNo = value; }
        }
        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }
        public string Tagfield
        {
            get { return tagfield; }
            set { tagfield = value; }
        }
        public string Tagfield1
        {
            get { return tagfield1; }
            set { tagfield1 = value; }
        }
        public int Createdby
        {
            get { return createdby; }
            set { createdby = value; }
        }
        public int Modifyby
        {
            get { return modifyby; }
            set { modifyby = value; }
        }
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }

        public override void ReadXml(XmlReader reader)
        {

			MoveNext = true; // IF OBJECT CONTAINS CHILD OBJECT THEN READ NEXT ELEMENT

            ReadAttributes(reader);
            reader.Read();

            // MoveToContent skips whitespace and comments, and the loop stops at the first
            // non-element node, such as the container's end tag.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(EventTemplateInfo).Name)
                {
                    EventTemplateInfo item = new EventTemplateInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }

                // For a child with another name, this Read moves one node forward, into or past
                // that element, rather than over its whole subtree.
                if (MoveNext)
                    reader.Read();

            }
        }
    }
}
