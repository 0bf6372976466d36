/*
 * Fills Items with one TT_ActivityTypeVenueTypeInfo for each matching child element and skips any
 * other child whole.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	[Serializable()]	
	[XmlRootAttribute("TT_ActivityTypeVenueTypeIns", IsNullable=false)]
	public class TT_ActivityTypeVenueTypeIns:SerializableList
	{

		public override void ReadXml(System.Xml.XmlReader reader)
		{
			
			ReadAttributes(reader);

			// Read next element.
			reader.Read();
			
			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				// LocalName drops any prefix and typeof(...).Name is the bare class name, so only
				// TT_ActivityTypeVenueTypeInfo elements match.
				if(reader.LocalName == typeof(TT_ActivityTypeVenueTypeInfo).Name) 
				{
					TT_ActivityTypeVenueTypeInfo obj = new TT_ActivityTypeVenueTypeInfo();
					obj.ReadXml(reader);

					Items.Add(obj);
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
