/*
 * Collects ScheduleInfo entries read from XML into the Items list of its SerializableList base,
 * alongside creator and modifier IDs. ReadXml uses the same walk as the other list types: root
 * attributes first, then each ScheduleInfo child in order, skipping any other element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace School.API.BusinessEntity {
	[Serializable,XmlRoot("ScheduleIns",IsNullable=false)]
	public class ScheduleIns : SerializableList
	{

		private int createdBy;
		private int modifyBy;
		public int CreatedBy
		{
			set{ createdBy = value;}
			get{ return createdBy;}
		}
		public int ModifyBy
        {
			set{ modifyBy = value;}
			get{ return modifyBy;}
		}
		
		
		public override void ReadXml(XmlReader reader)
		{
			ReadAttributes(reader);
			reader.Read();
			while(reader.MoveToContent() == XmlNodeType.Element) 
			{				
				if (reader.LocalName == typeof(ScheduleInfo).Name)
				{
					ScheduleInfo scheduleInfo=new ScheduleInfo();
					scheduleInfo.ReadXml(reader);
					Items.Add(scheduleInfo);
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
