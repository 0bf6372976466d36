/*
 * Holds one venue row, made of its id, venue type id, name and active flag, each a plain get/set
 * property with no checks, serialized under the root name TT_VenueInfo.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity {
	[Serializable, XmlRoot("TT_VenueInfo", IsNullable = false)]
	public class TT_VenueInfo : SerializableObject
	{
		#region Member Variables

		private int _venueID;
		private int _venueTypeID;
		private string _venueName;
		/// <summary>
		/// Defaults to false, so a new venue reads as inactive until IsActive is set.
		/// </summary>
		private bool _isActive;

		#endregion

		#region Constructors

		public TT_VenueInfo() { }

		#endregion

		#region Public Properties

		public string VenueName
		{
			get { return _venueName; }
			set { _venueName = value; }
		}

		public bool IsActive
		{
			get { return _isActive; }
			set { _isActive = value; }
		}

		public int VenueID
		{
			get { return _venueID; }
			set { _venueID = value; }
		}

		public int VenueTypeID
		{
			get { return _venueTypeID; }
			set { _venueTypeID = value; }
		}

		#endregion
	}
}
