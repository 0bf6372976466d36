/*
 * Holds a pair of sub caste strings, the name to find and the name to put in its place, along with
 * the creator's ID. The two strings are stored as given, with no check.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Renames a sub caste (SubCaste to SubCasteReplace).
    /// </summary>
    [Serializable]
    [XmlRoot("SubCastInfo", IsNullable = false)]
    public class SubCastInfo : SerializableObject
    {
        #region Fields
        /// <summary>
        /// Neither string is checked, so either one may be null or empty, and the two may be equal.
        /// </summary>
        private string subCaste;
        private string subCasteReplace;
        private int createdBy;
        #endregion Fields

        #region Properties
        public string SubCaste
        {
            get { return subCaste; }
            set { subCaste = value; }
        }
        public string SubCasteReplace
        {
            get { return subCasteReplace; }
            set { subCasteReplace = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        #endregion Properties
    }
}
