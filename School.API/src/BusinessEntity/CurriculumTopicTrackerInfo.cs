/*
 * Carries one tracking record for a curriculum topic: a planned and an executed date range,
 * free-text remarks and action, links to a topic feedback record and a plan tracker record, a
 * tracker type code and a count of lectures. Every property is a bare get/set over its field with
 * no checks. Dates stay at DateTime.MinValue and numbers at zero until they are assigned. Nothing
 * requires an end date to come after its start.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for CurriculumTopicTrackerInfo.
	/// </summary>
	[Serializable]
	[XmlRoot("CurriculumTopicTrackerInfo", IsNullable = false)]
	public class CurriculumTopicTrackerInfo : SerializableObject
	{
		private	int curriculumTopicID;
		private DateTime planningStartDate ;
		private DateTime planningEndDate ;
		private DateTime executionStartDate;
		private DateTime executionEndDate ;
		private string remarks;
		private string action;
		private int curriculumTopicFeedbackID;
		private int curriculumPlanTrackerID;
		/// <summary>
		/// Stored as a byte, so tracker type codes must fit in 0 to 255.
		/// </summary>
		private byte trackerTypeID;
		/// <summary>
		/// A plain count with no lower bound; a negative value is stored as given.
		/// </summary>
		private int lectures;

		public int CurriculumPlanTrackerID 
		{
			get
			{
				return curriculumPlanTrackerID;
			}
			set 
			{
				curriculumPlanTrackerID = value;
			}
		}
		public int CurriculumTopicFeedbackID 
		{
			get
			{
				return curriculumTopicFeedbackID;
			}
			set 
			{
				curriculumTopicFeedbackID = value;
			}
		}

		public int CurriculumTopicID 
		{
			get
			{
				return curriculumTopicID;
			}
			set 
			{
				curriculumTopicID = value;
			}
		}
		
		public DateTime PlanningStartDate 
		{
			get
			{
				return planningStartDate;
			}
			set 
			{
				planningStartDate = value;
			}
		}

		public DateTime PlanningEndDate 
		{
			get
			{
				return planningEndDate;
			}
			set 
			{
				planningEndDate = value;
			}
		}

		public DateTime ExecutionStartDate 
		{
			get
			{
				return executionStartDate;
			}
			set 
			{
				executionStartDate = value;
			}
		}

		public DateTime ExecutionEndDate 
		{
			get
			{
				return executionEndDate;
			}
			set 
			{
				executionEndDate = value;
			}
		}
		public string  Remarks 
		{
			get
			{
				return remarks;
			}
			set 
			{
				remarks = value;
			}
		}
		public string  Action 
		{
			get
			{
				return action;
			}
			set 
			{
				action=value;
			}
		}

		public byte TrackerTypeID
		{
			get
			{
				return trackerTypeID;
			}
			set 
			{
				trackerTypeID = value;
			}
		}

		public int Lectures 
		{
			get
			{
				return lectures;
			}
			set 
			{
				lectures = value;
			}
		}
		
	}
}
