/*
 * Holds one link between a title and a member type, together with the creator, the creation date
 * and a Fordelete flag. These are plain get/set properties, marked for XML serialization under the
 * class's own root name.
 */
using System;

namespace School.API.BusinessEntity
{
	[Serializable()]
	[System.Xml.Serialization.XmlRootAttribute("Lib_TitleMembertypeInfo", IsNullable = false)]
	public class Lib_TitleMembertypeInfo : SerializableObject
	{
		int titlemembertypeID;
		int titleID;
		/// <summary>
		/// MembertypeID is a byte, so only values 0 to 255 fit, and a wider ID must be narrowed
		/// before it is assigned.
		/// </summary>
		byte membertypeID;
		int createdBy;
		DateTime createDate;
		bool fordelete;

		public int TitlemembertypeID
		{
			get { return titlemembertypeID; }
			set { titlemembertypeID = value; }
		}
		public int TitleID
		{
			get { return titleID; }
			set { titleID = value; }
		}
		public byte MembertypeID
		{
			get { return membertypeID; }
			set { membertypeID = value; }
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
		public bool Fordelete
		{
			get { return fordelete; }
			set { fordelete = value; }
		}
    }
}
