/*
 * Reads consecutive CircularAttachmentInfo elements from XML into the inherited Items list.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for Circularattachment
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("CircularAttachmentIns", IsNullable = false)]
	public class CircularAttachmentIns : SerializableList
	{
		public override void ReadXml(XmlReader reader)
		{
			this.ReadAttributes(reader);
			reader.Read();

			// Stops at the first element with a different name, or at any non-element node, and
			// leaves the reader there for the caller; an element with another name therefore ends
			// the list instead of being skipped.
			while (reader.MoveToContent() == XmlNodeType.Element && reader.LocalName == typeof(CircularAttachmentInfo).Name)
			{
				CircularAttachmentInfo item = new CircularAttachmentInfo();
				item.ReadXml(reader);
				this.Items.Add(item);
				reader.Read();
			}
		}
	}
}
