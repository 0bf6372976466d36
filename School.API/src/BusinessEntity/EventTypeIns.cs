/*
 * Reads consecutive EventTypeInfo elements from XML into Items and ends at the first node that is
 * not an element of that name.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for EventType
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("EventTypeIns", IsNullable = false)]
	public class EventTypeIns : SerializableList
	{
		   /// <summary>
		   /// ReadXml's own code never assigns Createdby or Modifyby, so both stay 0 until other
		   /// code sets them.
		   /// </summary>
		   private int createdby;
        private int modifyby;

        public int Createdby
        {
            get { return createdby; }
            set { createdby = value; }
        }
        public int Modifyby
        {
            get { return modifyby; }
            set { modifyby = value; }
        }
		public override void ReadXml(XmlReader reader)
		{
			this.ReadAttributes(reader);
			reader.Read();

			while (reader.MoveToContent() == XmlNodeType.Element && reader.LocalName == typeof(EventTypeInfo).Name)
			{
				EventTypeInfo item = new EventTypeInfo();
				item.ReadXml(reader);
				this.Items.Add(item);

				reader.Read();
			}
		}
	}
}
