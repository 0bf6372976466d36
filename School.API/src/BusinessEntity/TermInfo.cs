/*
 * Holds one term record as a property bag: id, name, date span, creator, creation date, ten free
 * string slots and a sequence number. Each value is read and written directly through its
 * property. No setter validates or derives anything, so values arrive exactly as callers or the
 * serializer supply them.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity {
	[Serializable, XmlRoot("TermInfo", IsNullable = false)]
	public class TermInfo : SerializableObject
	{
		#region Member Variables

		private int _termID;
		private string _termname;
		/// <summary>
		/// Both dates are non-nullable and unchecked, so an unset span reads as DateTime.MinValue
		/// and ToDate may be earlier than FromDate.
		/// </summary>
		private DateTime _fromDate;
		private DateTime _toDate;
		private int _createdBy;
		private DateTime _createDate;
		/// <summary>
		/// Ten independent string slots with no relation enforced between them; each stays null
		/// until set.
		/// </summary>
		private string _disc1;
		private string _disc2;
		private string _disc3;
		private string _disc4;
		private string _disc5;
		private string _disc6;
		private string _disc7;
		private string _disc8;
		private string _disc9;
		private string _disc10;
		/// <summary>
		/// This is an int, so unlike the byte sequence number on GradeInfo it is not limited to 0
		/// to 255.
		/// </summary>
		private int _sequenceno;

		#endregion

		#region Constructors

		public TermInfo() { }

		#endregion

		#region Public Properties

		public int TermID
		{
			get { return _termID; }
			set { _termID = value; }
		}

		public string Termname
		{
			get { return _termname; }
			set { _termname = value; }
		}

		public DateTime FromDate
		{
			get { return _fromDate; }
			set { _fromDate = value; }
		}

		public DateTime ToDate
		{
			get { return _toDate; }
			set { _toDate = value; }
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

		public string Disc1
		{
			get { return _disc1; }
			set { _disc1 = value; }
		}

		public string Disc2
		{
			get { return _disc2; }
			set { _disc2 = value; }
		}

		public string Disc3
		{
			get { return _disc3; }
			set { _disc3 = value; }
		}

		public string Disc4
		{
			get { return _disc4; }
			set { _disc4 = value; }
		}

		public string Disc5
		{
			get { return _disc5; }
			set { _disc5 = value; }
		}

		public string Disc6
		{
			get { return _disc6; }
			set { _disc6 = value; }
		}

		public string Disc7
		{
			get { return _disc7; }
			set { _disc7 = value; }
		}

		public string Disc8
		{
			get { return _disc8; }
			set { _disc8 = value; }
		}

		public string Disc9
		{
			get { return _disc9; }
			set { _disc9 = value; }
		}

		public string Disc10
		{
			get { return _disc10; }
			set { _disc10 = value; }
		}

		public int Sequenceno
		{
			get { return _sequenceno; }
			set { _sequenceno = value; }
		}

		#endregion
	}
}
