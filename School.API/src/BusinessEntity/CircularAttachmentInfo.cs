/*
 * Pairs a circular with an attachment as a flat record whose values are plain fields with no
 * validation. The XML element name set by XmlRoot matches the class name.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Links an attachment to a circular; Remove deletes the link.
    /// </summary>
    [Serializable]
    [XmlRoot("CircularAttachmentInfo", IsNullable = false)]
    public class CircularAttachmentInfo : SerializableObject
    {
        #region Fields
        private int circularAttachmentID;
        private int circularID;
        private int attachmentID;
        /// <summary>
        /// Defaults to false, so an instance that never sets it describes a link to keep, not one
        /// to delete.
        /// </summary>
        private bool remove;
        #endregion Fields

        #region Properties
        public int CircularAttachmentID
        {
            get { return circularAttachmentID; }
            set { circularAttachmentID = value; }
        }
        public int CircularID
        {
            get { return circularID; }
            set { circularID = value; }
        }
        public int AttachmentID
        {
            get { return attachmentID; }
            set { attachmentID = value; }
        }
        public bool Remove
        {
            get { return remove; }
            set { remove = value; }
        }
        #endregion Properties
    }
}
