using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Represents Lib_PeriodicalInfo business entity.
	/// </summary>
	[Serializable]
	[XmlRoot("Lib_PeriodicalInfo", IsNullable=false)]
    public class Lib_PeriodicalInfo : SerializableObject
{
    #region Fields
    /// <summary>
    /// Each property below only stores and returns its field. Nothing checks ranges or links
    /// between fields, so the caller must keep rules such as Fromdate not falling after Todate.
    /// </summary>
    private int periodicalID;
		private int titleID;
		private string subscriptionnumber;
		private string subscribewith;
		private string billnumber;
		/// <summary>
		/// Charges are float, which holds whole numbers exactly only up to 16,777,216. For example,
		/// 16,777,217 is stored as 16,777,216, and fractions of a unit may round.
		/// </summary>
		private float subscriptioncharge;
		/// <summary>
		/// An unset DateTime holds DateTime.MinValue (1 January of year 1). That is below the range
		/// of the SQL Server datetime type.
		/// </summary>
		private DateTime fromdate;
		private DateTime todate;
		private bool fullsubscriptionpaid;
		/// <summary>
		/// The period is a short, so it holds at most 32,767 days. A larger int needs an explicit
		/// cast, and in an unchecked context that cast wraps.
		/// </summary>
		private short periodindays;
		/// <summary>
		/// Amountpervolume is float like Subscriptioncharge, so values computed from the two carry
		/// float rounding.
		/// </summary>
		private float amountpervolume;
		private string remarks;
		private int createdBy;
		private DateTime createDate;
		private DateTime modifyDate;
		#endregion
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the PeriodicalID.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int PeriodicalID
		{
			get { return periodicalID; }
			set { periodicalID = value; }
		}		
		/// <summary>
		/// Gets or sets the TitleID.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int TitleID
		{
			get { return titleID; }
			set { titleID = value; }
		}
		/// <summary>
		/// Gets or sets the Subscriptionnumber.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Subscriptionnumber
		{
			get { return subscriptionnumber; }
			set { subscriptionnumber = value; }
		}
		/// <summary>
		/// Gets or sets the Subscribewith.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Subscribewith
		{
			get { return subscribewith; }
			set { subscribewith = value; }
		}
		/// <summary>
		/// Gets or sets the Billnumber.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Billnumber
		{
			get { return billnumber; }
			set { billnumber = value; }
		}
		/// <summary>
		/// Gets or sets the Subscriptioncharge.
		/// </summary>
		/// <value>Parameter value of type <see cref="float"/> .</value>
		public float Subscriptioncharge
		{
			get { return subscriptioncharge; }
			set { subscriptioncharge = value; }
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
		/// Gets or sets the Fullsubscriptionpaid.
		/// </summary>
		/// <value>Parameter value of type <see cref="bool"/> .</value>
		public bool Fullsubscriptionpaid
        {
            get { return fullsubscriptionpaid; }
            set { fullsubscriptionpaid = value; }
        }
        /// <summary>
		/// Gets or sets the Periodindays.
		/// </summary>
		/// <value>Parameter value of type <see cref="short"/> .</value>
		public short Periodindays
        {
            get { return periodindays; }
            set { periodindays = value; }
        }
		/// <summary>
		/// Gets or sets the Amountpervolume.
		/// </summary>
		/// <value>Parameter value of type <see cref="float"/> .</value>
		public float Amountpervolume
        {
            get { return amountpervolume; }
            set { amountpervolume = value; }
        }		
        /// <summary>
		/// Gets or sets the Remarks.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Remarks
		{
			get { return remarks; }
			set { remarks = value; }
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
