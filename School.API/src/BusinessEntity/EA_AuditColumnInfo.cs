/*
 * Holds one audit column definition as a plain data record: a sequence number, column id and name,
 * an XML attribute name, IsFromERP and IsActive flags, creator and modifier ids with their dates,
 * and five tag fields. Every property passes straight through to its private field without checks,
 * so members a caller never sets keep their defaults of 0, false, null or DateTime.MinValue. The
 * class is marked [Serializable], its XmlRoot attribute names the root element EA_AuditColumnInfo,
 * and it derives from SerializableObject.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Represents a single instance of EA_AuditColumnInfo object
	/// </summary>
          
    [Serializable]
    [XmlRootAttribute("EA_AuditColumnInfo",IsNullable=false)]
	public class EA_AuditColumnInfo : SerializableObject
	{
		#region Fields
		private int sequenceNo;
		private int columnID;
		private string columnName;
		private string xmlAttribute;
		private bool isFromERP;
		private bool isActive;
		private int createdBy;
		private int modifiedBy;
		/// <summary>
		/// TagField1 to TagField3 are ints and TagField4 and TagField5 are strings, so unset ones
		/// read back as 0 and null respectively.
		/// </summary>
		private int tagField1;
		private int tagField2;
		private int tagField3;
		private string tagField4;
		private string tagField5;
		private DateTime createdDate;
		private DateTime modifiedDate;
		#endregion

		#region Properties

		public int SequenceNo
		{
			get { return sequenceNo; }
			set { sequenceNo = value; }
		}

		public int ColumnID
		{
			get { return columnID; }
			set { columnID = value; }
		}

		public string ColumnName
		{
			get { return columnName; }
			set { columnName = value; }
		}

		public string XmlAttribute
		{
			get { return xmlAttribute; }
			set { xmlAttribute = value; }
		}

		/// <summary>
		/// Both flags default to false, so a new instance reads as neither from ERP nor active
		/// until they are set.
		/// </summary>
		public bool IsFromERP
		{
			get { return isFromERP; }
			set { isFromERP = value; }
		}

		public bool IsActive
		{
			get { return isActive; }
			set { isActive = value; }
		}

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

		#endregion
	}
}
