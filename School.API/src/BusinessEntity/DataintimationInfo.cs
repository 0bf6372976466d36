/*
 * Holds IDs, a read flag and five text tags for one data intimation entry. Its ReadXml only sets
 * MoveNext: it walks forward node by node from the root's first child and records whether a nested
 * DataIntimationInfo element turns up before the walk leaves element nodes. The property values
 * are not filled by the loop itself.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("DataIntimationInfo", IsNullable = false)]
    public class DataIntimationInfo : SerializableList
    {
        private long usernewrecordID;
        public long UsernewrecordID
        {
            get { return usernewrecordID; }
            set { usernewrecordID = value; }
        }

        private long modulenewrecordID;
        public long ModulenewrecordID
        {
            get { return modulenewrecordID; }
            set { modulenewrecordID = value; }
        }

        private long userID;
        public long UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        private bool isRead;
        public bool IsRead
        {
            get { return isRead; }
            set { isRead = value; }
        }

        private int createdBy;
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        private string tag1;
        public string Tag1
        {
            get { return tag1; }
            set { tag1 = value; }
        }
        private string tag2;
        public string Tag2
        {
            get { return tag2; }
            set { tag2 = value; }
        }
        private string tag3;
        public string Tag3
        {
            get { return tag3; }
            set { tag3 = value; }
        }
        private string tag4;
        public string Tag4
        {
            get { return tag4; }
            set { tag4 = value; }
        }
        private string tag5;
        public string Tag5
        {
            get { return tag5; }
            set { tag5 = value; }
        }
        //To know whether reach till the end node even child have data or not.
        private bool moveNext;
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            // MoveNext starts true and becomes false only when a nested element of the same name
            // is found, so after the call true means none was met.
            MoveNext = true;
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == System.Xml.XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(DataIntimationInfo).Name)
                {
                    MoveNext = false;
                    break;
                }
                else
                {
                    // Read steps into a child rather than over it. In
                    // <DataIntimationInfo><UserID>5</UserID></DataIntimationInfo> the reader moves
                    // to UserID, then to the text 5, where MoveToContent returns Text and the loop
                    // ends with MoveNext still true.
                    if (MoveNext) { reader.Read(); }
                }
            }
        }
    }
}
