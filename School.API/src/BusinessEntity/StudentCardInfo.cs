/*
 * Holds one student card record as a property bag whose properties read and write private fields
 * directly, with no validation or side effects, under the XML root name StudentCardInfo. Nothing
 * ties the fields together, so they may be set in any order.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity {
	[Serializable, XmlRoot("StudentCardInfo", IsNullable = false)]
	public class StudentCardInfo : SerializableObject
	{
		#region Member Variables

		/// <summary>
		/// A 64-bit identifier, unlike the 32-bit card type and creator ids beside it.
		/// </summary>
		private long _admissionID;
		private string _cardNumber;
		private int _cardTypeID;
		private string _cardTag;
		/// <summary>
		/// Neither date is nullable, so an unset period reads as DateTime.MinValue. The setters
		/// also accept a Todate earlier than Fromdate.
		/// </summary>
		private DateTime _fromdate;
		private DateTime _todate;
		private string _tagField1;
		private string _tagField2;
		private string _tagField3;
		private string _tagField4;
		private string _tagField5;
		/// <summary>
		/// False on a new instance until a caller sets it.
		/// </summary>
		private bool _isActive;
		private int _createdBy;

		#endregion

		#region Constructors

		public StudentCardInfo() { }

		#endregion

		#region Public Properties

		public long AdmissionID
		{
			get { return _admissionID; }
			set { _admissionID = value; }
		}

		public string CardNumber
		{
			get { return _cardNumber; }
			set { _cardNumber = value; }
		}

		public int CardTypeID
		{
			get { return _cardTypeID; }
			set { _cardTypeID = value; }
		}

		public string CardTag
		{
			get { return _cardTag; }
			set { _cardTag = value; }
		}

		public DateTime Fromdate
		{
			get { return _fromdate; }
			set { _fromdate = value; }
		}

		public DateTime Todate
		{
			get { return _todate; }
			set { _todate = value; }
		}

		public string TagField1
		{
			get { return _tagField1; }
			set { _tagField1 = value; }
		}

		public string TagField2
		{
			get { return _tagField2; }
			set { _tagField2 = value; }
		}

		public string TagField3
		{
			get { return _tagField3; }
			set { _tagField3 = value; }
		}

		public string TagField4
		{
			get { return _tagField4; }
			set { _tagField4 = value; }
		}

		public string TagField5
		{
			get { return _tagField5; }
			set { _tagField5 = value; }
		}

		public bool IsActive
		{
			get { return _isActive; }
			set { _isActive = value; }
		}

		public int CreatedBy
		{
			get { return _createdBy; }
			set { _createdBy = value; }
		}

		#endregion
	}
}
