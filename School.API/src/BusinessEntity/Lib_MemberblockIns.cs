/*
 * Reads a Lib_MemberblockIns XML element into an item list of Lib_MemberblockInfo entries, and
 * also holds creator, creation-date and modification-date values. Each matching child is read and
 * then stepped past with Read.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace School.API.BusinessEntity
{
	[Serializable()]
	[System.Xml.Serialization.XmlRootAttribute("Lib_MemberblockIns", IsNullable = false)]
	public class Lib_MemberblockIns : SerializableList
	{
		int createdBy;
		DateTime createDate;
		DateTime modifyDate;
		public int CreatedBy
		{
			get { return createdBy; }
			set { createdBy = value; }
		}

		public DateTime CreateDate
		{
			get { return createDate; }
			set { createDate = value; }
		}	

		public DateTime ModifyDate
		{
			get { return modifyDate; }
			set { modifyDate = value; }
		}

		public override void ReadXml(XmlReader reader)
		{
			ReadAttributes(reader);
			reader.Read();

			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				if (reader.LocalName == typeof(Lib_MemberblockInfo).Name)
				{
					Lib_MemberblockInfo item = new Lib_MemberblockInfo();
					item.ReadXml(reader);
					Items.Add(item);
					reader.Read();
				}
				else
				{
					// Skip moves over the whole unrecognised element with its descendants, so
					// nested elements inside it are never taken for items.
					reader.Skip();
				}
			}
		}
	}
}
