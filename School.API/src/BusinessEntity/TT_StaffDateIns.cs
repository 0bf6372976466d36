/*
 * Reads a list of TT_StaffDateInfo elements from XML into the inherited Items list.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	[Serializable]
	[XmlRoot("TT_StaffDateIns", IsNullable = false)]
	public class TT_StaffDateIns : SerializableList
	{
		public override void ReadXml(XmlReader reader)
		{
			ReadAttributes(reader);

			// Read the first child
			reader.Read();
			while (reader.MoveToContent() == XmlNodeType.Element) 
			{
				if(reader.LocalName == typeof(TT_StaffDateInfo).Name) 
				{
					TT_StaffDateInfo ttStaffDateInfo = new TT_StaffDateInfo();
					ttStaffDateInfo.ReadXml(reader);
					Items.Add(ttStaffDateInfo);
					reader.Read();
				}
				else
				{
					// Unknown children are skipped whole, subtree included, so the loop moves past
					// them without stepping inside.
					reader.Skip();
				}
			}
		}
	}
}
