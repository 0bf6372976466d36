/*
 * Reads a list of TT_ActivityInfo items from XML into Items, letting each item parse its own
 * element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	[Serializable()]	
	[XmlRootAttribute("TT_ActivityIns", IsNullable=false)]
	public class TT_ActivityIns:SerializableList
	{

		public override void ReadXml(System.Xml.XmlReader reader)
		{
			
			ReadAttributes(reader);

			// Read next element.
			reader.Read();
			
			// Stops at the first node that is not an element, such as the closing tag, which is
			// left unread.
			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				if(reader.LocalName == typeof(TT_ActivityInfo).Name) 
				{
					TT_ActivityInfo obj = new TT_ActivityInfo();
					obj.ReadXml(reader);

					Items.Add(obj);
					// Steps one node past where the item's ReadXml left the reader.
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
