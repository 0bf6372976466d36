/*
 * Carries a list of HolidayInfo entries together with their creator and creation date, and
 * rebuilds that list from XML. It walks the root element's children and appends one parsed
 * HolidayInfo to Items for each matching element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity {
	[Serializable, XmlRoot("HolidayIns", IsNullable = false)]
	public class HolidayIns : SerializableList
	{
		#region Member Variables

		private int _createdBy;
		private DateTime _createDate;

		#endregion

		#region Constructors

		public HolidayIns() { }

		#endregion

		#region Public Properties

		public int CreatedBy
		{
			get { return _createdBy; }
			set { _createdBy = value; }
		}

		public DateTime CreateDate
		{
			get { return _createDate; }
			set { _createDate = value; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Reads this list and its HolidayInfo items from XML
		/// </summary>
		/// <param name="reader">XmlReader to use</param>
		public override void ReadXml(System.Xml.XmlReader reader)
		{
			this.ReadAttributes(reader);
			// Steps off the root element onto its first child so the loop below starts at the
			// items.
			reader.Read();

			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				// Elements with any other local name are not parsed and are stepped over by the
				// Read below.
				if (reader.LocalName == typeof(HolidayInfo).Name)
				{
					HolidayInfo _item = new HolidayInfo();
					_item.ReadXml(reader);
					this.Items.Add(_item);
				}
				reader.Read();
			}
		}

		#endregion
	}
}
