/*
 * Describes one entry type record as a plain data object whose values are exposed through get/set
 * properties with no validation or computed results. Besides the entry type name, module name and
 * active flag, it carries a SequenceNo, creator and modifier ids, two dates and five generic tag
 * fields.
 */
#region NameSpaces

using System;
using System.Xml.Serialization;

#endregion

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRootAttribute("EA_EntryTypeInfo", IsNullable = false)]
    public class EA_EntryTypeInfo : SerializableObject
    {
        #region Member Variables
        private int entryTypeID;
        private string entryType;
        private string moduleName;
        private string tagField4;
        private string tagField5;
        /// <summary>
        /// CreatedDate and ModifiedDate are DateTime values, so when unset they read as
        /// DateTime.MinValue, not null.
        /// </summary>
        private DateTime createdDate;
        private DateTime modifiedDate;
        private bool isActive;
        private bool moveNext;
        private int createdBy;
        private int modifiedBy;
        /// <summary>
        /// TagField1 to TagField3 are ints and default to 0, while TagField4 and TagField5 are
        /// strings and default to null, so a value cannot move between the two groups without
        /// conversion.
        /// </summary>
        private int tagField1;
        private int tagField2;
        private int tagField3;

        private int sequenceNo;

        #endregion Member Variables

        /// <summary>
        /// SequenceNo is a plain int with no uniqueness or range check here, so any ordering by it
        /// depends on callers assigning distinct values.
        /// </summary>
        public int SequenceNo
        {
            get { return sequenceNo; }
            set { sequenceNo = value; }
        }	
        public int EntryTypeID
        {
            get { return entryTypeID; }
            set { entryTypeID = value; }
        }
        public string EntryType
        {
            get { return entryType; }
            set { entryType = value; }
        }
        public string ModuleName
        {
            get { return moduleName; }
            set { moduleName = value; }
        }	
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        /// <summary>
        /// CreatedBy and ModifiedBy hold integer ids and read as 0 until assigned.
        /// </summary>
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public int ModifiedBy
        {
            get { return modifiedBy; }
            set { modifiedBy = value; }
        }
        public int TagField1
        {
            get { return tagField1; }
            set { tagField1 = value; }
        }
        public int TagField2
        {
            get { return tagField2; }
            set { tagField2 = value; }
        }
        public int TagField3
        {
            get { return tagField3; }
            set { tagField3 = value; }
        }
        public string TagField4
        {
            get { return tagField4; }
            set { tagField4 = value; }
        }
        public string TagField5
        {
            get { return tagField5; }
            set { tagField5 = value; }
        }
        public DateTime CreatedDate
        {
            get { return createdDate; }
            set { createdDate = value; }
        }
        public DateTime ModifiedDate
        {
            get { return modifiedDate; }
            set { modifiedDate = value; }
        }
    }
}
