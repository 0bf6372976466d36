/*
 * Holds one slot's ID, slot type ID, sequence, active flag, start and end time and name as plain
 * get/set properties with no checks.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;

namespace School.API.BusinessEntity
{
	[Serializable()] 
	[XmlRootAttribute("TT_SlotInfo", IsNullable=false)]
	public class TT_SlotInfo:SerializableObject
	{
		#region member variables

		int slotID;
		int slottypeID;
		int sequence;
		bool isActive;
		/// <summary>
		/// startTime and endTime are full DateTime values, and nothing here strips the date part or
		/// checks that startTime comes before endTime.
		/// </summary>
		DateTime startTime;
		DateTime endTime;
		

		#endregion
		#region Property Members
		
		public DateTime StartTime
		{
			get { return startTime;}
			set { startTime = value; }
		}

		public DateTime EndTime
		{
			get { return endTime;}
			set { endTime = value; }
		}

		public bool IsActive
		{
			get { return isActive;}
			set { isActive = value; }
		}

		
		public int Sequence
		{
			get { return sequence;}
			set { sequence = value; }
		}
		public int SlottypeID
		{
			get { return slottypeID;}
			set { slottypeID = value; }
		}

		public int SlotID
		{
			get { return slotID;}
			set { slotID = value; }
		}
		/// <summary>
		/// slotName sits among the properties rather than with the other fields, but it is a plain
		/// field like them and starts as null.
		/// </summary>
		string slotName;
		public string SlotName
		{
			get { return slotName;}
			set { slotName = value; }
		}

		#endregion
		
		#region Constructors

		public TT_SlotInfo()
		{}

		#endregion
		
	}
}
