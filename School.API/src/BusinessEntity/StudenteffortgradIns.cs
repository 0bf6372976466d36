/*
 * Reads a list of StudenteffortgradInfo elements into the inherited Items list and keeps the
 * creator ID as a property.
 */
using System;
using System.Xml;
using School.API.BusinessEntity;
using System.Xml.Serialization;
namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("StudenteffortgradIns", IsNullable = false)]
    public class StudenteffortgradIns : SerializableList
    {
        private int createdby;

        public int Createdby
        {
            get { return createdby; }
            set { createdby = value; }
        }

        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {

                if (reader.LocalName == typeof(StudenteffortgradInfo).Name)
                {
                    StudenteffortgradInfo entity = new StudenteffortgradInfo();
                    entity.ReadXml(reader);
                    this.Items.Add(entity);
                    // Moves off wherever the child's own ReadXml left the reader before the next
                    // loop check.
                    reader.Read();
                }
                else
                {
                    // Skip passes over an unrecognized element together with all its descendants,
                    // so their contents are never examined as possible items.
                    reader.Skip();
                }
            }
        }
    }
}
