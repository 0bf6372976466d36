/*
 * Holds two free tag strings for a student, keyed by the tag record, the student and the
 * admission. It also carries an active flag, the creating user and the student's enrollment and
 * application numbers as text. Nothing here links the numeric keys to the two number strings; each
 * property stores whatever it is given.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for StudentTagInfo.
	/// </summary>
	[Serializable]
	[XmlRoot("StudentTagInfo", IsNullable = false)]
	public class StudentTagInfo : SerializableObject
	{
		private long studenttagID;
		private long studentID;
		private long admissionID;
		private string tag1;
		private string tag2;
		/// <summary>
		/// Defaults to false, so a new instance counts as inactive until IsActive is set.
		/// </summary>
		private bool isActive;
		private int createdBy;
		private string enrollmentNo;
		private string applicationNo;

		public long StudenttagID 
		{
			get
			{
				return studenttagID;
			}
			set 
			{
				studenttagID = value;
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
		
		public long AdmissionID 
		{
			get
			{
				return admissionID;
			}
			set 
			{
				admissionID = value;
			}
		}

		public string Tag1 
		{
			get
			{
				return tag1;
			}
			set 
			{
				tag1 = value;
			}
		}
		
		public string Tag2 
		{
			get
			{
				return tag2;
			}
			set 
			{
				tag2 = value;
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
				isActive=value;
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

		public string EnrollmentNo
		{
			get
			{
				return enrollmentNo;
			}
			set 
			{
				enrollmentNo=value;
			}
		}
		public string ApplicationNo
		{
			get
			{
				return applicationNo;
			}
			set 
			{
				applicationNo=value;
			}
		}

	}
}
