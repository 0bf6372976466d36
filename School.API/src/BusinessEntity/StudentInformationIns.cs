/*
 * Gathers a student's related records from XML into Items. Each child named after one of six
 * Student*Info types is parsed by a new object of that type and added in document order. Exactly
 * one Read follows each pass of the loop, whether the name matched or not.
 */
using System;

namespace School.API.BusinessEntity
{
	[Serializable]
	[System.Xml.Serialization.XmlRootAttribute("StudentInformationIns",IsNullable = false)]
	public class StudentInformationIns : SerializableList
	{
		private long studentID;
		private int createdBy;

		public long StudentID 
		{
			get {return studentID;}
			set {studentID=value;}
		}

		public int CreatedBy 
		{
			get {return createdBy;}
			set {createdBy=value;}
		}

		public override void ReadXml(System.Xml.XmlReader reader)
		{
			ReadAttributes(reader);
			reader.Read();
			while (reader.MoveToContent() == System.Xml.XmlNodeType.Element)
			{
				if(reader.LocalName == typeof(StudentAddressInfo).Name)
				{
					StudentAddressInfo entity = new StudentAddressInfo();
					entity.ReadXml(reader);
					this.Items.Add(entity);
				}
				else if(reader.LocalName == typeof(StudentContactnumberInfo).Name)
				{
					StudentContactnumberInfo entity = new StudentContactnumberInfo();
					entity.ReadXml(reader);
					this.Items.Add(entity);
				}
				else if(reader.LocalName == typeof(StudentMailInfo).Name)
				{
					StudentMailInfo entity = new StudentMailInfo();
					entity.ReadXml(reader);
					this.Items.Add(entity);
				}
				else if(reader.LocalName == typeof(StudentOtherInformationInfo).Name)
				{
					StudentOtherInformationInfo entity = new StudentOtherInformationInfo();
					entity.ReadXml(reader);
					this.Items.Add(entity);
				}
				else if(reader.LocalName == typeof(StudentPreviousSchoolInfo).Name)
				{
					StudentPreviousSchoolInfo entity = new StudentPreviousSchoolInfo();
					entity.ReadXml(reader);
					this.Items.Add(entity);
				}
				else if(reader.LocalName == typeof(StudentSiblingInfo).Name)
				{
					StudentSiblingInfo entity = new StudentSiblingInfo();
					entity.ReadXml(reader);
					this.Items.Add(entity);
				}
				
				// This Read runs for every element, matched or not. On an unmatched start tag it
				// moves into that element, so the element's children are then tested against the
				// six names as if they were siblings.
				reader.Read();
			}	
		}	
	}
}
