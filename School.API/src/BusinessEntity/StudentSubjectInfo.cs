/*
 * Records which subject offering a student, identified by admission ID, is linked to, with staff
 * links, a current flag, applied and modified dates and six spare text tags. Each value sits in a
 * private field behind a get/set property.
 */
using System;
using System.Xml.Serialization;
namespace School.API.BusinessEntity {
	[Serializable,XmlRoot("StudentSubjectInfo",IsNullable=false)]
	public class StudentSubjectInfo: SerializableObject
	{
		/// <summary>
		/// Declared int but exposed as Int32, which is the same type; the staff and division
		/// subject IDs below are long.
		/// </summary>
		private int admissionID;
		private int studentSubjectID;
		/// <summary>
		/// Starts false, so a new instance reads as not current until set.
		/// </summary>
		private Boolean isCurrent;
		/// <summary>
		/// Both dates default to DateTime.MinValue when left unset.
		/// </summary>
		private DateTime appliedDate;
		private long staffSubjectID;
        private long staffBGDID;
        private long divisionsubjectID;
        private string tag1;
        private string tag2;
        private string tag3;
        private string tag4;
        private string tag5;
        private string tag6;
        private Int32 modifyby;
		private DateTime modifyDate;
        public Int32 AdmissionID{ get{ return this.admissionID;} set{this.admissionID = value;}}
        public Int32 StudentSubjectID{ get{ return this.studentSubjectID;} set{this.studentSubjectID = value;}}

		public Boolean IsCurrent{ get{ return this.isCurrent;} set{this.isCurrent = value;}}
		public DateTime AppliedDate{ get{ return this.appliedDate;} set{this.appliedDate = value;}}
		public long StaffSubjectID{ get{ return this.staffSubjectID;} set{this.staffSubjectID = value;}}
        public long StaffBGDID { get { return this.staffBGDID; } set { this.staffBGDID = value; } }
        public long DivisionsubjectID { get { return this.divisionsubjectID; } set { this.divisionsubjectID = value; } }
        public string Tag1{ get{ return this.tag1;} set{this.tag1 = value;}}
		public string Tag2{ get{ return this.tag2;} set{this.tag2 = value;}}
		public string Tag3{ get{ return this.tag3;} set{this.tag3 = value;}}
		public string Tag4{ get{ return this.tag4;} set{this.tag4 = value;}}
		public string Tag5{ get{ return this.tag5;} set{this.tag5 = value;}}
		public string Tag6{ get{ return this.tag6;} set{this.tag6 = value;}}
        public Int32 Modifyby { get { return this.modifyby; } set { this.modifyby = value; } }
        public DateTime ModifyDate{ get{ return this.modifyDate;} set{this.modifyDate = value;}}	
	}
}
