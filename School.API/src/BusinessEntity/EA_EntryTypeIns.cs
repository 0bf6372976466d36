/*
 * Reads a list from XML: the base reads root attributes, then each EA_EntryTypeInfo child element
 * is parsed into Items and other elements are skipped.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	///		EA_EntryTypeIns 的摘要说明。
	/// </summary>
	[Serializable]
	[XmlRoot("EA_EntryTypeIns", IsNullable=false)] 
	public class EA_EntryTypeIns : SerializableList	
	{
		#region ReadXml

		public override void ReadXml(System.Xml.XmlReader reader) 
		{
			// read Attribute
			base.ReadAttributes(reader);			
			
			// read xml
			reader.Read();	// 到 EA_EntryTypeInfo, 也可以处理 root= EA_EntryTypeIns 的信息

			// MoveToContent skips whitespace and comments; the loop ends at the first non-element
			// node, such as the root's closing tag.
			while(reader.MoveToContent() == System.Xml.XmlNodeType.Element) 
			{
				if(reader.LocalName == typeof(EA_EntryTypeInfo).Name)	// EA_EntryTypeInfo
				{
					EA_EntryTypeInfo item = new EA_EntryTypeInfo();
					item.ReadXml(reader);
					base.Items.Add(item);
					reader.Read();
										
				}
				else
				{
					reader.Skip();
				}
			}
		}

		#endregion

	}
}
