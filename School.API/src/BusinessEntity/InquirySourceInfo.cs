/*
 * Carries one link between an inquiry and a source as four plain properties with no logic of their
 * own.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Maps an inquiry to one inquiry source; Fordelete removes the mapping.
    /// </summary>
    [Serializable]
    [XmlRoot("InquirySourceInfo", IsNullable = false)]
    public class InquirySourceInfo : SerializableObject
    {
        #region Fields
        private long inquiryID;
        /// <summary>
        /// A byte holds only 0 to 255, so source IDs outside that range cannot be stored here.
        /// </summary>
        private byte inquirysourceID;
        private int createdBy;
        /// <summary>
        /// Starts false on a new instance.
        /// </summary>
        private bool fordelete;
        #endregion Fields

        #region Properties
        public long InquiryID
        {
            get { return inquiryID; }
            set { inquiryID = value; }
        }
        public byte InquirysourceID
        {
            get { return inquirysourceID; }
            set { inquirysourceID = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public bool Fordelete
        {
            get { return fordelete; }
            set { fordelete = value; }
        }
        #endregion Properties
    }
}
