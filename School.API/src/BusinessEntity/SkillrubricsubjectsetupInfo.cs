/*
 * Declares a serializable data holder with grade, range, ordering and tag fields, plus two
 * attribute classes that can be placed only on properties. The data class has no logic: each
 * property reads or writes its field, and no range or consistency rule is enforced. The attributes
 * are markers whose effect depends on code that looks for them.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for Skillrubricsubjectsetup
	/// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("SkillrubricsubjectsetupInfo", IsNullable = false)]
    public class SkillrubricsubjectsetupInfo : SerializableObject
    {
		private int gradeID;
		private int boardgradeID;
		private string tag2;
		/// <summary>
		/// marksSchemeType and subjectTypeID are strings, even though the latter is named as an ID,
		/// so no numeric range applies to them.
		/// </summary>
		private string marksSchemeType;
		private string subjectTypeID;
		/// <summary>
		/// Lowerrange and Upperrange are short (-32768 to 32767), and nothing requires Lowerrange
		/// to be at most Upperrange, so a caller testing a mark against them must handle a swapped
		/// pair itself.
		/// </summary>
		private short lowerrange;
		private short upperrange;
		private string grade;
		private string abbreviation;
		/// <summary>
		/// sequenceno is a byte, so values run from 0 to 255; a larger int stored through a cast
		/// wraps, for example (byte)256 gives 0 in unchecked code.
		/// </summary>
		private byte sequenceno;
        private string displayName;
        private string tagfield1;
        private string tagfield2;
        /// <summary>
        /// tagfield3 is the only int tag field; the other tag fields are strings that start as
        /// null.
        /// </summary>
        private int tagfield3;
        /// <summary>
        /// The grade group bounds are strings, so comparing them as text puts "9" after "10".
        /// </summary>
        private string gradeGroupMinValue;
        private string gradeGroupMaxValue;
        /// <summary>
        /// Mapped and Overriden default to false and are independent; nothing stops both from being
        /// true.
        /// </summary>
        private bool mapped;
        private bool overriden;
        private string tagfield6;
        private string tagfield7;
        private string tagfield8;

        public string MarksSchemeType
        {
            get
            {
                return marksSchemeType;
            }
            set
            {
                marksSchemeType = value;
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
		public int GradeID
		{
			get { return gradeID; }
			set { gradeID = value; }
		}
		public int BoardgradeID
		{
			get { return boardgradeID; }
			set { boardgradeID = value; }
		}
		public string SubjectTypeID
		{
			get { return subjectTypeID; }
			set { subjectTypeID = value; }
		}
		public short Lowerrange
		{
			get { return lowerrange; }
			set { lowerrange = value; }
		}
		public short Upperrange
		{
			get { return upperrange; }
			set { upperrange = value; }
		}
		public string Grade
		{
			get { return grade; }
			set { grade = value; }
		}
		public string Abbreviation
		{
			get { return abbreviation; }
			set { abbreviation = value; }
		}
		public byte Sequenceno
		{
			get { return sequenceno; }
			set { sequenceno = value; }
		}
        public bool Mapped
        {
            get { return mapped; }
            set { mapped = value; }
        }
        public bool Overriden
        {
            get { return overriden; }
            set { overriden = value; }
        }
        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }
        public string Tagfield1
        {
            get { return tagfield1; }
            set { tagfield1 = value; }
        }
        public string Tagfield2
        {
            get { return tagfield2; }
            set { tagfield2 = value; }
        }
        public int Tagfield3
        {
            get { return tagfield3; }
            set { tagfield3 = value; }
        }
        public string GradeGroupMinValue
        {
            get { return gradeGroupMinValue; }
            set { gradeGroupMinValue = value; }
        }
        public string GradeGroupMaxValue
        {
            get { return gradeGroupMaxValue; }
            set { gradeGroupMaxValue = value; }
        }
        public string Tagfield6
        {
            get { return tagfield6; }
            set { tagfield6 = value; }
        }
        public string Tagfield7
        {
            get { return tagfield7; }
            set { tagfield7 = value; }
        }
        public string Tagfield8
        {
            get { return tagfield8; }
            set { tagfield8 = value; }
        }
    }
    /// <summary>
    /// Usable only on properties and, since AllowMultiple keeps its default of false, at most once
    /// per property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SerializePropertyAttrib : System.Attribute
    {
        private string format;

        public SerializePropertyAttrib()
        {

        }
    }
    /// <summary>
    /// A marker attribute with no state, limited to properties in the same way, so only its
    /// presence on a property can carry meaning.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SerializeIgnorPropertyAttrib : System.Attribute
    {
        /// <summary>
        /// The empty constructor lets the attribute be written without arguments.
        /// </summary>
        public SerializeIgnorPropertyAttrib()
        {

        }
    }
}
