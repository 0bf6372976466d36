/*
 * Holds one album entry: its image file name, display name, path, flags, price and order, with IDs
 * for an album, a board class and a division. Only fields and plain get/set properties appear.
 * Nothing here reads the file at ImagePath, checks that AlbumID exists or keeps the flags
 * consistent with one another.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents an image in an album.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("Img_AlbumDetailInfo", IsNullable = false)]
    public class Img_AlbumDetailInfo : SerializableObject
    {
        int imageID;
        int albumID;
        string imageName;
        string displayName;
        string imagePath;
        /// <summary>
        /// IsFolder, IsThumbnail, IsActive and IsLocked are separate flags with no rule between
        /// them, so any combination can be set, and all start false.
        /// </summary>
        bool isFolder;
        bool isThumbnail;
        bool isActive;
        bool isLocked;
        /// <summary>
        /// ImagePrice is a decimal, so a price such as 0.10 is kept exactly, unlike the float
        /// amounts in FeeTemplateStudentInfo.
        /// </summary>
        decimal imagePrice;
        /// <summary>
        /// SequenceNumber is only stored; duplicates or gaps between the entries of one album are
        /// not checked here.
        /// </summary>
        int sequenceNumber;
        /// <summary>
        /// Tag through Tag4 are free strings that start null.
        /// </summary>
        string tag;
        string tag1;
        string tag2;
        string tag3;
        string tag4;
        /// <summary>
        /// IsNewImage and ImageDeleted are likewise independent, so both can be true at once.
        /// </summary>
        bool isNewImage;
        bool imageDeleted;
        int albumBGDID;
        int boardclassID;
        int divisionID;

        #region Properties
        /// <summary>
        /// Every property below is a plain get and set over the field of the same name; their order
        /// differs from the field order, but each maps to its own field.
        /// </summary>
        public int AlbumBGDID
        {
            get { return albumBGDID; }
            set { albumBGDID = value; }
        }

        public int BoardclassID
        {
            get { return boardclassID; }
            set { boardclassID = value; }
        }

        public int DivisionID
        {
            get { return divisionID; }
            set { divisionID = value; }
        }

        public int ImageID
        {
            get { return imageID; }
            set { imageID = value; }
        }

        public int AlbumID
        {
            get { return albumID; }
            set { albumID = value; }
        }

        public string ImageName
        {
            get { return imageName; }
            set { imageName = value; }
        }

        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }

        public string ImagePath
        {
            get { return imagePath; }
            set { imagePath = value; }
        }

        public bool IsFolder
        {
            get { return isFolder; }
            set { isFolder = value; }
        }

        public bool IsThumbnail
        {
            get { return isThumbnail; }
            set { isThumbnail = value; }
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

        public decimal ImagePrice
        {
            get { return imagePrice; }
            set { imagePrice = value; }
        }

        public int SequenceNumber
        {
            get { return sequenceNumber; }
            set { sequenceNumber = value; }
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

        public bool ImageDeleted
        {
            get { return imageDeleted; }
            set { imageDeleted = value; }
        }

        public bool IsNewImage
        {
            get { return isNewImage; }
            set { isNewImage = value; }
        }
        #endregion Properties
    }
}
