/*
 * SubjectInfo is a property bag for one subject. It holds short IDs, a name, board, class and
 * division identifiers kept as strings, an assessment flag, audit fields and fifteen spare Tag and
 * Ds values. It has no parsing or checks of its own; each property reads and writes its backing
 * field directly.
 */
using System;

namespace School.API.BusinessEntity
{
	[Serializable]
	[System.Xml.Serialization.XmlRootAttribute("SubjectInfo",IsNullable = false)]
	public class SubjectInfo : SerializableObject
	{
		/// <summary>
		/// SubjectID, ParentSubjectID and SubjectTypeID are short, so they hold -32768 to 32767. An
		/// int above that range cast in an unchecked context wraps; 32768, for example, becomes
		/// -32768.
		/// </summary>
		private short subjectID;
		private string subjectname;
		/// <summary>
		/// When unset, ParentSubjectID reads 0. Nothing here checks that it names an existing
		/// subject or that it differs from SubjectID.
		/// </summary>
		private short parentSubjectID;
		private short subjectTypeID;
		/// <summary>
		/// BoardID, ClassID and BoardclassdivisionID are strings here, whereas StudentOSXmlInfo
		/// holds BoardclassID and BoardclassdivisionID as int. Moving a value between the two types
		/// needs parsing or formatting.
		/// </summary>
		private string boardID;
		private string classID;
		private string boardclassdivisionID;
		private int createdBy;
		private System.DateTime createDate;
		private bool allowaccesment;	
		private string tag1;
		private string tag2;
		private string tag3;
		private string tag4;
		/// <summary>
		/// Tag5 is an int, while Tag1 to Tag4 and Ds1 to Ds10 are strings, so an unset Tag5 reads 0
		/// rather than null.
		/// </summary>
		private int tag5;
		private string ds1;
		private string ds2;
		private string ds3;
		private string ds4;
		private string ds5;
		private string ds6;
		private string ds7;
		private string ds8;
		private string ds9;
		private string ds10;

		public short SubjectID 
		{
			get {return subjectID;}
			set {subjectID=value;}
		}
		public string Subjectname 
		{
			get {return subjectname;}
			set {subjectname=value;}
		}
		public short ParentSubjectID 
		{
			get {return parentSubjectID;}
			set {parentSubjectID=value;}
		}
		public short SubjectTypeID 
		{
			get {return subjectTypeID;}
			set {subjectTypeID=value;}
		}
		public string BoardID 
		{
			get {return boardID;}
			set {boardID=value;}
		}
		public string ClassID 
		{
			get {return classID;}
			set {classID=value;}
		}
		public string BoardclassdivisionID 
		{
			get {return boardclassdivisionID;}
			set {boardclassdivisionID=value;}
		}
		public bool Allowaccesment 
		{
			get {return allowaccesment;}
			set {allowaccesment=value;}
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

		public string Tag1 
		{
			get {return tag1;}
			set {tag1=value;}
		}
		public string Tag2 
		{
			get {return tag2;}
			set {tag2=value;}
		}
		public string Tag3 
		{
			get {return tag3;}
			set {tag3=value;}
		}
		public string Tag4 
		{
			get {return tag4;}
			set {tag4=value;}
		}
		public int Tag5 
		{
			get {return tag5;}
			set {tag5=value;}
		}
		public string Ds1 
		{
			get {return ds1;}
			set {ds1=value;}
		}
		public string Ds2 
		{
			get {return ds2;}
			set {ds2=value;}
		}
		public string Ds3 
		{
			get {return ds3;}
			set {ds3=value;}
		}
		public string Ds4 
		{
			get {return ds4;}
			set {ds4=value;}
		}
		public string Ds5 
		{
			get {return ds5;}
			set {ds5=value;}
		}
		public string Ds6 
		{
			get {return ds6;}
			set {ds6=value;}
		}
		public string Ds7 
		{
			get {return ds7;}
			set {ds7=value;}
		}
		public string Ds8 
		{
			get {return ds8;}
			set {ds8=value;}
		}
		public string Ds9 
		{
			get {return ds9;}
			set {ds9=value;}
		}
		public string Ds10 
		{
			get {return ds10;}
			set {ds10=value;}
		}
	}
}
