using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Represents EA_AuditDetailInfo business entity.
	/// </summary>
	[Serializable]
	[XmlRoot("EA_AuditDetailInfo", IsNullable=false)]

	public class EA_AuditDetailInfo : SerializableObject
	{
		#region Fields

		/// <summary>
		/// AuditID links a detail line to its audit by value only, and this class does not check
		/// that the audit exists. EntryTypeID is likewise just a number here.
		/// </summary>
		private int auditDetailID;
		private int auditID;
		private int entryTypeID;		
        /// <summary>
        /// AuditParams is a single free string, and its layout is set only by whatever code writes
        /// and reads it.
        /// </summary>
        private string auditParams;
		private string tagField4;
		private string tagField5;
		/// <summary>
		/// These fields are named CreatedDate and ModifiedDate, whereas other entities use
		/// CreateDate and ModifyDate, so name-based mapping must use these spellings. Both default
		/// to DateTime.MinValue.
		/// </summary>
		private DateTime createdDate;
		private DateTime modifiedDate;
		/// <summary>
		/// IsActive defaults to false, so a new instance counts as inactive until it is set.
		/// </summary>
		private bool isActive;
		private int createdBy;
		private int modifiedBy;
        /// <summary>
        /// The int tags default to 0 and the string tags to null. An unset int tag looks the same
        /// as a stored 0.
        /// </summary>
        private int tagField1;
        private int tagField2;
        private int tagField3;
		
	
		#endregion
		#region Public Properties

        /// <summary>
        /// Gets or sets the AuditParams.
        /// </summary>
        /// <value>Parameter value of type <see cref="string"/> .</value>
        public string AuditParams
        {
            get { return auditParams; }
            set { auditParams = value; }
        }		
		/// <summary>
		/// Gets or sets the AuditDetailID.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int AuditDetailID
		{
			get { return auditDetailID; }
			set { auditDetailID = value; }
		}		
		/// <summary>
		/// Gets or sets the EntryTypeID.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int EntryTypeID
		{
			get { return entryTypeID; }
			set { entryTypeID = value; }
		}
		
		/// <summary>
		/// Gets or sets the IsActive.
		/// </summary>
		/// <value>Parameter value of type <see cref="bool"/> .</value>
		public bool IsActive
		{
			get { return isActive; }
			set { isActive = value; }
		}
		
		/// <summary>
		/// Gets or sets the CreatedBy.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int CreatedBy
		{
			get { return createdBy; }
			set { createdBy = value; }
		}
		
		/// <summary>
		/// Gets or sets the ModifiedBy.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int ModifiedBy
		{
			get { return modifiedBy; }
			set { modifiedBy = value; }
		}
	
		/// <summary>
		/// Gets or sets the AuditID.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int AuditID
		{
			get { return auditID; }
			set { auditID = value; }
		}
        /// <summary>
        /// Gets or sets the TagField1.
        /// </summary>
        /// <value>Parameter value of type <see cref="int"/> .</value>
        public int TagField1
        {
            get { return tagField1; }
            set { tagField1 = value; }
        }
        /// <summary>
        /// Gets or sets the TagField2.
        /// </summary>
        /// <value>Parameter value of type <see cref="int"/> .</value>
        public int TagField2
        {
            get { return tagField2; }
            set { tagField2 = value; }
        }
        /// <summary>
        /// Gets or sets the TagField3.
        /// </summary>
        /// <value>Parameter value of type <see cref="int"/> .</value>
        public int TagField3
        {
            get { return tagField3; }
            set { tagField3 = value; }
        }
        /// <summary>
        /// Gets or sets the TagField4.
        /// </summary>
        /// <value>Parameter value of type <see cref="string"/> .</value>
        public string TagField4
        {
            get { return tagField4; }
            set { tagField4 = value; }
        }
        /// <summary>
        /// Gets or sets the TagField5.
        /// </summary>
        /// <value>Parameter value of type <see cref="string"/> .</value>
        public string TagField5
        {
            get { return tagField5; }
            set { tagField5 = value; }
        }		
		/// <summary>
		/// Gets or sets the CreatedDate.
		/// </summary>
		/// <value>Parameter value of type <see cref="DateTime"/> .</value>
		public DateTime CreatedDate
		{
			get { return createdDate; }
			set { createdDate = value; }
		}		
		/// <summary>
		/// Gets or sets the ModifiedDate.
		/// </summary>
		/// <value>Parameter value of type <see cref="DateTime"/> .</value>
		public DateTime ModifiedDate
		{
			get { return modifiedDate; }
			set { modifiedDate = value; }
		}	
		#endregion
	}
}
