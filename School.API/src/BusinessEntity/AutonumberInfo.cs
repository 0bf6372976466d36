/*
 * Holds one autonumber record as private fields behind get/set properties that store and return
 * values without checks, so serializers can rebuild it field by field.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity {
	#region AutonumberInfo.cs

	/// <summary>
	/// Serializable covers runtime serialization of the fields; XmlRoot fixes the root element name
	/// and keeps the root from being written as a nil element.
	/// </summary>
	[Serializable()]
	[XmlRoot("AutonumberInfo", IsNullable = false)]
	public class AutonumberInfo : SerializableObject	{

	/// <summary>
	/// Unset fields keep their defaults: 0 for ints, false for the flag, null for strings and
	/// DateTime.MinValue for the date.
	/// </summary>
	private int autonumberID;
	private int schoolyearID;
	private string autonumberttype;
	private string prefix;
	private int lastID;
	private bool continuepreviousyear;
	private int previousschoolyearID;
	private int createdBy;
	private DateTime createDate;

		
		public int AutonumberID
		{
			get
			{
				return this.autonumberID;
			}
			set
			{
				this.autonumberID = value;
			}
		}
		
		public int SchoolyearID
		{
			get
			{
				return this.schoolyearID;
			}
			set
			{
				this.schoolyearID = value;
			}
		}
		
		public string Autonumberttype
		{
			get
			{
				return this.autonumberttype;
			}
			set
			{
				this.autonumberttype = value;
			}
		}
		
		public string Prefix
		{
			get
			{
				return this.prefix;
			}
			set
			{
				this.prefix = value;
			}
		}
		
		public int LastID
		{
			get
			{
				return this.lastID;
			}
			set
			{
				this.lastID = value;
			}
		}
		
		public bool Continuepreviousyear
		{
			get
			{
				return this.continuepreviousyear;
			}
			set
			{
				this.continuepreviousyear = value;
			}
		}
		
		public int PreviousschoolyearID
		{
			get
			{
				return this.previousschoolyearID;
			}
			set
			{
				this.previousschoolyearID = value;
			}
		}
		
		public int CreatedBy
		{
			get
			{
				return this.createdBy;
			}
			set
			{
				this.createdBy = value;
			}
		}
		
		public DateTime CreateDate
		{
			get
			{
				return this.createDate;
			}
			set
			{
				this.createDate = value;
			}
		}
		

		
		
		
		
		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to create the object before it
		/// fills the properties.
		/// </summary>
		public AutonumberInfo() {}
	}
	#endregion
}
