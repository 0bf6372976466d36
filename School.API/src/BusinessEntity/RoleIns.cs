/*
 * Reads a list of RoleInfo elements into the inherited Items list and keeps creation stamps as
 * properties. Each RoleInfo child reads itself, and its MoveNext value, copied after that read,
 * decides whether this loop advances the reader.
 */
using System;
using System.Xml;
using School.API.BusinessEntity;
using System.Xml.Serialization;
namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("RoleIns", IsNullable = false)]
    public class RoleIns : SerializableList
    {

        private int createdBy;
        private DateTime createDate;
        private bool moveNext;

        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }

        public override void ReadXml(XmlReader reader)
        {

            this.MoveNext = true;
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {

                if (reader.LocalName == typeof(RoleInfo).Name)
                {
                    RoleInfo entity = new RoleInfo();
                    entity.ReadXml(reader);
                    this.Items.Add(entity);
                    // If the child's read ends with MoveNext false, no Read follows, so the node
                    // the reader now sits on is examined on the next pass.
                    this.MoveNext = entity.MoveNext;

                }
                else
                {
                    // Any other element restores true, so it is passed with a single Read.
                    this.MoveNext = true;
                }
                // Advances unless the child just read left MoveNext false.
                if (this.MoveNext) reader.Read();
            }
        }
    }
}
