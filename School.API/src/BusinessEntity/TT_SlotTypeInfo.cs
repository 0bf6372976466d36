/*
 * Holds a slot type's ID, name, duration and active flag as plain get/set properties, serializable
 * by the runtime and by XmlSerializer.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;

namespace School.API.BusinessEntity
{
	[Serializable()] 
	[XmlRootAttribute("TT_SlotTypeInfo", IsNullable=false)]
	public class TT_SlotTypeInfo:SerializableObject
	{
		#region member variables

		/// <summary>
		/// Duration is a bare int whose unit this class does not fix, and nothing keeps it
		/// positive.
		/// </summary>
		int duration;
		int slottypeID;
		string slottype;
		bool isActive;

		#endregion
		#region Property Members
		

		public bool IsActive
		{
			get { return isActive;}
			set { isActive = value; }
		}
		public int Duration
		{
			get { return duration;}
			set { duration = value; }
		}

		public int SlottypeID
		{
			get { return slottypeID;}
			set { slottypeID = value; }
		}

		public string Slottype
		{
			get { return slottype;}
			set { slottype = value; }
		}


		#endregion
		
		#region Constructors

		public TT_SlotTypeInfo()
		{}

		#endregion
		
	}
}
