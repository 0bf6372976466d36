/*
 * Deserializes ImageIns from XML: after its attributes, each child element named ImageInfo is
 * parsed by ImageInfo.ReadXml and added to Items.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace School.API.BusinessEntity
{
	#region ImageIns
	[Serializable]
	[XmlRoot("ImageIns", IsNullable = false)]
	public class ImageIns : SerializableList
	{
		#region Methods

		public override void ReadXml(XmlReader reader)
		{
			ReadAttributes(reader);
			// Steps off the ImageIns start tag so the loop begins at its first child.
			reader.Read();
			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				if (reader.LocalName == typeof (ImageInfo).Name)
				{
					ImageInfo ImageInfo = new ImageInfo();
					ImageInfo.ReadXml(reader);
					Items.Add(ImageInfo);
				}
				reader.Read();
			}
		}

		#endregion
	}
	#endregion
}
