using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Represents Lib_MemberblockInfo business entity.
	/// </summary>
	[Serializable]
	[XmlRoot("Lib_MemberblockInfo", IsNullable=false)]
    public class Lib_MemberblockInfo : SerializableObject
{
    #region Fields
    /// <summary>
    /// Each property only stores and returns its field. Isblock, the block dates and the unblock
    /// fields are not kept consistent with one another here.
    /// </summary>
    private int memberblockID;
		private int memberID;
		/// <summary>
		/// Fromdate and Todate default to DateTime.MinValue, and no check keeps Fromdate before
		/// Todate.
		/// </summary>
		private DateTime fromdate;
		private DateTime todate;
		private bool isblock;
		private string blockremark;
		/// <summary>
		/// Unblockdate is a non-nullable DateTime, so a record that was never unblocked still
		/// carries a value: DateTime.MinValue unless set. Readers cannot use null to detect "not
		/// unblocked".
		/// </summary>
		private DateTime unblockdate;
		private string unblockremark;
		private int createdBy;
		private DateTime createDate;
		private DateTime modifyDate;
		#endregion
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the MemberblockID.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int MemberblockID
		{
			get { return memberblockID; }
			set { memberblockID = value; }
		}		
		/// <summary>
		/// Gets or sets the MemberID.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int MemberID
		{
			get { return memberID; }
			set { memberID = value; }
		}
		/// <summary>
		/// Gets or sets the Fromdate.
		/// </summary>
		/// <value>Parameter value of type <see cref="DateTime"/> .</value>
		public DateTime Fromdate
		{
			get { return fromdate; }
			set { fromdate = value; }
		}
		/// <summary>
		/// Gets or sets the Todate.
		/// </summary>
		/// <value>Parameter value of type <see cref="DateTime"/> .</value>
		public DateTime Todate
		{
			get { return todate; }
			set { todate = value; }
		}
		/// <summary>
		/// Gets or sets the Isblock.
		/// </summary>
		/// <value>Parameter value of type <see cref="bool"/> .</value>
		public bool Isblock
		{
			get { return isblock; }
			set { isblock = value; }
		}
		/// <summary>
		/// Gets or sets the Blockremark.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Blockremark
		{
			get { return blockremark; }
			set { blockremark = value; }
		}
		/// <summary>
		/// Gets or sets the Unblockdate.
		/// </summary>
		/// <value>Parameter value of type <see cref="DateTime"/> .</value>
		public DateTime Unblockdate
		{
			get { return unblockdate; }
			set { unblockdate = value; }
		}
		/// <summary>
		/// Gets or sets the Unblockremark.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Unblockremark
		{
			get { return unblockremark; }
			set { unblockremark = value; }
		}
		/// <summary>
		/// Gets or sets the CreatedBy.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int CreatedBy
		{
			get { return createdBy; }
			set { createdBy = value; }
		}
		/// <summary>
		/// Gets or sets the CreateDate.
		/// </summary>
		/// <value>Parameter value of type <see cref="DateTime"/> .</value>
		public DateTime CreateDate
		{
			get { return createDate; }
			set { createDate = value; }
		}
		/// <summary>
		/// Gets or sets the ModifyDate.
		/// </summary>
		/// <value>Parameter value of type <see cref="DateTime"/> .</value>
		public DateTime ModifyDate
		{
			get { return modifyDate; }
			set { modifyDate = value; }
		}
		#endregion
	}
}
