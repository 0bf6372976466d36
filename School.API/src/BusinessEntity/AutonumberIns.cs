/*
 * Reads a list of AutonumberInfo items from XML into the inherited Items collection; ReadXml's own
 * code does not set SchoolyearID, CreatedBy or CreateDate.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for Autonumber
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("AutonumberIns", IsNullable = false)]
	public class AutonumberIns : SerializableList
	{
		private int schoolyearID;
        private int createdBy;
        private DateTime createDate;

        public int SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }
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
		/// <summary>
		/// Steps past the list's start element, then walks the nodes that follow until
		/// MoveToContent lands on something other than an element, usually the list's end tag.
		/// </summary>
		public override void ReadXml(XmlReader reader)
		{
			this.ReadAttributes(reader);
			reader.Read();

			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				if (reader.LocalName == typeof(AutonumberInfo).Name)
				{
					AutonumberInfo item = new AutonumberInfo();
					item.ReadXml(reader);
					this.Items.Add(item);
				}
				// Runs for every element. For an element with another name it steps into that
				// element rather than over it, so that element's children are checked by name too.
				reader.Read();
			}
		}
	}
}
