/*
 * Holds one activity type row, made of an integer id, its name and an active flag, each exposed
 * through a plain get/set property under the XML root name TT_ActivityTypeInfo.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity {
	[Serializable, XmlRoot("TT_ActivityTypeInfo", IsNullable = false)]
	public class TT_ActivityTypeInfo : SerializableObject
	{
		#region Member Variables

		private int _activityTypeID;
		private string _activityType;
		/// <summary>
		/// Defaults to false, so a new instance reads as inactive until it is set.
		/// </summary>
		private bool _isActive;

		#endregion

		#region Constructors

		public TT_ActivityTypeInfo() { }

		#endregion

		#region Public Properties

		public bool IsActive
		{
			get { return _isActive; }
			set { _isActive = value; }
		}

		public int ActivityTypeID
		{
			get { return _activityTypeID; }
			set { _activityTypeID = value; }
		}

		public string ActivityType
		{
			get { return _activityType; }
			set { _activityType = value; }
		}

		#endregion
	}
}
