/*
 * Reads a batch of venue type records from XML into the inherited Items list, building one
 * TT_VenueTypeInfo per matching child element and skipping any other child.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	#region TT_VenueTypeIns
	/// <summary>
	/// Class to represent a batch of [TT_VenueTypeInfo] objects for bulk insert/update
	/// </summary>
	[XmlRootAttribute("TT_VenueTypeIns", IsNullable=false)]
	[Serializable()]
	public class TT_VenueTypeIns : SerializableList
	{

        #region Public Functions
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            // MoveToContent passes over whitespace and comments; the loop ends at the first
            // non-element node, such as the closing root tag.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(TT_VenueTypeInfo).Name)
                {
                    TT_VenueTypeInfo box = new TT_VenueTypeInfo();
                    box.ReadXml(reader);
                    Items.Add(box);
                    reader.Read();
                    continue;
                }
                reader.Skip();
            }
        }
	 
        #endregion
	}


	#endregion
}
