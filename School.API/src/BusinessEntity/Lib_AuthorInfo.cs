using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents an entity that defines the Lib_AuthorInfo entity
    /// </summary>
    [Serializable]
    [XmlRoot("Lib_AuthorInfo", IsNullable = false)]
    public class Lib_AuthorInfo : SerializableObject
    {
        #region Fields

        /// <summary>
        /// One author row, with the name held as a single string in Author.
        /// </summary>
        private int authorID;
        private string author;
        /// <summary>
        /// Gender is free text, and no set of values is enforced here.
        /// </summary>
        private string gender;
        private int createdBy;
        private DateTime createDate;
        /// <summary>
        /// Action is a plain string. This class gives it no meaning and checks no values.
        /// </summary>
        private string action;

        #endregion Fields

        #region Public Properties

        /// <summary>
        /// Gets/Sets the AuthorID
        /// </summary>
        public int AuthorID
        {
            get { return authorID; }
            set { authorID = value; }
        }

        /// <summary>
        /// Gets/Sets the Author
        /// </summary>
        public string Author
        {
            get { return author; }
            set { author = value; }
        }

        /// <summary>
        /// Gets/Sets the Gender
        /// </summary>
        public string Gender
        {
            get { return gender; }
            set { gender = value; }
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
        /// Gets/Sets the Action
        /// </summary>
        public string Action
        {
            get { return action; }
            set { action = value; }
        }

        #endregion Public Properties

    }
}
