/*
 * Holds one library member's settings as plain properties. Lib_MemberIns reads lists of these by
 * comparing element names with this class's name, so a rename changes what it accepts.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A library member and the limits of what it may borrow; Fordelete removes it.
    /// </summary>
    [Serializable]
    [XmlRoot("Lib_MemberInfo", IsNullable = false)]
    public class Lib_MemberInfo : SerializableObject
    {
        #region Fields
        private int memberID;
        private long userID;
        /// <summary>
        /// Both this and Maxbooksallowed are bytes, so member types and the book limit range from 0
        /// to 255.
        /// </summary>
        private byte membertypeID;
        private byte maxbooksallowed;
        /// <summary>
        /// A float keeps about seven significant digits, so a limit like 12345.67 is stored only
        /// approximately, as 12345.669921875.
        /// </summary>
        private float maxbooksamountallowed;
        private bool fordelete;
        #endregion Fields

        #region Properties
        public int MemberID
        {
            get { return memberID; }
            set { memberID = value; }
        }
        public long UserID
        {
            get { return userID; }
            set { userID = value; }
        }
        public byte MembertypeID
        {
            get { return membertypeID; }
            set { membertypeID = value; }
        }
        public byte Maxbooksallowed
        {
            get { return maxbooksallowed; }
            set { maxbooksallowed = value; }
        }
        public float Maxbooksamountallowed
        {
            get { return maxbooksamountallowed; }
            set { maxbooksamountallowed = value; }
        }
        public bool Fordelete
        {
            get { return fordelete; }
            set { fordelete = value; }
        }
        #endregion Properties
    }
}
