/*
 * Holds a holiday's Fromdate and Todate together with BoardclassID, BoardclassdivisionID,
 * Description and a Delete flag, all as plain get/set properties. Nothing here checks the order of
 * the two dates.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;

namespace School.API.BusinessEntity
{
	[Serializable()] 
	[XmlRootAttribute("HolidayInfo", IsNullable=false)]
	public class HolidayInfo:SerializableObject
	{
		#region member variables

		int boardclassID;
		int holidayID;
		DateTime fromdate;
		DateTime todate;
        /// <summary>
        /// The division ID is a long, while the holiday and class IDs are int.
        /// </summary>
        long boardclassdivisionID;
        bool delete;
        string description;
		#endregion
		#region Property Members
		
        public int HolidayID
		{
			get { return holidayID;}
			set { holidayID = value; }
		}

		public int BoardclassID
		{
			get { return boardclassID;}
			set { boardclassID = value; }
		}


        public long BoardclassdivisionID
        {
            get { return boardclassdivisionID; }
            set { boardclassdivisionID = value; }
        }

		public DateTime Fromdate
		{
			get { return fromdate;}
			set { fromdate = value; }
		}

		public DateTime Todate
		{
			get { return todate;}
			set { todate = value; }
		}

        public bool Delete
        {
            get { return delete; }
            set { delete = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

		#endregion
		
		#region Constructors

		/// <summary>
		/// Parameterless, as XmlSerializer needs; every field starts at its default: 0, false, null
		/// or DateTime.MinValue.
		/// </summary>
		public HolidayInfo()
		{}

		#endregion
		
	}
}
