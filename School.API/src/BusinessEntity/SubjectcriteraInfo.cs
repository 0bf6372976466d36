/*
 * Carries one set of subject settings, holding subject, division, group, term and grade-group
 * values plus numbered fields in the stag, sds, dstag, dsds and search groups, all behind plain
 * get/set properties. No property converts or checks its value, so whatever a caller writes is
 * read back unchanged. Several of these groups look parallel but differ in type, which matters
 * when copying values between them. The class is serializable by the runtime and names an
 * XmlSerializer root.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// The class below has no access modifier, so it is internal and only code in its own assembly
	/// can use it.
	/// </summary>
	[Serializable()] 
	[XmlRootAttribute("SubjectcriteraInfo", IsNullable=false)]
	class SubjectcriteraInfo:SerializableObject
	{
		#region member variables

		/// <summary>
		/// divisionsubjectID is an int, while subjectID, parentSubjectID and subjectTypeID are
		/// short, so values outside -32768 to 32767 cannot be held in those three.
		/// </summary>
		int divisionsubjectID;
		short subjectID;
		/// <summary>
		/// isOptional, addedatStudentLevel, moveNext and allowaccesment all default to false.
		/// </summary>
		bool isOptional;
		int sequenceNo;
		string term;
		string gradeGroupname;
		bool addedatStudentLevel;
		int subjectGroupID;
		bool moveNext;
		string subjectname;
		short parentSubjectID;
		short subjectTypeID;
		/// <summary>
		/// boardID and classID are held as strings, unlike the numeric subject IDs.
		/// </summary>
		string boardID;
		string classID;
		bool allowaccesment;
		
		/// <summary>
		/// In this group stag5 is the int and stag1 to stag4 are strings, and all ten sds fields
		/// are strings.
		/// </summary>
		string stag1;
		string  stag2;
		string  stag3;
		string  stag4;
		int stag5;
		string updatetype;
		string sds1;
		string  sds2;
		string  sds3;
		string  sds4;
		string  sds5;
		string  sds6;
		string  sds7;
		string  sds8;
		string  sds9;
		string  sds10;
		
        /// <summary>
        /// In this group the types flip: dstag1 is the int and dstag2 to dstag5 are strings.
        /// Copying stag5 to dstag5 therefore moves an int into a string slot and needs a
        /// conversion.
        /// </summary>
        int dstag1;
		string   dstag2;
		string   dstag3;
		string   dstag4;
		string   dstag5;
		string   dsds1;
		string   dsds2;
		string   dsds3;
		string   dsds4;
		string   dsds5;
		string   dsds6;
		string   dsds7;
		string   dsds8;
        string   dsds9;
        string dsds10;
        /// <summary>
        /// forUpdate and updatetype are separate strings, and nothing in this class ties one to the
        /// other.
        /// </summary>
        string forUpdate;
        
        /// <summary>
        /// search1 to search5 are stored exactly as given, with no logic behind their properties.
        /// </summary>
        string search1;
        string search2;
        string search3;
        string search4;
        string search5;
        /// <summary>
        /// The field here is NewID and its property is newID, the reverse of the casing every other
        /// pair uses, so code that refers to the property by name must spell it newID.
        /// </summary>
        int NewID;
		#endregion

        public int newID
        {
            get { return NewID; }
            set { NewID = value; }
        }


        public string Search5
        {
            get { return search5; }
            set { search5 = value; }
        }

        public string Search4
        {
            get { return search4; }
            set { search4 = value; }
        }

        public string Search3
        {
            get { return search3; }
            set { search3 = value; }
        }

        public string Search2
        {
            get { return search2; }
            set { search2 = value; }
        }

        public string Search1
        {
            get { return search1; }
            set { search1 = value; }
        }

        /// <summary>
        /// A stored bool, not an enumerator step; setting MoveNext changes no other field.
        /// </summary>
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }

        public string ForUpdate
        {
            get { return forUpdate; }
            set { forUpdate = value; }
        }
        
        #region Property Members

        /// <summary>
        /// Each accessor in this region returns or stores its field directly, with no validation,
        /// trimming or null handling.
        /// </summary>
        public int DivisionsubjectID
		{
			get { return divisionsubjectID;}
			set { divisionsubjectID = value; }
		}

		public int SequenceNo
		{
			get { return sequenceNo;}
			set { sequenceNo = value; }
		}

		public string Term
		{
			get { return term;}
			set { term = value; }
		}

		public string GradeGroupname
		{
			get { return gradeGroupname;}
			set { gradeGroupname = value; }
		}

		public bool IsOptional
		{
			get { return isOptional;}
			set { isOptional = value; }
		}

		public bool AddedatStudentLevel
		{
			get { return addedatStudentLevel;}
			set { addedatStudentLevel = value; }
		}

		public int SubjectGroupID
		{
			get { return subjectGroupID;}
			set { subjectGroupID = value; }
		}

        public string Updatetype
        {
            get { return updatetype; }
            set { updatetype = value; }
        }

        /// <summary>
        /// DSDs1 to DSDs10 map one to one onto dsds1 to dsds10, while the SDs properties further
        /// down map onto sds.
        /// </summary>
        public string DSDs1
        {
            get { return dsds1; }
            set { dsds1 = value; }
        }
        public string DSDs2
        {
            get { return dsds2; }
            set { dsds2 = value; }
        }
        public string DSDs3
        {
            get { return dsds3; }
            set { dsds3 = value; }
        }
        public string DSDs4
        {
            get { return dsds4; }
            set { dsds4 = value; }
        }

        public string DSDs5
        {
            get { return dsds5; }
            set { dsds5 = value; }
        }
        public string DSDs6
        {
            get { return dsds6; }
            set { dsds6 = value; }
        }
        public string DSDs7
        {
            get { return dsds7; }
            set { dsds7 = value; }
        }
        public string DSDs8
        {
            get { return dsds8; }
            set { dsds8 = value; }
        }
        public string DSDs9
        {
            get { return dsds9; }
            set { dsds9 = value; }
        }

        public string DSDs10
        {
            get { return dsds10; }
            set { dsds10 = value; }
        }

        /// <summary>
        /// Takes a short, so a caller casting a larger int wraps it silently in an unchecked
        /// context; for example, (short)40000 becomes -25536.
        /// </summary>
        public short SubjectID
		{
			get { return subjectID;}
			set { subjectID = value; }
		}

		public string Subjectname
		{
			get { return subjectname;}
			set { subjectname = value; }
		}

		public short ParentSubjectID
		{
			get { return parentSubjectID;}
			set { parentSubjectID = value; }
		}

		public short SubjectTypeID
		{
			get { return subjectTypeID;}
			set { subjectTypeID = value; }
		}

		public string BoardID
		{
			get { return boardID;}
			set { boardID = value; }
		}

		public string ClassID
		{
			get { return classID;}
			set { classID = value; }
		}

		public bool Allowaccesment
		{
			get { return allowaccesment;}
			set { allowaccesment = value; }
		}

		public string STag1
		{
			get { return stag1;}
			set { stag1 = value; }
		}

		public string STag2
		{
			get { return stag2;}
			set { stag2 = value; }
		}

		public string STag3
		{
			get { return stag3;}
			set { stag3 = value; }
		}

		public string STag4
		{
			get { return stag4;}
			set { stag4 = value; }
		}

		/// <summary>
		/// STag5 is the only int among the STag properties.
		/// </summary>
		public int STag5
		{
			get { return stag5;}
			set { stag5 = value; }
		}

        /// <summary>
        /// SDs1 to SDs10 map one to one onto sds1 to sds10.
        /// </summary>
        public string SDs1
        {
            get { return sds1; }
            set { sds1 = value; }
        }
        public string SDs2
        {
            get { return sds2; }
            set { sds2 = value; }
        }
        public string SDs3
        {
            get { return sds3; }
            set { sds3 = value; }
        }
        public string SDs4
        {
            get { return sds4; }
            set { sds4 = value; }
        }

        public string SDs5
        {
            get { return sds5; }
            set { sds5 = value; }
        }
        public string SDs6
        {
            get { return sds6; }
            set { sds6 = value; }
        }
        public string SDs7
        {
            get { return sds7; }
            set { sds7 = value; }
        }
        public string SDs8
        {
            get { return sds8; }
            set { sds8 = value; }
        }
        public string SDs9
        {
            get { return sds9; }
            set { sds9 = value; }
        }

        public string SDs10
        {
            get { return sds10; }
            set { sds10 = value; }
        }

        /// <summary>
        /// DSTag1 is the only int among the DSTag properties, mirroring STag5.
        /// </summary>
        public int DSTag1
        {
            get { return dstag1; }
            set { dstag1 = value; }
        }

        public string DSTag2
        {
            get { return dstag2; }
            set { dstag2 = value; }
        }

        public string DSTag3
        {
            get { return dstag3; }
            set { dstag3 = value; }
        }

        public string DSTag4
        {
            get { return dstag4; }
            set { dstag4 = value; }
        }

        public string DSTag5
        {
            get { return dstag5; }
            set { dstag5 = value; }
        }
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// All fields start at their defaults of 0, false or null, because this class has no
		/// DateTime fields.
		/// </summary>
		public SubjectcriteraInfo()
		{}
		#endregion
	}

}
