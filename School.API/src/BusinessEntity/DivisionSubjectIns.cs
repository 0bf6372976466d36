using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// The DivisionSubjectInfo subjects of one board class division.
    /// </summary>
    [Serializable]
    [XmlRoot("DivisionSubjectIns", IsNullable = false)]
    public class DivisionSubjectIns : SerializableList
    {
        #region Fields
        private int boardclassdivisionID;
        private int createdBy;
        #endregion Fields

        #region Properties
        public int BoardclassdivisionID
        {
            get { return boardclassdivisionID; }
            set { boardclassdivisionID = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        #endregion Properties

        /// <summary>
        /// Reads the attributes, then each DivisionSubjectInfo child into Items. An item that
        /// stopped on the next DivisionSubjectInfo reports MoveNext false, and that element is read
        /// without another Read.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                bool moveNext = true;
                if (reader.LocalName == typeof(DivisionSubjectInfo).Name)
                {
                    DivisionSubjectInfo item = new DivisionSubjectInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    moveNext = item.MoveNext;
                }
                if (moveNext)
                    reader.Read();
            }
        }
    }
}
