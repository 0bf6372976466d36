/*
 * Holds audit settings and reads a list of EA_AuditDetailInfo child elements from XML into the
 * inherited Items collection. ReadXml passes the container to ReadAttributes, steps inside it, and
 * walks the children one node at a time until MoveToContent lands on non-element content, normally
 * the container's end tag. Each child named EA_AuditDetailInfo is built, left to read itself, and
 * appended in document order, while other elements are not added.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("EA_AuditInfo", IsNullable = false)]
    public class EA_AuditInfo : SerializableList
    {
        #region Private Member Variables
        private Int32 auditID;
        private Int32 userID;
        private String auditName;
        private String tagField4;
        private String tagField5;
        /// <summary>
        /// FromDate and ToDate are stored as given; nothing here checks that FromDate comes first,
        /// and an unset date stays DateTime.MinValue.
        /// </summary>
        private DateTime fromDate;
        private DateTime toDate;
        private DateTime createdDate;
        private DateTime modifiedDate;
        private Boolean isActive;
        private Boolean moveNext;
        private int createdBy;
        private int modifiedBy;   
        /// <summary>
        /// TagField1 to TagField3 hold integers while TagField4 and TagField5 hold strings, so the
        /// numbered tag fields are not interchangeable.
        /// </summary>
        private int tagField1;
        private int tagField2;
        private int tagField3;
        #endregion
        #region Public Properties
        /// <summary>
        /// Each property in this region is a plain get and set over its field, with no validation.
        /// </summary>
        public String AuditName
        {
            get { return auditName; }
            set { auditName = value; }
        }
        public Boolean IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public int ModifiedBy
        {
            get { return modifiedBy; }
            set { modifiedBy = value; }
        }
        public Int32 UserID
        {
            get { return userID; }
            set { userID = value; }
        }
        public Int32 AuditID
        {
            get { return auditID; }
            set { auditID = value; }
        }
        public Int32 TagField1
        {
            get { return tagField1; }
            set { tagField1 = value; }
        }
        public Int32 TagField2
        {
            get { return tagField2; }
            set { tagField2 = value; }
        }
        public Int32 TagField3
        {
            get { return tagField3; }
            set { tagField3 = value; }
        }
        public String TagField4
        {
            get { return tagField4; }
            set { tagField4 = value; }
        }
        public String TagField5
        {
            get { return tagField5; }
            set { tagField5 = value; }
        }
        public DateTime FromDate
        {
            get { return fromDate; }
            set { fromDate = value; }
        }
        public DateTime ToDate
        {
            get { return toDate; }
            set { toDate = value; }
        }
        public DateTime CreatedDate
        {
            get { return createdDate; }
            set { createdDate = value; }
        }
        public DateTime ModifiedDate
        {
            get { return modifiedDate; }
            set { modifiedDate = value; }
        }
        public Boolean MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }

        #endregion
        #region Public Method
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            // Runs while the reader is still on the container's start tag, the only point where
            // the container's attributes are current.
            ReadAttributes(reader);
            // move past container
            reader.Read();
            // MoveToContent skips whitespace and comments, so indented XML still reaches the next
            // element; any non-element content, normally the container's end tag, ends the loop.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // items
                if (reader.LocalName == typeof(EA_AuditDetailInfo).Name)
                {
                    EA_AuditDetailInfo item = new EA_AuditDetailInfo();
                    item.ReadXml(reader);
                    this.Items.Add(item);
                }
                // Runs for matched and unmatched elements alike; on an element of another name
                // this single Read moves into its children, if it has any, rather than past it.
                reader.Read();
            }

        }
        #endregion
    }
}
