/*
 * SchoolInfo carries a school's identity fields and parses its child AcademicYearInfo elements
 * into the inherited Items collection. For each AcademicYearInfo child, ReadXml lets that child's
 * own MoveNext decide whether the reader still needs advancing. The last value stays in this
 * object's MoveNext so a caller can read it in the same way.
 */
using System;

namespace School.API.BusinessEntity
{
	[Serializable]
	[System.Xml.Serialization.XmlRootAttribute("SchoolInfo",IsNullable = false)]
	public class SchoolInfo : SerializableList
	{
		private int schoolID;
		private string schoolname;
		private string schoolcode;
		private string address;
		private System.DateTime establishDate;
		private string website;
		private int createdBy;
		private System.DateTime createDate;
		private bool moveNext;

		public int SchoolID 
		{
			get {return schoolID;}
			set {schoolID=value;}
		}
		public string Schoolname 
		{
			get {return schoolname;}
			set {schoolname=value;}
		}
		public string Schoolcode 
		{
			get {return schoolcode;}
			set {schoolcode=value;}
		}
		public string Address 
		{
			get {return address;}
			set {address=value;}
		}
		public System.DateTime EstablishDate 
		{
			get {return establishDate;}
			set {establishDate=value;}
		}
		public string Website 
		{
			get {return website;}
			set {website=value;}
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

		public bool MoveNext 
		{
			get {return moveNext;}
			set {moveNext=value;}
		}

		public override void ReadXml(System.Xml.XmlReader reader)
		{
			// MoveNext starts true, so a container with no AcademicYearInfo children still reports
			// that the reader should be advanced.
			this.MoveNext = true;
			ReadAttributes(reader);
			reader.Read();
			while (reader.MoveToContent() == System.Xml.XmlNodeType.Element)
			{
				if(reader.LocalName == typeof(AcademicYearInfo).Name)
				{
					AcademicYearInfo acadmicyearInfo = new AcademicYearInfo();
					acadmicyearInfo.ReadXml(reader);
					this.Items.Add(acadmicyearInfo);
					// The most recent AcademicYearInfo decides whether the loop advances the
					// reader. Elements of other names always advance the reader.
					this.MoveNext = acadmicyearInfo.MoveNext;
				}
				else
				{
					// Other element names are not skipped. Read on a start tag moves to that
					// element's first child, so the loop then visits the element's inner elements
					// too.
					this.MoveNext = true;
				}
				if(this.MoveNext)
				{
					reader.Read();			
				}
			}	
		}	
	}
}
