/*
 * Reads a FileIns XML element into its item list, creating one FilesInfo for each child element of
 * that name. After each child, matching or not, the reader advances one node with Read.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace School.API.BusinessEntity
{
	[Serializable()]
	[System.Xml.Serialization.XmlRootAttribute("FileIns", IsNullable = false)]
	public class FileIns : SerializableList
	{
		public override void ReadXml(XmlReader reader)
		{
			ReadAttributes(reader);
			reader.Read();

			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				if (reader.LocalName == typeof(FilesInfo).Name)
				{
					FilesInfo item = new FilesInfo();
					item.ReadXml(reader);
					Items.Add(item);
				}
				reader.Read();
			}
		}
	}
}
