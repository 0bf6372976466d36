using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Represents ClasspaperInfo business entity.
	/// </summary>
	[Serializable]
	[XmlRoot("ClasspaperInfo", IsNullable=false)]
    public class ClasspaperInfo : SerializableObject
{
    #region Fields
    /// <summary>
    /// ClasspaperID and DivisionsubjectID are long, while TermID and ClasspaperGroupID are int.
    /// Copying a long ID into an int needs an explicit cast.
    /// </summary>
    private long classpaperID;
		private string classpaper;
		private string tagfield1;
		/// <summary>
		/// Marks, conversion and weightage values are float and stored unchecked. Nothing keeps
		/// PassingMraks at or below TotalMraks, or Convertto and Weightage positive.
		/// </summary>
		private float totalMraks;
		private float passingMraks;
		private float convertto;
		private float weightage;
		private int termID;
		private long divisionsubjectID;
		private int classpaperGroupID;
		/// <summary>
		/// IncludeinAvg and Grade default to false when not set.
		/// </summary>
		private bool includeinAvg;
		private bool grade;
		/// <summary>
		/// Fromtime and Totime are full DateTime values that carry a date part as well as a time.
		/// Unset, they are DateTime.MinValue, and no check keeps Fromtime before Totime.
		/// </summary>
		private DateTime fromtime;
		private DateTime totime;
		private int sequenceNo;
		private string tagfield2;
        private string userType;
        /// <summary>
        /// Search1 to Search5 and ForUpdate are plain strings with no meaning fixed in this class.
        /// They default to null.
        /// </summary>
        private string search1;
        private string search2;
        private string search3;
        private string search4;
        private string search5;
        private string forUpdate;
        public string ForUpdate
        {
            get { return forUpdate; }
            set { forUpdate = value; }
        }
        public string Search1
        {
            get { return search1; }
            set { search1 = value; }
        }
        public string Search2
        {
            get { return search2; }
            set { search2 = value; }
        }
        public string Search3
        {
            get { return search3; }
            set { search3 = value; }
        }
        public string Search4
        {
            get { return search4; }
            set { search4 = value; }
        }
        public string Search5
        {
            get { return search5; }
            set { search5 = value; }
        }
		#endregion
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the ClasspaperID.
		/// </summary>
		/// <value>Parameter value of type <see cref="long"/> .</value>
		public long ClasspaperID
		{
			get { return classpaperID; }
			set { classpaperID = value; }
		}		
		/// <summary>
		/// Gets or sets the Classpaper.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Classpaper
		{
			get { return classpaper; }
			set { classpaper = value; }
		}
		/// <summary>
		/// Gets or sets the TotalMraks.
		/// </summary>
		/// <value>Parameter value of type <see cref="float"/> .</value>
		public float TotalMraks
		{
			get { return totalMraks; }
			set { totalMraks = value; }
		}
		/// <summary>
		/// Gets or sets the PassingMraks.
		/// </summary>
		/// <value>Parameter value of type <see cref="float"/> .</value>
		public float PassingMraks
		{
			get { return passingMraks; }
			set { passingMraks = value; }
		}
		/// <summary>
		/// Gets or sets the Convertto.
		/// </summary>
		/// <value>Parameter value of type <see cref="float"/> .</value>
		public float Convertto
		{
			get { return convertto; }
			set { convertto = value; }
		}
		/// <summary>
		/// Gets or sets the Weightage.
		/// </summary>
		/// <value>Parameter value of type <see cref="float"/> .</value>
		public float Weightage
		{
			get { return weightage; }
			set { weightage = value; }
		}
		/// <summary>
		/// Gets or sets the TermID.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int TermID
		{
			get { return termID; }
			set { termID = value; }
		}
		/// <summary>
		/// Gets or sets the ClasspaperGroupID.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int ClasspaperGroupID
		{
			get { return classpaperGroupID; }
			set { classpaperGroupID = value; }
		}
		/// <summary>
		/// Gets or sets the DivisionsubjectID.
		/// </summary>
		/// <value>Parameter value of type <see cref="long"/> .</value>
		public long DivisionsubjectID
		{
			get { return divisionsubjectID; }
			set { divisionsubjectID = value; }
		}
		/// <summary>
		/// Gets or sets the IncludeinAvg.
		/// </summary>
		/// <value>Parameter value of type <see cref="bool"/> .</value>
		public bool IncludeinAvg
		{
			get { return includeinAvg; }
			set { includeinAvg = value; }
		}
		/// <summary>
		/// Gets or sets the Grade.
		/// </summary>
		/// <value>Parameter value of type <see cref="bool"/> .</value>
		public bool Grade
		{
			get { return grade; }
			set { grade = value; }
		}
		/// <summary>
		/// Gets or sets the Tagfield1.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield1
		{
			get { return tagfield1; }
			set { tagfield1 = value; }
		}
		/// <summary>
		/// Gets or sets the Fromtime.
		/// </summary>
		/// <value>Parameter value of type <see cref="DateTime"/> .</value>
		public DateTime Fromtime
		{
			get { return fromtime; }
			set { fromtime = value; }
		}
		/// <summary>
		/// Gets or sets the Totime.
		/// </summary>
		/// <value>Parameter value of type <see cref="DateTime"/> .</value>
		public DateTime Totime
		{
			get { return totime; }
			set { totime = value; }
		}
		/// <summary>
		/// Gets or sets the SequenceNo.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int SequenceNo
		{
			get { return sequenceNo; }
			set { sequenceNo = value; }
		}
		/// <summary>
		/// Gets or sets the Tagfield2.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield2
		{
			get { return tagfield2; }
			set { tagfield2 = value; }
		}
		/// <summary>
		/// Gets or sets the UserType.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string UserType
        {
            get { return userType; }
            set { userType = value; }
        }
		#endregion
	}
}
