/*
 * Holds one division's data as plain get/set properties over private fields, with no logic of its
 * own. It derives from SerializableObject and carries a DivisionInfo XmlRoot name, so it is marked
 * for XML serialization under that element name.
 */
using System;

namespace School.API.BusinessEntity
{
	[Serializable()]
	[System.Xml.Serialization.XmlRootAttribute("DivisionInfo", IsNullable = false)]
	public class DivisionInfo : SerializableObject
	{
		int divisionID;
		string divisionname;
		string tag1;
		int createdBy;
		DateTime createDate;
		int boardclassdivisionID;
		bool mapped;
		/// <summary>
		/// Every setter stores its value unchanged, so callers must keep any range rule, such as a
		/// non-negative seat count.
		/// </summary>
		int seats;


		public int DivisionID
		{
			get { return divisionID; }
			set { divisionID = value; }
		}

		public int BoardclassdivisionID
		{
			get { return boardclassdivisionID; }
			set { boardclassdivisionID = value; }
		}

		public int Seats
		{
			get { return seats; }
			set { seats = value; }
		}

		public string Divisionname
		{
			get { return divisionname; }
			set { divisionname = value; }
		}
		public string Tag1
		{
			get { return tag1; }
			set { tag1 = value; }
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
		public bool Mapped
		{
			get { return mapped; }
			set { mapped = value; }
		}

	}
}
