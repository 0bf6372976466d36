/*
 * Holds one division-subject record as plain get/set properties and rebuilds its child list from
 * XML. ReadXml reads the current element's attributes, then walks its child elements, turning each
 * StudentSubjectInfo element into an object appended to the inherited Items list. Reading stops at
 * the first non-element content or at the next DivisionSubjectInfo element, which is left unread
 * for the caller.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace School.API.BusinessEntity
{
	/// <summary>
	/// Serializable implmentation of Custom Object.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlRootAttribute("DivisionSubjectInfo", IsNullable=false)]
	public class DivisionSubjectInfo : SerializableList
	{
		/// <summary>
		/// Backing fields for the properties below. Each property reads and writes its field
		/// directly, with no checks.
		/// </summary>
		int divisionsubjectID;
		int subjectID;
		bool isOptional;
		bool isMapped;
		int sequenceNo;
		string term;
		string gradeGroupname;
		bool moveNext;
		bool addedatStudentLevel;
		int subjectGroupID;
		string tag1;
		string tag2;
		int ntag1;
		string tag3;
		string tag4;
		string tag5;
		string updatetype;
		string ds1;
		string ds2;
		string ds3;
		string ds4;
		string ds5;
		string ds6;
		string ds7;
		string ds8;
		string ds9;
		string ds10;
		
		public int DivisionsubjectID 
		{
			get { return divisionsubjectID; }
			set { divisionsubjectID = value; }
		}
		public int SequenceNo 
		{
			get { return sequenceNo; }
			set { sequenceNo = value; }
		}
		public string Term 
		{
			get { return term; }
			set { term = value; }
		}
		public string GradeGroupname 
		{
			get { return gradeGroupname; }
			set { gradeGroupname = value; }
		}
		public int SubjectID {
			get {
				return subjectID;
			}
			set {
				subjectID = value;
			}
		}
		public bool IsOptional {
			get {
				return isOptional;
			}
			set {
				isOptional = value;
			}
		}
		public bool AddedatStudentLevel {
			get {
				return addedatStudentLevel;
			}
			set {
				addedatStudentLevel = value;
			}
		}
		public bool IsMapped {
			get {
				return isMapped;
			}
			set {
				isMapped = value;
			}
		}
		/// <summary>
		/// This is the object's own flag, not the reader's. ReadXml uses it to decide whether to
		/// advance, and leaves it false after stopping at a DivisionSubjectInfo element.
		/// </summary>
		public bool MoveNext 
		{
			get { return moveNext; }
			set { moveNext = value; }
		}
		public int SubjectGroupID 
		{
			get { return subjectGroupID; }
			set { subjectGroupID = value; }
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
		public int NTag1 
		{
			get { return ntag1; }
			set { ntag1 = value; }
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
		public string Tag5 
		{
			get { return tag5; }
			set { tag5 = value; }
		}
		public string Updatetype 
		{
			get { return updatetype; }
			set { updatetype = value; }
		}
		public string Ds1 
		{
			get { return ds1; }
			set { ds1 = value; }
		}
		public string Ds2 
		{
			get { return ds2; }
			set { ds2 = value; }
		}
		public string Ds3 
		{
			get { return ds3; }
			set { ds3 = value; }
		}
		public string Ds4 
		{
			get { return ds4; }
			set { ds4 = value; }
		}
		public string Ds5 
		{
			get { return ds5; }
			set { ds5 = value; }
		}
		public string Ds6 
		{
			get { return ds6; }
			set { ds6 = value; }
		}
		public string Ds7 
		{
			get { return ds7; }
			set { ds7 = value; }
		}
		public string Ds8 
		{
			get { return ds8; }
			set { ds8 = value; }
		}
		public string Ds9 
		{
			get { return ds9; }
			set { ds9 = value; }
		}
		public string Ds10 
		{
			get { return ds10; }
			set { ds10 = value; }
		}
		
		public override void ReadXml(XmlReader reader)
		{
			// Reset first so a flag left false by an earlier read does not stop the loop from
			// advancing.
			MoveNext = true;
			ReadAttributes(reader);
			reader.Read();
			// The loop ends on the first content node that is not an element, such as the end tag,
			// which is left unconsumed.
			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				// Elements are matched by the simple type name, so children are appended to Items
				// in document order.
				if (reader.LocalName == typeof(StudentSubjectInfo).Name)
				{
					StudentSubjectInfo DivisionSubjectInfo = new StudentSubjectInfo();
					DivisionSubjectInfo.ReadXml(reader);
					Items.Add(DivisionSubjectInfo);
				}
				else if (reader.LocalName == typeof(DivisionSubjectInfo).Name) 
				{
										// The element is not consumed, so the caller's reader
										// stays on it.
										MoveNext = false;
					return;
				}
				// Any other element is stepped into with a single Read rather than skipped whole.
				if (MoveNext)
				{
					reader.Read();
				}
			}
		}
	}
}
