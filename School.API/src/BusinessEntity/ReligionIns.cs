using System;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for Religion
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("ReligionIns", IsNullable = false)]
	public class ReligionIns : SerializableList
	{
		/// <summary>
		/// Reads the list attributes, steps past the start tag, then takes consecutive ReligionInfo
		/// elements. It stops at the first element of any other name, leaving the reader positioned
		/// on it.
		/// </summary>
		public override void ReadXml(XmlReader reader)
		{
            this.ReadAttributes(reader);
			reader.Read();

			while (reader.MoveToContent() == XmlNodeType.Element && reader.LocalName == typeof(ReligionInfo).Name)
			{
				ReligionInfo item = new ReligionInfo();
				item.ReadXml(reader);
				this.Items.Add(item);

				// Steps past the end of the item just read so that MoveToContent reaches the next
				// sibling.
				reader.Read();
			}
		}

	}
}
