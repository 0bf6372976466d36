/*
 * Holds one staff date entry: an admission key, a slot key, a calendar date and an active flag.
 * Properties store values unchecked. Date keeps any time part it is given and defaults to
 * DateTime.MinValue.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for TT_StaffDateInfo.
	/// </summary>
	[Serializable]
	[XmlRoot("TT_StaffDateInfo", IsNullable = false)]
	public class TT_StaffDateInfo : SerializableObject
	{
		private int staffDateID;		
		private int admissionID;
		private int slotID;
		/// <summary>
		/// False until set, so new entries start inactive.
		/// </summary>
		private bool isActive;		
		private DateTime date;

		public int StaffDateID
		{
			get
			{
				return staffDateID;
			}
			set 
			{
				staffDateID  = value;
			}
		}

		public int AdmissionID
		{
			get
			{
				return admissionID;
			}
			set 
			{
				admissionID  = value;
			}
		}

		public DateTime Date
		{
			get
			{
				return date;
			}
			set 
			{
				date  = value;
			}
		}

		public bool IsActive
		{
			get
			{
				return isActive;
			}
			set 
			{
				isActive  = value;
			}
		}

		public int SlotID
		{
			get
			{
				return slotID;
			}
			set 
			{
				slotID  = value;
			}
		}
	}
}
