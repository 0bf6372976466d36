/*
 * Holds one contact number for a student: the number as text, an information type given both as a
 * byte code and as its text, a preferred flag, and audit fields for the creator and the create and
 * modify dates. All properties are plain get/set pairs with no checks. Nothing here keeps the code
 * and the type text in step, or limits how many numbers are marked preferred.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for StudentContactnumberInfo.
	/// </summary>
	[Serializable]
	[XmlRoot("StudentContactnumberInfo", IsNullable = false)]
	public class StudentContactnumberInfo : SerializableObject
	{
		private long studentcontactnumberID;
		/// <summary>
		/// A byte code, so type values range from 0 to 255.
		/// </summary>
		private byte informationtypeID;
		private string informationtype;
		private long studentID;
		private string contactnumber;
		private bool preferred;
		private int createdBy;
		private DateTime createDate;
		private DateTime modifyDate;

		public long StudentcontactnumberID 
		{
			get
			{
				return studentcontactnumberID;
			}
			set 
			{
				studentcontactnumberID = value;
			}
		}

		public byte InformationtypeID 
		{
			get
			{
				return informationtypeID;
			}
			set 
			{
				informationtypeID = value;
			}
		}
		public string Informationtype 
		{
			get
			{
				return informationtype;
			}
			set 
			{
				informationtype = value;
			}
		}
		
		public long StudentID 
		{
			get
			{
				return studentID;
			}
			set 
			{
				studentID = value;
			}
		}

		public string Contactnumber 
		{
			get
			{
				return contactnumber;
			}
			set 
			{
				contactnumber =value;
			}
		}
		public bool Preferred 
		{
			get
			{
				return preferred;
			}
			set 
			{
				preferred = value;
			}
		}
		
		public int CreatedBy 
		{
			get
			{
				return createdBy;
			}
			set 
			{
				createdBy = value;
			}
		}
		
		public DateTime CreateDate 
		{
			get
			{
				return createDate;
			}
			set 
			{
				createDate = value;
			}
		}
		
		public DateTime ModifyDate 
		{
			get
			{
				return modifyDate;
			}
			set 
			{
				modifyDate = value;
			}
		}
		
	}
}
