/*
 * Fills Items with one TT_VenueMappingsInfo per matching child element, in document order.
 * Children with any other name are skipped along with their content, and the loop stops on the
 * first node that is not an element.
 */
using System;

namespace School.API.BusinessEntity
{
	[Serializable]
	[System.Xml.Serialization.XmlRootAttribute("TT_VenueMappingsIns",IsNullable = false)]
	public class TT_VenueMappingsIns: SerializableList
	{
		public override void ReadXml(System.Xml.XmlReader reader)
		{
			ReadAttributes(reader);
			reader.Read();
			while (reader.MoveToContent() == System.Xml.XmlNodeType.Element)
			{
				if(reader.LocalName == typeof(TT_VenueMappingsInfo).Name)
				{
					TT_VenueMappingsInfo entity = new TT_VenueMappingsInfo();
					entity.ReadXml(reader);
					this.Items.Add(entity);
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
