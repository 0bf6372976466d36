/*
 * Reads a TT_StaffSubjectActivityTypeIns XML element into a list of
 * TT_StaffSubjectActivityTypeInfo items. Each matching child is read and then stepped past, and
 * any other child element is skipped together with its subtree.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace School.API.BusinessEntity
{
	[Serializable()]
	[System.Xml.Serialization.XmlRootAttribute("TT_StaffSubjectActivityTypeIns", IsNullable = false)]
	public class TT_StaffSubjectActivityTypeIns : SerializableList
	{
		public override void ReadXml(XmlReader reader)
		{
			ReadAttributes(reader);
			reader.Read();

			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				if (reader.LocalName == typeof(TT_StaffSubjectActivityTypeInfo).Name)
				{
					TT_StaffSubjectActivityTypeInfo item = new TT_StaffSubjectActivityTypeInfo();
					item.ReadXml(reader);
					Items.Add(item);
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
