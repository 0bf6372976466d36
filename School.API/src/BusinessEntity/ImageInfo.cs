using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents an entity that defines the ImageInfo entity
    /// </summary>
    [Serializable]
    [XmlRoot("ImageInfo", IsNullable = false)]
    public class ImageInfo : SerializableObject
    {
        #region Fields

        /// <summary>
        /// Metadata for one image. The image itself is referenced by FilePath, not held here.
        /// </summary>
        private int imageID;
        private string name;
        private string description;
        /// <summary>
        /// FilePath is stored as given. Nothing here checks that the file exists or how the path is
        /// rooted.
        /// </summary>
        private string filePath;
        /// <summary>
        /// TagField to TagField2 are free text with no meaning fixed here.
        /// </summary>
        private string tagField;
        private string tagField1;
        private string tagField2;
        /// <summary>
        /// The property is spelled Createdby, unlike CreatedBy in the other entities. XML names are
        /// case-sensitive, so an element named CreatedBy would not match it.
        /// </summary>
        private int createdby;

        #endregion Fields

        #region Public Properties

        /// <summary>
        /// Gets/Sets the ImageID
        /// </summary>
        public int ImageID
        {
            get { return imageID; }
            set { imageID = value; }
        }

        /// <summary>
        /// Gets/Sets the Name
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets/Sets the Description
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Gets/Sets the FilePath
        /// </summary>
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        /// <summary>
        /// Gets/Sets the TagField
        /// </summary>
        public string TagField
        {
            get { return tagField; }
            set { tagField = value; }
        }

        /// <summary>
        /// Gets/Sets the TagField1
        /// </summary>
        public string TagField1
        {
            get { return tagField1; }
            set { tagField1 = value; }
        }

        /// <summary>
        /// Gets/Sets the TagField2
        /// </summary>
        public string TagField2
        {
            get { return tagField2; }
            set { tagField2 = value; }
        }

        /// <summary>
        /// Gets/Sets the Createdby
        /// </summary>
        public int Createdby
        {
            get { return createdby; }
            set { createdby = value; }
        }

        #endregion Public Properties

    }
}
