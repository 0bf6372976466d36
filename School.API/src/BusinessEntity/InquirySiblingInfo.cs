/*
 * Holds one sibling recorded against an inquiry: the sibling's name, gender, board and class
 * identifiers, a link to a student sibling record, remarks, the creating user and a MoveNext flag.
 * Properties are plain get/set pairs with no validation. The XmlRoot attribute fixes the root
 * element name used when the object is serialized.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for InquirySiblingInfo.
	/// </summary>
	[Serializable]
	[XmlRoot("InquirySiblingInfo ", IsNullable = false)]
	public class InquirySiblingInfo : SerializableObject
	{
		/// <summary>
		/// Held as a long, unlike the int keys beside it.
		/// </summary>
		private long inquiryID;
		private string siblingname;
		private int siblingboardID;		
		private int studentsiblingID;
		private int siblingclassID;		
		private string remarks;
		private string gender;
		private int createdBy;
		/// <summary>
		/// A flag carried as data; this class never reads it, so its effect depends on the code
		/// that sets and checks it.
		/// </summary>
		private bool moveNext;
		
		public string Siblingname 
		{
			get
			{
				return siblingname;
			}
			set 
			{
				siblingname = value;
			}
		}
		
		public long InquiryID 
		{
			get
			{
				return inquiryID;
			}
			set 
			{
				inquiryID = value;
			}
		}		
		public int StudentsiblingID 
		{
			get
			{
				return studentsiblingID;
			}
			set 
			{
				studentsiblingID = value;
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
		public int SiblingboardID 
		{
			get
			{
				return siblingboardID;
			}
			set 
			{
				siblingboardID = value;
			}
		}
		public int SiblingclassID 
		{
			get
			{
				return siblingclassID;
			}
			set 
			{
				siblingclassID = value;
			}
		}
		public string Remarks 
		{
			get
			{
				return remarks;
			}
			set 
			{
				remarks = value;
			}
		}
		public string Gender 
		{
			get
			{
				return gender;
			}
			set 
			{
				gender = value;
			}
		}
		public bool MoveNext 
		{
			get
			{
				return moveNext;
			}
			set 
			{
				moveNext = value;
			}
		}
	}
}
