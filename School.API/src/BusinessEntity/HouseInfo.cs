/*
 * Holds one house's ID, name, creator and creation date as plain get/set properties, marked for
 * XML serialization under the HouseInfo root name, with no logic of its own.
 */
using System;

namespace School.API.BusinessEntity
{
	[Serializable()]
	[System.Xml.Serialization.XmlRootAttribute("HouseInfo", IsNullable = false)]
	public class HouseInfo : SerializableObject
	{
		int houseID;
		string housename;
		int createdBy;
		DateTime createDate;

		public int HouseID
		{
			get { return houseID; }
			set { houseID = value; }
		}
		public string Housename
		{
			get { return housename; }
			set { housename = value; }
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
	}
}
