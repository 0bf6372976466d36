using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents an entity that defines the StudentAddressInfo entity
    /// </summary>
    [Serializable]
    [XmlRoot("StudentAddressInfo", IsNullable = false)]
    public class StudentAddressInfo : SerializableObject
    {
        #region Fields

        /// <summary>
        /// Each row links one address to a student through StudentID.
        /// </summary>
        private long studentaddressID;
        /// <summary>
        /// The information type id and its text are carried side by side, and nothing here keeps
        /// the two in step.
        /// </summary>
        private byte informationtypeID;
        private string informationtype;
        private long studentID;
        private string address;
        /// <summary>
        /// AreaID and Area are separate values. Nothing here checks that the name matches the id.
        /// </summary>
        private int areaID; 
        private string area;
        /// <summary>
        /// Pincode is text, so a leading zero survives.
        /// </summary>
        private string pincode;
        /// <summary>
        /// Preferred is a per-row flag. This class does not ensure that only one address per
        /// student is marked preferred.
        /// </summary>
        private bool preferred;
        private int createdBy;
        private DateTime createDate;
        private DateTime modifyDate;

        #endregion Fields

        #region Public Properties

        /// <summary>
        /// Gets/Sets the StudentaddressID
        /// </summary>
        public long StudentaddressID
        {
            get { return studentaddressID; }
            set { studentaddressID = value; }
        }

        /// <summary>
        /// Gets/Sets the InformationtypeID
        /// </summary>
        public byte InformationtypeID
        {
            get { return informationtypeID; }
            set { informationtypeID = value; }
        }

        /// <summary>
        /// Gets/Sets the Informationtype
        /// </summary>
        public string Informationtype
        {
            get { return informationtype; }
            set { informationtype = value; }
        }

        /// <summary>
        /// Gets/Sets the StudentID
        /// </summary>
        public long StudentID
        {
            get { return studentID; }
            set { studentID = value; }
        }

        /// <summary>
        /// Gets/Sets the Address
        /// </summary>
        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// Gets/Sets the AreaID
        /// </summary>
        public int AreaID
        {
            get { return areaID; }
            set { areaID = value; }
        }

        /// <summary>
        /// Gets/Sets the Area
        /// </summary>
        public string Area
        {
            get { return area; }
            set { area = value; }
        }

        /// <summary>
        /// Gets/Sets the Pincode
        /// </summary>
        public string Pincode
        {
            get { return pincode; }
            set { pincode = value; }
        }

        /// <summary>
        /// Gets/Sets the Preferred
        /// </summary>
        public bool Preferred
        {
            get { return preferred; }
            set { preferred = value; }
        }

        /// <summary>
        /// Gets/Sets the CreatedBy
        /// </summary>
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        /// <summary>
        /// Gets/Sets the CreateDate
        /// </summary>
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        /// <summary>
        /// Gets/Sets the ModifyDate
        /// </summary>
        public DateTime ModifyDate
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }


        #endregion Public Properties

    }
}
