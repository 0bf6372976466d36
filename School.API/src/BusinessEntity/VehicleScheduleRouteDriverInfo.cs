/*
 * Holds one assignment that ties a vehicle, a route, a schedule and a driver together over a start
 * and end date, with an active flag, a sequence number and a remark. The same flat object also
 * carries stop details (name and display name), a student key, a route stop fee template key, a
 * student stop schedule vehicle key and four free tag strings. Every property is a bare get/set
 * with no range or ordering checks.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for VehicleScheduleRouteDriverInfo.
	/// </summary>
	[Serializable]
	[XmlRoot("VehicleScheduleRouteDriverInfo", IsNullable = false)]
	public class VehicleScheduleRouteDriverInfo : SerializableObject
	{
		private	int vehicleScheduleRouteDriverID;
		private int routeID;
		private int vehicleID;
		private int scheduleID;
		private int driverID;
		private bool isActive;	
		/// <summary>
		/// No check keeps EndDate on or after StartDate; both default to DateTime.MinValue.
		/// </summary>
		private DateTime startDate;
		private DateTime endDate;
		/// <summary>
		/// Stored as given; nothing here enforces uniqueness or a starting value.
		/// </summary>
		private int sequenceNumber;
		private string remark;
		/// <summary>
		/// Four untyped text slots with no meaning assigned in this class; each starts null.
		/// </summary>
		private string tagField1;
		private string tagField2;
		private string tagField3;
		private string tagField4;		
		private string stopName;
		private string stopDisplayName;
		/// <summary>
		/// A long key, unlike the int keys declared above it.
		/// </summary>
		private long studentID;
		private int routeStopFeetemplateID;
		private int studentStopScheduleVehicleID;

		public int VehicleScheduleRouteDriverID 
		{
			get
			{
				return vehicleScheduleRouteDriverID;
			}
			set 
			{
				vehicleScheduleRouteDriverID = value;
			}
		}
		
		public int RouteID 
		{
			get
			{
				return routeID;
			}
			set 
			{
				routeID = value;
			}
		}
		
		public int VehicleID 
		{
			get
			{
				return vehicleID;
			}
			set 
			{
				vehicleID = value;
			}
		}

		public int ScheduleID 
		{
			get
			{
				return scheduleID;
			}
			set 
			{
				scheduleID = value;
			}
		}
		
		public int DriverID 
		{
			get
			{
				return driverID;
			}
			set 
			{
				driverID = value;
			}
		}

		public DateTime StartDate 
		{
			get
			{
				return startDate;
			}
			set 
			{
				startDate=value;
			}
		}

		public DateTime EndDate 
		{
			get
			{
				return endDate;
			}
			set 
			{
				endDate= value;
			}
		}
		
		public string Remark 
		{
			get
			{
				return remark;
			}
			set 
			{
				remark=value;
			}
		}
		
		public bool IsActive 
		{
			get
			{
				return isActive;
			}
			set 
			{
				isActive=value;
			}
		}

		public int SequenceNumber 
		{
			get
			{
				return sequenceNumber;
			}
			set 
			{
				sequenceNumber=value;
			}
		}

		public string TagField1
		{
			get
			{
				return tagField1;
			}
			set 
			{
				tagField1=value;
			}
		}
		public string TagField2
		{
			get
			{
				return tagField2;
			}
			set 
			{
				tagField2=value;
			}
		}
		public string TagField3
		{
			get
			{
				return tagField3;
			}
			set 
			{
				tagField3=value;
			}
		}
		public string TagField4
		{
			get
			{
				return tagField4;
			}
			set 
			{
				tagField4=value;
			}
		}
		public string StopName
		{
			get
			{
				return stopName;
			}
			set 
			{
				stopName=value;
			}
		}
		public string StopDisplayName
		{
			get
			{
				return stopDisplayName;
			}
			set 
			{
				stopDisplayName=value;
			}
		}
		public long StudentID
		{
			get
			{
				return studentID;
			}
			set 
			{
				studentID=value;
			}
		}
		public int RouteStopFeetemplateID
		{
			get
			{
				return routeStopFeetemplateID;
			}
			set 
			{
				routeStopFeetemplateID=value;
			}
		}

		public int StudentStopScheduleVehicleID
		{
			get
			{
				return studentStopScheduleVehicleID;
			}
			set 
			{
				studentStopScheduleVehicleID=value;
			}
		}
	}
}
