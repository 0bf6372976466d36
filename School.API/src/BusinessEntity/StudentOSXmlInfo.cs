/*
 * A flat set of settable values with no logic of its own: IDs, an as-of date and a from/to date
 * pair, many boolean switches, free-form tag, param and search strings, and strings named for a
 * database and its files. Nothing here checks or relates the values to each other. Any rule about
 * which combinations make sense lies with the code that fills and reads them. Unset fields keep C#
 * defaults: 0 for numbers, false for flags, null for strings and DateTime.MinValue for dates.
 */
using System;

namespace School.API.BusinessEntity
{
	[Serializable]
	[System.Xml.Serialization.XmlRootAttribute("StudentOSXmlInfo",IsNullable = false)]
	public class StudentOSXmlInfo : SerializableObject
	{
		private int schoolyearID;
		private int schoolyearboardID;
		private int boardclassID;
		private int boardclassdivisionID;
		private int divisionID;
		private int termID;
		/// <summary>
		/// DivisionsubjectID, StudentID, AdmissionID, MarksheetID, MessageBroadCastUserID and
		/// RoleUserID are long, while the other IDs are int. Storing one of them in an int needs an
		/// explicit cast, which can drop the high bits.
		/// </summary>
		private long divisionsubjectID;
		/// <summary>
		/// SubjecttypeID is short here and in SubjectInfo and SubjectTypeInfo, but int in
		/// Lib_TitleIns. Copying from Lib_TitleIns therefore needs a narrowing cast; 40000, for
		/// example, does not fit short's range of -32768 to 32767.
		/// </summary>
		private short subjecttypeID;
		private long studentID;
		private long admissionID;
		private long marksheetID;		
		private string applicationNo;
		private string enrollmentNo;
		private string description;
		private string marksheeturl;
		/// <summary>
		/// Asondate, Fromdate and Todate are independent of each other. Nothing here requires
		/// Fromdate to come before Todate. An unset date reads as DateTime.MinValue, not null,
		/// because DateTime is a value type.
		/// </summary>
		private DateTime asondate;
		private DateTime fromdate;
		private DateTime todate;
		/// <summary>
		/// Every flag from here on starts false, so a caller that sets none of them leaves every
		/// switch off.
		/// </summary>
		private bool showPaymentonly;
		private bool showReceiptonly;
		private bool cancelledentry;
		private bool isavailable;
		private bool showall;
		private bool generateFile;
		private bool uploadFile;
		private DateTime date ;
		private int messageBroadCastID;
		private long messageBroadCastUserID;
		private long roleUserID;
		private int roleID;
		private bool isActive;
		private bool showAllMSG;
		private bool isUserActiveMSG;
		private bool showAllUserMSG;
		private string tagfield;
		/// <summary>
		/// Tagfield1 is an int, while Tagfield, Tagfield2 to Tagfield5 and Tagfield11 are strings.
		/// Tagfield11 is a separate string field, not another name for Tagfield1.
		/// </summary>
		private int tagfield1;
		private string tagfield11;
		private string tagfield2;
		private string tagfield3;
		private string tagfield4;
		private string tagfield5;
		private	bool roundPaperlevel;
		private bool roundGrouplevel;
		private bool roundFinallevel;
		/// <summary>
		/// Param1, Param2 and Search1 to Search5 are untyped strings whose meaning is set wholly by
		/// the caller; no length or format is enforced.
		/// </summary>
		private string param1;
		private string param2;
		private string dbName;
		private string bckpFileWithFullPath;
		private string logicalFileName;
		private string physicalFileWithFullPath;
		/// <summary>
		/// WithPassword is only a flag; this type stores no password value.
		/// </summary>
		private bool withPassword;
		private string search1;
		private string search2;
		private string search3;
		private string search4;
		private string search5;
		private string userType;

		public bool WithPassword 
		{
			get {return withPassword;}
			set {withPassword=value;}
		}
		public string Tagfield11 
		{
			get {return tagfield11;}
			set {tagfield11=value;}
		}
		
		public string PhysicalFileWithFullPath 
		{
			get {return physicalFileWithFullPath;}
			set {physicalFileWithFullPath=value;}
		}
		public string LogicalFileName 
		{
			get {return logicalFileName;}
			set {logicalFileName=value;}
		}
		public string BckpFileWithFullPath 
		{
			get {return bckpFileWithFullPath;}
			set {bckpFileWithFullPath=value;}
		}
		public string DbName 
		{
			get {return dbName;}
			set {dbName=value;}
		}
		public int SchoolyearID 
		{
			get {return schoolyearID;}
			set {schoolyearID=value;}
		}
		public int SchoolyearboardID 
		{
			get {return schoolyearboardID;}
			set {schoolyearboardID=value;}
		}
		public int BoardclassID 
		{
			get {return boardclassID;}
			set {boardclassID=value;}
		}
		public int BoardclassdivisionID 
		{
			get {return boardclassdivisionID;}
			set {boardclassdivisionID=value;}
		}
		public int DivisionID 
		{
			get {return divisionID;}
			set {divisionID=value;}
		}
		public int TermID 
		{
			get {return termID;}
			set {termID=value;}
		}
		public int MessageBroadCastID 
		{
			get {return messageBroadCastID;}
			set {messageBroadCastID=value;}
		}
		public int RoleID 
		{
			get {return roleID;}
			set {roleID=value;}
		}
		public long DivisionsubjectID 
		{
			get {return divisionsubjectID;}
			set {divisionsubjectID=value;}
		}
		public short SubjecttypeID 
		{
			get {return subjecttypeID;}
			set {subjecttypeID=value;}
		}
		public long StudentID 
		{
			get {return studentID;}
			set {studentID=value;}
		}
		public long AdmissionID 
		{
			get {return admissionID;}
			set {admissionID=value;}
		}
		public long MarksheetID 
		{
			get {return marksheetID;}
			set {marksheetID=value;}
		}
		public long MessageBroadCastUserID 
		{
			get {return messageBroadCastUserID;}
			set {messageBroadCastUserID=value;}
		}
		public long RoleUserID 
		{
			get {return roleUserID;}
			set {roleUserID=value;}
		}
		public string ApplicationNo 
		{
			get {return applicationNo;}
			set {applicationNo=value;}
		}
		public string EnrollmentNo 
		{
			get {return enrollmentNo;}
			set {enrollmentNo=value;}
		}
		public string Description 
		{
			get {return description;}
			set {description=value;}
		}
		public string MarksheetURL 
		{
			get {return marksheeturl;}
			set {marksheeturl=value;}
		}
		public DateTime Asondate 
		{
			get {return asondate;}
			set {asondate=value;}
		}
		public DateTime Fromdate 
		{
			get {return fromdate;}
			set {fromdate=value;}
		}
		public DateTime Todate 
		{
			get {return todate;}
			set {todate=value;}
		}
		public DateTime Date 
		{
			get {return date;}
			set {date=value;}
		}
		public bool ShowPaymentonly 
		{
			get {return showPaymentonly;}
			set {showPaymentonly=value;}
		}
		public bool ShowReceiptonly 
		{
			get {return showReceiptonly;}
			set {showReceiptonly=value;}
		}
		public bool Cancelledentry 
		{
			get {return cancelledentry;}
			set {cancelledentry=value;}
		}
		/// <summary>
		/// This property is spelled isAvailable, with a lower-case first letter unlike its
		/// neighbours, and code that refers to it must use that exact spelling.
		/// </summary>
		public bool isAvailable 
		{
			get {return isavailable;}
			set {isavailable=value;}
		}
		public bool Showall 
		{
			get {return showall;}
			set {showall=value;}
		}
		public bool GenerateFile 
		{
			get {return generateFile;}
			set {generateFile=value;}
		}
		public bool UploadFile 
		{
			get {return uploadFile;}
			set {uploadFile=value;}
		}
		public bool IsActive 
		{
			get {return isActive;}
			set {isActive=value;}
		}
		public bool ShowAllMSG 
		{
			get {return showAllMSG;}
			set {showAllMSG=value;}
		}
		public bool IsUserActiveMSG 
		{
			get {return isUserActiveMSG;}
			set {isUserActiveMSG=value;}
		}
		public bool ShowAllUserMSG 
		{
			get {return showAllUserMSG;}
			set {showAllUserMSG=value;}
		}
		public string Tagfield 
		{
			get {return tagfield;}
			set {tagfield=value;}
		}
		public int Tagfield1 
		{
			get {return tagfield1;}
			set {tagfield1=value;}
		}
		public string Tagfield2 
		{
			get {return tagfield2;}
			set {tagfield2=value;}
		}
		public string Tagfield3 
		{
			get {return tagfield3;}
			set {tagfield3=value;}
		}
		public string Tagfield4 
		{
			get {return tagfield4;}
			set {tagfield4=value;}
		}
		public string Tagfield5 
		{
			get {return tagfield5;}
			set {tagfield5=value;}
		}
		public bool RoundPaperlevel 
		{
			get {return roundPaperlevel;}
			set {roundPaperlevel=value;}
		}
		public bool RoundGrouplevel 
		{
			get {return roundGrouplevel;}
			set {roundGrouplevel=value;}
		}
		public bool RoundFinallevel 
		{
			get {return roundFinallevel;}
			set {roundFinallevel=value;}
		}
		public string Param1 
		{
			get {return param1;}
			set {param1=value;}
		}
		public string Param2 
		{
			get {return param2;}
			set {param2=value;}
		}
		public string Search1 
		{
			get {return search1;}
			set {search1=value;}
		}
		public string Search2 
		{
			get {return search2;}
			set {search2=value;}
		}
		public string Search3 
		{
			get {return search3;}
			set {search3=value;}
		}
		public string Search4 
		{
			get {return search4;}
			set {search4=value;}
		}
		public string Search5 
		{
			get {return search5;}
			set {search5=value;}
		}
		public string UserType 
		{
			get {return userType;}
			set {userType=value;}
		}
	}
}
