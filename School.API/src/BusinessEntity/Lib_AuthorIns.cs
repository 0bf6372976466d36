/*
 * Reads a Lib_AuthorIns XML element into its item list. It accepts both Lib_AuthorInfo and
 * Lib_TitleAuthorInfo children and skips the whole subtree of other elements, and it also holds
 * creator and creation-date values.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace School.API.BusinessEntity
{
	[Serializable()]
	[System.Xml.Serialization.XmlRootAttribute("Lib_AuthorIns", IsNullable = false)]
	public class Lib_AuthorIns : SerializableList
	{
		int createdBy;
		DateTime createDate;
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

		public override void ReadXml(XmlReader reader)
		{
			ReadAttributes(reader);
			reader.MoveToElement();
			// A self-closing element has no children, so returning here stops Read from stepping
			// past it into the content that follows.
			if (reader.IsEmptyElement)
				return;
			reader.Read();

			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				if (reader.LocalName == typeof(Lib_AuthorInfo).Name)
				{
					Lib_AuthorInfo item = new Lib_AuthorInfo();
					item.ReadXml(reader);
					Items.Add(item);
					reader.Read();
				}
				// This test runs on the node reached after an author item, so an author followed
				// directly by a title-author entry is read in the same pass.
				if (reader.LocalName == typeof(Lib_TitleAuthorInfo).Name)
				{
					Lib_TitleAuthorInfo item = new Lib_TitleAuthorInfo();
					item.ReadXml(reader);
					Items.Add(item);
					reader.Read();
				}
				else if (reader.NodeType == XmlNodeType.Element && reader.LocalName != typeof(Lib_AuthorInfo).Name)
				{
					reader.Skip();
				}
			}
		}
    }
}
