/*
 * VehicleInfo holds one vehicle's descriptive fields, a capacity, an active flag, an ordering
 * number and four spare tag strings, each behind a plain get/set property with no checks.
 */
using System;

namespace School.API.BusinessEntity
{
	[Serializable]
	[System.Xml.Serialization.XmlRootAttribute("VehicleInfo",IsNullable = false)]
	public class VehicleInfo : SerializableObject
	{
		private int vehicleID;
		private string vehicleNumber;
		private string vehicleType;
		private string vehicleName;
		private string displayName;
		private string description;
		private string registrationDetail;
		/// <summary>
		/// Vehiclecapacity is a byte, so it ranges from 0 to 255. Assigning an int needs a cast,
		/// and in an unchecked context 300 becomes 44.
		/// </summary>
		private byte vehiclecapacity;
		private bool isActive;
		/// <summary>
		/// SequenceNumber is a plain int that reads 0 when unset. Nothing here keeps it unique or
		/// ordered across vehicles.
		/// </summary>
		private int sequenceNumber;

		/// <summary>
		/// The four TagField strings start null and carry whatever the caller puts in them; their
		/// meaning is not fixed by this type.
		/// </summary>
		private string tagField1;
		private string tagField2;
		private string tagField3;
		private string tagField4;

		public int VehicleID 
		{
			get {return vehicleID;}
			set {vehicleID=value;}
		}
		public string VehicleNumber 
		{
			get {return vehicleNumber;}
			set {vehicleNumber=value;}
		}
		public string VehicleType 
		{
			get {return vehicleType;}
			set {vehicleType=value;}
		}
		public string VehicleName 
		{
			get {return vehicleName;}
			set {vehicleName=value;}
		}
		public string DisplayName 
		{
			get {return displayName;}
			set {displayName=value;}
		}
		public string Description 
		{
			get {return description;}
			set {description=value;}
		}
		public string RegistrationDetail 
		{
			get {return registrationDetail;}
			set {registrationDetail=value;}
		}
		public byte Vehiclecapacity 
		{
			get {return vehiclecapacity;}
			set {vehiclecapacity=value;}
		}
		public bool IsActive 
		{
			get {return isActive;}
			set {isActive=value;}
		}
		public int SequenceNumber 
		{
			get {return sequenceNumber;}
			set {sequenceNumber=value;}
		}

		public string TagField1 
		{
			get {return tagField1;}
			set {tagField1=value;}
		}
		public string TagField2 
		{
			get {return tagField2;}
			set {tagField2=value;}
		}
		public string TagField3 
		{
			get {return tagField3;}
			set {tagField3=value;}
		}
		public string TagField4 
		{
			get {return tagField4;}
			set {tagField4=value;}
		}
	}
}
