/*
 * Holds one time table detail, linking a time table, activity, staff admission, venue and period
 * on a date and carrying active and conflict flags, all as plain get/set properties. Nothing here
 * detects conflicts; IsConflict only stores what a caller sets.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;

namespace School.API.BusinessEntity
{
	[Serializable()] 
	[XmlRootAttribute("TT_TimeTableDetailInfo", IsNullable=false)]
	public class TT_TimeTableDetailInfo:SerializableObject
	{
		#region member variables

		/// <summary>
		/// timetabledetail_NAID and timeTableDetailID are separate ints with their own properties,
		/// so setting one leaves the other unchanged.
		/// </summary>
		int timetabledetail_NAID;
		int timeTableDetailID;
		int timeTableID;
		int activityID;
		int staffAdmissionID;
		int venueID;
		int periodID;
		bool isActive;
		bool isConflict;
		/// <summary>
		/// When not set, date defaults to DateTime.MinValue and each ID to 0.
		/// </summary>
		DateTime date;

		#endregion
		#region Property Members
		
		public bool IsConflict
		{
			get { return isConflict;}
			set { isConflict = value; }
		}
		public int TimeTableDetail_NAID
		{
			get { return timetabledetail_NAID;}
			set { timetabledetail_NAID = value; }
		}

		public int TimeTableDetailID
		{
			get { return timeTableDetailID;}
			set { timeTableDetailID = value; }
		}

		public int TimeTableID
		{
			get { return timeTableID;}
			set { timeTableID = value; }
		}


		public int ActivityID
		{
			get { return activityID;}
			set { activityID = value; }
		}

		public int StaffAdmissionID
		{
			get { return staffAdmissionID;}
			set { staffAdmissionID = value; }
		}

		public int VenueID
		{
			get { return venueID;}
			set { venueID = value; }
		}

		public int PeriodID
		{
			get { return periodID;}
			set { periodID = value; }
		}

		public DateTime Date
		{
			get { return date;}
			set { date = value; }
		}


		public bool IsActive
		{
			get { return isActive;}
			set { isActive = value; }
		}

		#endregion
		
		#region Constructors

		/// <summary>
		/// Parameterless constructor, as XmlSerializer needs.
		/// </summary>
		public TT_TimeTableDetailInfo()
		{}

		#endregion
		
	}
}
