/*
 * Holds a religion's ID and name with its creator and timestamps as plain get/set properties,
 * serializable by the runtime and by XmlSerializer under a ReligionInfo root.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;

namespace School.API.BusinessEntity
{
	[Serializable()] 
	[XmlRootAttribute("ReligionInfo", IsNullable=false)]
	public class ReligionInfo:SerializableObject
	{
		#region member variables

		/// <summary>
		/// A short, so an ID can only range from -32768 to 32767.
		/// </summary>
		short religionID;
		string name;
		int createdBy;
		DateTime createDate;
		DateTime modifyDate;


		#endregion
		#region Property Members
		
		public short ReligionID
		{
			get { return religionID;}
			set { religionID = value; }
		}

		public string Name
		{
			get { return name;}
			set { name = value; }
		}

		public int CreatedBy
		{
			get { return createdBy;}
			set { createdBy = value; }
		}

		public DateTime CreateDate
		{
			get { return createDate;}
			set { createDate = value; }
		}

		public DateTime ModifyDate
		{
			get { return modifyDate;}
			set { modifyDate = value; }
		}

		#endregion
		
		#region Constructors

		/// <summary>
		/// XmlSerializer needs this public parameterless constructor.
		/// </summary>
		public ReligionInfo()
		{}

		#endregion

	}
}
