/*
 * Holds one student's effort grade for a division subject in a term, keyed by a long BCDSTID and
 * admission ID, plus ten spare text slots. Each value is a private field behind a get/set
 * property, rooted as a StudenteffortgradInfo XML element.
 */
using System;  
using System.Xml.Serialization;
namespace School.API.BusinessEntity {
	[Serializable,XmlRoot("StudenteffortgradInfo",IsNullable=false)]
	public class StudenteffortgradInfo: SerializableObject
	{
		private long bCDSTID;
		private long admissionID;
		/// <summary>
		/// TermID is Int32 while the other IDs here are long.
		/// </summary>
		private Int32 termID;
		private long divisionsubjectID;
		/// <summary>
		/// The grade is free text; nothing here limits it to a set of values.
		/// </summary>
		private string effortGrade;
		/// <summary>
		/// Exposed as Disc1 to Disc10, unlike the marksheet class, whose similar fields appear as
		/// Ds1 to Ds15.
		/// </summary>
		private string disc1;
		private string disc2;
		private string disc3;
		private string disc4;
		private string disc5;
		private string disc6;
		private string disc7;
		private string disc8;
		private string disc9;
		private string disc10;
		public long BCDSTID{ get{ return this.bCDSTID;} set{this.bCDSTID = value;}}
		public long AdmissionID{ get{ return this.admissionID;} set{this.admissionID = value;}}
		public long DivisionsubjectID{ get{ return this.divisionsubjectID;} set{this.divisionsubjectID = value;}}
		public Int32 TermID{ get{ return this.termID;} set{this.termID = value;}}
		public string EffortGrade{ get{ return this.effortGrade;} set{this.effortGrade = value;}}
		public string Disc1{ get{ return this.disc1;} set{this.disc1 = value;}}
		public string Disc2{ get{ return this.disc2;} set{this.disc2 = value;}}
		public string Disc3{ get{ return this.disc3;} set{this.disc3 = value;}}
		public string Disc4{ get{ return this.disc4;} set{this.disc4 = value;}}
		public string Disc5{ get{ return this.disc5;} set{this.disc5 = value;}}
		public string Disc6{ get{ return this.disc6;} set{this.disc6 = value;}}
		public string Disc7{ get{ return this.disc7;} set{this.disc7 = value;}}
		public string Disc8{ get{ return this.disc8;} set{this.disc8 = value;}}
		public string Disc9{ get{ return this.disc9;} set{this.disc9 = value;}}
		public string Disc10{ get{ return this.disc10;} set{this.disc10 = value;}}
	}
}
