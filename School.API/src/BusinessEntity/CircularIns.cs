/*
 * Reads a list of CircularInfo items from XML, and each item's MoveNext flag decides whether the
 * reader still needs to be advanced after that item.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for Circular
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("CircularIns", IsNullable = false)]
	public class CircularIns : SerializableList
	{
		private bool moveNext;

		public bool MoveNext
		{
			get { return moveNext; }
			set { moveNext = value; }
		}
		public override void ReadXml(XmlReader reader)
		{
			MoveNext = true;
			this.ReadAttributes(reader);
			reader.Read();

			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				if (reader.LocalName == typeof(CircularInfo).Name)
				{
					CircularInfo item = new CircularInfo();
					item.ReadXml(reader);
					this.Items.Add(item);
					MoveNext = item.MoveNext;
				}
				// When an item reports false, the reader stays where the item stopped, and that
				// node is examined again on the next pass instead of being stepped over.
				if (MoveNext)
				{
					reader.Read();
				}
			}
		}
	}
}
