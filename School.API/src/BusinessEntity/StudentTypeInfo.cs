/*
 * Pairs a short ID with a name and the creator's ID, and stores each value with no checks.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A student type (the fee templates price by it).
    /// </summary>
    [Serializable]
    [XmlRoot("StudentTypeInfo", IsNullable = false)]
    public class StudentTypeInfo : SerializableObject
    {
        #region Fields
        /// <summary>
        /// The ID is a short, so it ranges up to 32767, and it is 0 on a new instance.
        /// </summary>
        private short studenttypeID;
        private string name;
        private int createdBy;
        #endregion Fields

        #region Properties
        public short StudenttypeID
        {
            get { return studenttypeID; }
            set { studenttypeID = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        #endregion Properties
    }
}
