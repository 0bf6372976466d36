/*
 * Holds one subject type's short ID, name and audit fields behind plain get/set properties.
 * SubjectTypeID is short, matching SubjectInfo.SubjectTypeID, and an unset CreateDate reads
 * DateTime.MinValue.
 */
using System;

namespace School.API.BusinessEntity
{
	[Serializable]
	[System.Xml.Serialization.XmlRootAttribute("SubjectTypeInfo",IsNullable = false)]
	public class SubjectTypeInfo : SerializableObject
	{
		private short subjectTypeID;
		private string subjectTypename;
		private int createdBy;
		private System.DateTime createDate;

		public short SubjectTypeID 
		{
			get {return subjectTypeID;}
			set {subjectTypeID=value;}
		}
		public string SubjectTypename 
		{
			get {return subjectTypename;}
			set {subjectTypename=value;}
		}
		public int CreatedBy 
		{
			get {return createdBy;}
			set {createdBy=value;}
		}
		public System.DateTime CreateDate 
		{
			get {return createDate;}
			set {createDate=value;}
		}
	}
}
