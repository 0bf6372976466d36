/*
 * Holds one image album's data as a flat set of properties, each reading and writing its own
 * private field with no checks or side effects. Img_AlbumIns builds instances of it from XML by
 * comparing element names with typeof(Img_AlbumInfo).Name. The XmlRoot string is a literal, so it
 * stays the same if the class is renamed, while the name that Img_AlbumIns accepts changes with
 * it.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// An image album. AlbumID 0 marks a new one.
    /// </summary>
    [Serializable]
    [XmlRoot("Img_AlbumInfo", IsNullable = false)]
    public class Img_AlbumInfo : SerializableObject
    {
        #region Fields
        /// <summary>
        /// Int fields start at zero, so an album constructed in code counts as new until AlbumID is
        /// assigned.
        /// </summary>
        private int albumID;
        private string album;
        private string displayName;
        private string description;
        /// <summary>
        /// If never set, this holds DateTime.MinValue, the default of a DateTime field, rather than
        /// null.
        /// </summary>
        private DateTime albumDate;
        /// <summary>
        /// All three flags start false, so an album built in code is not shown to all grades, not
        /// active and not locked until a caller sets them.
        /// </summary>
        private bool showToAllGrades;
        private bool isActive;
        private bool isLocked;
        private int sequenceNumber;
        /// <summary>
        /// Decimal keeps base-ten amounts such as 12.50 exactly, unlike the float amounts in the
        /// library and cheque types.
        /// </summary>
        private decimal albumPrice;
        /// <summary>
        /// Stored as plain text; nothing in this class parses or checks that it is well-formed XML.
        /// </summary>
        private string albumXML;
        /// <summary>
        /// The five tag strings start null and carry no rule in this class.
        /// </summary>
        private string tag;
        private string tag1;
        private string tag2;
        private string tag3;
        private string tag4;
        #endregion Fields

        #region Properties
        public int AlbumID
        {
            get { return albumID; }
            set { albumID = value; }
        }
        public string Album
        {
            get { return album; }
            set { album = value; }
        }
        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public DateTime AlbumDate
        {
            get { return albumDate; }
            set { albumDate = value; }
        }
        public bool ShowToAllGrades
        {
            get { return showToAllGrades; }
            set { showToAllGrades = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public bool IsLocked
        {
            get { return isLocked; }
            set { isLocked = value; }
        }
        public int SequenceNumber
        {
            get { return sequenceNumber; }
            set { sequenceNumber = value; }
        }
        public decimal AlbumPrice
        {
            get { return albumPrice; }
            set { albumPrice = value; }
        }
        public string AlbumXML
        {
            get { return albumXML; }
            set { albumXML = value; }
        }
        public string Tag
        {
            get { return tag; }
            set { tag = value; }
        }
        public string Tag1
        {
            get { return tag1; }
            set { tag1 = value; }
        }
        public string Tag2
        {
            get { return tag2; }
            set { tag2 = value; }
        }
        public string Tag3
        {
            get { return tag3; }
            set { tag3 = value; }
        }
        public string Tag4
        {
            get { return tag4; }
            set { tag4 = value; }
        }
        #endregion Properties
    }
}
