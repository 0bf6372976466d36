/*
 * Collects StudentExaminationAttendanceSummaryInfo child elements into Items in document order.
 * Any other child element is skipped with all its content, and the loop ends at the first
 * non-element node, normally the closing tag.
 */
using System;

namespace School.API.BusinessEntity
{
	[Serializable]
	[System.Xml.Serialization.XmlRootAttribute("StudentExaminationAttendanceSummaryIns",IsNullable = false)]
	public class StudentExaminationAttendanceSummaryIns: SerializableList
	{
		private int createdBy;
		private int modifyBy;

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
				if(reader.LocalName == typeof(StudentExaminationAttendanceSummaryInfo).Name)
				{
					StudentExaminationAttendanceSummaryInfo entity = new StudentExaminationAttendanceSummaryInfo();
					entity.ReadXml(reader);
					this.Items.Add(entity);
					reader.Read();
				}
				else
				{
					reader.Skip();
				}
			}	
		}	
	}
}
