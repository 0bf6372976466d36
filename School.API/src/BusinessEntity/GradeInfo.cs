/*
 * Holds one grade record as a mutable property bag. Every public property reads and writes its own
 * private field directly, with no validation, conversion or side effect, so callers may set
 * members in any order. The XmlRoot attribute names the serialized root element GradeInfo, and
 * SerializableObject is the base type the program uses for such records. A new instance has zero
 * for numbers, false for flags, null for strings and DateTime.MinValue for dates until callers
 * fill it.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity {
	[Serializable, XmlRoot("GradeInfo", IsNullable = false)]
	public class GradeInfo : SerializableObject
	{
		#region Member Variables

		private int _gradeID;
		private int _boardgradeID;
		private int _boardclassID;
		private int _subjectTypeID;
		/// <summary>
		/// Both range bounds are 16-bit, so they only hold values from -32768 to 32767. The setters
		/// store whatever they are given, and nothing here checks that the lower bound is below the
		/// upper one.
		/// </summary>
		private short _lowerrange;
		private short _upperrange;
		private string _grade;
		private string _abbreviation;
		/// <summary>
		/// This is a byte, so the sequence number only holds 0 to 255. A caller that casts 256 from
		/// a wider type in unchecked code gets 0.
		/// </summary>
		private byte _sequenceno;
		private int _createdBy;
		private DateTime _createDate;
		private DateTime _modifyDate;
		private string _displayName;
		private string _tagfield1;
		private string _tagfield2;
		private int _tagfield3;
		/// <summary>
		/// The group bounds are kept as strings, not numbers, so comparing them with Lowerrange or
		/// Upperrange needs a conversion by the caller.
		/// </summary>
		private string _gradeGroupMinValue;
		private string _gradeGroupMaxValue;
		/// <summary>
		/// Both flags start false on a new instance and change only through their setters.
		/// </summary>
		private bool _mapped;
		private bool _overriden;
		private string _tagfield6;
		private string _tagfield7;
		private string _tagfield8;

		#endregion

		#region Constructors

		public GradeInfo() { }

		#endregion

		#region Public Properties

		public int GradeID
		{
			get { return _gradeID; }
			set { _gradeID = value; }
		}

		public int BoardgradeID
		{
			get { return _boardgradeID; }
			set { _boardgradeID = value; }
		}

		public int BoardclassID
		{
			get { return _boardclassID; }
			set { _boardclassID = value; }
		}

		public int SubjectTypeID
		{
			get { return _subjectTypeID; }
			set { _subjectTypeID = value; }
		}

		public short Lowerrange
		{
			get { return _lowerrange; }
			set { _lowerrange = value; }
		}

		public short Upperrange
		{
			get { return _upperrange; }
			set { _upperrange = value; }
		}

		public string Grade
		{
			get { return _grade; }
			set { _grade = value; }
		}

		public string Abbreviation
		{
			get { return _abbreviation; }
			set { _abbreviation = value; }
		}

		public byte Sequenceno
		{
			get { return _sequenceno; }
			set { _sequenceno = value; }
		}

		public int CreatedBy
		{
			get { return _createdBy; }
			set { _createdBy = value; }
		}

		public DateTime CreateDate
		{
			get { return _createDate; }
			set { _createDate = value; }
		}

		public DateTime ModifyDate
		{
			get { return _modifyDate; }
			set { _modifyDate = value; }
		}

		public bool Mapped
		{
			get { return _mapped; }
			set { _mapped = value; }
		}

		public bool Overriden
		{
			get { return _overriden; }
			set { _overriden = value; }
		}

		public string DisplayName
		{
			get { return _displayName; }
			set { _displayName = value; }
		}

		public string Tagfield1
		{
			get { return _tagfield1; }
			set { _tagfield1 = value; }
		}

		public string Tagfield2
		{
			get { return _tagfield2; }
			set { _tagfield2 = value; }
		}

		public int Tagfield3
		{
			get { return _tagfield3; }
			set { _tagfield3 = value; }
		}

		public string GradeGroupMinValue
		{
			get { return _gradeGroupMinValue; }
			set { _gradeGroupMinValue = value; }
		}

		public string GradeGroupMaxValue
		{
			get { return _gradeGroupMaxValue; }
			set { _gradeGroupMaxValue = value; }
		}

		public string Tagfield6
		{
			get { return _tagfield6; }
			set { _tagfield6 = value; }
		}

		public string Tagfield7
		{
			get { return _tagfield7; }
			set { _tagfield7 = value; }
		}

		public string Tagfield8
		{
			get { return _tagfield8; }
			set { _tagfield8 = value; }
		}

		#endregion
	}
}
