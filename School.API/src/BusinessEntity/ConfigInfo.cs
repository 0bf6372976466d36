/*
 * Holds one configuration entry, made of an int Id, a string Value and an int ModifiedBy, each
 * exposed through a property that reads and writes its private field with no validation.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Represents a single instance of ConfigInfo object
	/// </summary>
          
    [Serializable]
    [XmlRootAttribute("ConfigInfo",IsNullable=false)]
	public class ConfigInfo : SerializableObject
	{
		#region Fields
		private int id;
		/// <summary>
		/// Value stays null until a caller sets it.
		/// </summary>
		private string _value;
		private int modifiedBy;
		
		#endregion

		#region Properties
		public string Value
		{
			get { return _value; }
			set { _value = value; }
		}
		public int Id
		{
			get { return id; }
			set { id = value; }
		}
		public int ModifiedBy
		{
			get { return modifiedBy; }
			set { modifiedBy = value; }
		}

		#endregion
	}
}
