/*
 * Holds one free-text item of other information about a student. The item is tagged with an
 * information type given both as a byte code and as display text, plus the creating user and the
 * create and modify dates. Properties are bare get/set pairs: strings stay null and dates stay
 * DateTime.MinValue until assigned. No check keeps the type code and its text consistent.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for StudentOtherInformationInfo.
	/// </summary>
	[Serializable]
	[XmlRoot("StudentOtherInformationInfo", IsNullable = false)]
	public class StudentOtherInformationInfo : SerializableObject
	{
		private long studentOtherinformationID;
		/// <summary>
		/// A byte code, so type values range from 0 to 255.
		/// </summary>
		private byte informationtypeID;
		private string informationtype;
		private long studentID;
		private string otherInformation;
		private int createdBy;
		private DateTime createDate;
		private DateTime modifyDate;

		public long StudentOtherinformationID 
		{
			get
			{
				return studentOtherinformationID;
			}
			set 
			{
				studentOtherinformationID = value;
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

		public string OtherInformation 
		{
			get
			{
				return otherInformation;
			}
			set 
			{
				otherInformation =value;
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
