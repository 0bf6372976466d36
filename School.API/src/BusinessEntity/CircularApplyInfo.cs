/*
 * Holds one serializable record linking CircularApplyID to an ID with a yes/no Apply flag, written
 * to XML under the root CircularApplyInfo.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	///		CircularApplyInfo 的摘要说明。
	/// </summary>
	[Serializable]
	[XmlRoot("CircularApplyInfo", IsNullable=false)]
	public class CircularApplyInfo : SerializableObject
	{
		#region Constructor
		/// <summary>
		/// XmlSerializer needs this parameterless constructor; fields start at zero and false.
		/// </summary>
		public CircularApplyInfo(){}

		#endregion


		#region Field

		private long		circularApplyID;
		private long		iD;
		private bool		apply;

		#endregion


		#region	Property

		public long CircularApplyID
		{
			get{ return circularApplyID;}
			set{ circularApplyID = value;}
		}
		public long ID
		{
			get{ return iD;}
			set{ iD = value;}
		}
		public bool Apply
		{
			get{ return apply;}
			set{ apply = value;}
		}

		#endregion
	}
}
