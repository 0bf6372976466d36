using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents a collection of fee template items.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("FeeTemplateIns", IsNullable = false)]
    public class FeeTemplateIns : SerializableList
    {
        #region Private Members
        int feetemplateID;
        DateTime attachmentdate;
        DateTime detachmentdate;
        int createdBy;
        bool movenext;
        #endregion Private Members
        #region Properties
        public int FeetemplateID
        {
            get { return feetemplateID; }
            set { feetemplateID = value; }
        }
        public DateTime Attachmentdate
        {
            get { return attachmentdate; }
            set { attachmentdate = value; }
        }
        public DateTime Detachmentdate
        {
            get { return detachmentdate; }
            set { detachmentdate = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public bool Movenext
        {
            get { return movenext; }
            set { movenext = value; }
        }
        #endregion Properties
        /// <summary>
        /// Reads data from the provided <see cref="XmlReader" />.
        /// </summary>
        /// <param name="reader">The <see cref="XmlReader" /> from which the object is to be deserialized.</param>
        public override void ReadXml(XmlReader reader)
        {
            // Movenext starts true on every call, so a value left from an earlier read does not
            // hold back the reader.
            Movenext = true;
            ReadAttributes(reader);
            // move past container
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(FeeTemplateInfo).Name)
                {
                    FeeTemplateInfo item = new FeeTemplateInfo();
                    item.ReadXml(reader);
                    this.Items.Add(item);
                    // Only FeeTemplateInfo items update Movenext. The other three item types leave
                    // it as the last FeeTemplateInfo set it, and that value governs every element
                    // after it.
                    Movenext = item.Movenext; 
                }
                else if (reader.LocalName == typeof(FeeTemplatedetailInfo).Name)
                {
                    FeeTemplatedetailInfo item = new FeeTemplatedetailInfo();
                    item.ReadXml(reader);
                    this.Items.Add(item);
                }
                else if (reader.LocalName == typeof(FeeTemplateClassInfo).Name)
                {
                    FeeTemplateClassInfo item = new FeeTemplateClassInfo();
                    item.ReadXml(reader);
					this.Items.Add(item);
                }
                else if (reader.LocalName == typeof(FeeTemplateStudentInfo).Name)
                {
                    FeeTemplateStudentInfo item = new FeeTemplateStudentInfo();
                    item.ReadXml(reader);
					this.Items.Add(item);
                }
                else if (!Movenext)
                {
                    reader.Skip();
                }
                // When Movenext is false no extra Read is made, so each item's own ReadXml must
                // leave the reader on the next node, and an element of an unlisted name is skipped
                // whole. When it is true, an element of an unlisted
                // name gets one Read, which steps into its children rather than past them.
                if(Movenext)reader.Read();
            }
        }
    }
}
