/*
 * Holds one student's mark on one paper for an exam, with the IDs that place it by class,
 * division, year, term, paper group and subject, a marksheet URL, creation details and fifteen
 * extra text slots. It is a plain field-and-property class rooted as a StudentMarksheetInfo XML
 * element.
 */
using System;  
using System.Xml.Serialization;
namespace School.API.BusinessEntity {
	[Serializable,XmlRoot("StudentMarksheetInfo",IsNullable=false)]
	public class StudentMarksheetInfo: SerializableObject
	{
		/// <summary>
		/// Paper and admission IDs are long while exam, class, division, year, term and group IDs
		/// are Int32, so copying a long ID into one of the Int32 ones needs a cast and can overflow
		/// past 2,147,483,647.
		/// </summary>
		private long classpapermarksID;
		private long paperID;
		private long papermarksID;
		private long admissionID;
		private Int32 examID;
		private string marksheetURL;
		private string tagfield1;
		/// <summary>
		/// A float keeps about seven significant digits: 87.5 is stored exactly, but 72.3 is only
		/// approximated, so compare marks with a tolerance or after rounding.
		/// </summary>
		private float marksObtained;
		private Int32 createdBy;
		/// <summary>
		/// Defaults to DateTime.MinValue when never set.
		/// </summary>
		private DateTime createDate;
		private long classpaperID;
		private Int32 boardclassID;
		private Int32 divisionID;
		private Int32 schoolyearID;
		private Int32 termID;
		private Int32 classpapergroupID;
		private Int32 divisionsubjectID;
		/// <summary>
		/// Unlike the string Tagfield1, this tag is a float, so it cannot hold text.
		/// </summary>
		private float tagfield2;
		/// <summary>
		/// The fifteen disc fields are exposed as Ds1 to Ds15, so XML serialisation and callers see
		/// the Ds names, not the field names.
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
		private string disc11;
		private string disc12;
		private string disc13;
		private string disc14;
		private string disc15;
		public long PapermarksID{ get{ return this.papermarksID;} set{this.papermarksID = value;}}
		public long PaperID{ get{ return this.paperID;} set{this.paperID = value;}}
		public long ClasspapermarksID{ get{ return this.classpapermarksID;} set{this.classpapermarksID = value;}}
		public long AdmissionID{ get{ return this.admissionID;} set{this.admissionID = value;}}
		public Int32 ExamID{ get{ return this.examID;} set{this.examID = value;}}
		public string Tagfield1{ get{ return this.tagfield1;} set{this.tagfield1 = value;}}
        public string MarksheetURL { get { return this.marksheetURL; } set { this.marksheetURL = value; } }
		public Int32 CreatedBy{ get{ return this.createdBy;} set{this.createdBy = value;}}
		public DateTime CreateDate{ get{ return this.createDate;} set{this.createDate = value;}}
		public float MarksObtained{ get{ return this.marksObtained;} set{this.marksObtained = value;}}
		public long ClasspaperID{ get{ return this.classpaperID;} set{this.classpaperID = value;}}
		public string Ds1{ get{ return this.disc1;} set{this.disc1 = value;}}
		public string Ds2{ get{ return this.disc2;} set{this.disc2 = value;}}
		public string Ds3{ get{ return this.disc3;} set{this.disc3 = value;}}
		public string Ds4{ get{ return this.disc4;} set{this.disc4 = value;}}
		public string Ds5{ get{ return this.disc5;} set{this.disc5 = value;}}
		public string Ds6{ get{ return this.disc6;} set{this.disc6 = value;}}
		public string Ds7{ get{ return this.disc7;} set{this.disc7 = value;}}
		public string Ds8{ get{ return this.disc8;} set{this.disc8 = value;}}
		public string Ds9{ get{ return this.disc9;} set{this.disc9 = value;}}
		public string Ds10{ get{ return this.disc10;} set{this.disc10 = value;}}
		public string Ds11{ get{ return this.disc11;} set{this.disc11 = value;}}
		public string Ds12{ get{ return this.disc12;} set{this.disc12 = value;}}
		public string Ds13{ get{ return this.disc13;} set{this.disc13 = value;}}
		public string Ds14{ get{ return this.disc14;} set{this.disc14 = value;}}
		public string Ds15{ get{ return this.disc15;} set{this.disc15 = value;}}
		public Int32 BoardclassID{ get{ return this.boardclassID;} set{this.boardclassID = value;}}
		public Int32 DivisionID{ get{ return this.divisionID;} set{this.divisionID = value;}}
		public Int32 SchoolyearID{ get{ return this.schoolyearID;} set{this.schoolyearID = value;}}
		public Int32 TermID{ get{ return this.termID;} set{this.termID = value;}}
		public Int32 ClasspapergroupID{ get{ return this.classpapergroupID;} set{this.classpapergroupID = value;}}
		public Int32 DivisionsubjectID{ get{ return this.divisionsubjectID;} set{this.divisionsubjectID = value;}}
		public float Tagfield2{ get{ return this.tagfield2;} set{this.tagfield2 = value;}}
	}
}
