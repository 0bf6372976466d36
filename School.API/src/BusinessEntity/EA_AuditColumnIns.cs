/*
 * Reads consecutive EA_AuditColumnInfo elements from XML into Items and stops at the first node
 * that is not such an element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for EA_AuditColumn
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("EA_AuditColumnIns", IsNullable = false)]
	public class EA_AuditColumnIns : SerializableList
	{
		public override void ReadXml(XmlReader reader)
		{
			this.ReadAttributes(reader);
			reader.Read();

			while (reader.MoveToContent() == XmlNodeType.Element && reader.LocalName == typeof(EA_AuditColumnInfo).Name)
			{
				EA_AuditColumnInfo item = new EA_AuditColumnInfo();
				item.ReadXml(reader);
				this.Items.Add(item);

				// Advances from wherever the item's own ReadXml left the reader, so the next
				// sibling is tested on the following pass.
				reader.Read();
			}
		}

	}
}
