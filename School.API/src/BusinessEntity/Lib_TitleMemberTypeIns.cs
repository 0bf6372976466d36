/*
 * Holds a list of Lib_TitleMembertypeInfo entries read from XML, plus a creator id and create and
 * modify dates kept as plain properties. ReadXml reads the attributes, then parses each matching
 * child element into Items.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace School.API.BusinessEntity
{
	#region Lib_TitleMembertypeIns
	[Serializable]
	[XmlRoot("Lib_TitleMembertypeIns", IsNullable = false)]
	public class Lib_TitleMembertypeIns : SerializableList
	{
		#region fileds
		private int createdBy;
		private DateTime createDate;
		private DateTime modifyDate;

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
		#endregion

		#region Methods

		public override void ReadXml(XmlReader reader)
		{
			ReadAttributes(reader);
			reader.Read();
			// MoveToContent skips whitespace and comments; the loop stops at the first non-element
			// node, usually the parent's end tag.
			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				if (reader.LocalName == typeof (Lib_TitleMembertypeInfo).Name)
				{
					Lib_TitleMembertypeInfo LibraryTitleMembertypeInfo = new Lib_TitleMembertypeInfo();
					LibraryTitleMembertypeInfo.ReadXml(reader);
					Items.Add(LibraryTitleMembertypeInfo);
				}
				reader.Read();
			}
		}

		#endregion
	}
	#endregion
}
