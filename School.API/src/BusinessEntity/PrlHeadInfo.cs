using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Represents PrlHeadInfo business entity.
	/// </summary>
	[Serializable]
	[XmlRoot("PrlHeadInfo", IsNullable=false)]
    public class PrlHeadInfo : SerializableObject
{
    #region Fields
    /// <summary>
    /// Each property only stores and returns its field, with no range or consistency checks.
    /// </summary>
    private int headID;
		private string headname;
		private int headCategoryID;
		private string headCategory;
		private bool isActive;
		/// <summary>
		/// Fix and IsActive default to false, so a new instance counts as inactive and not fixed
		/// until they are set.
		/// </summary>
		private bool fix;
		private string tagfield1;
		private string tagfield2;
		private string tagfield3;
		private string tagfield4;
		private string tagfield5;
		private string tagfield6;
		private string tagfield7;
        /// <summary>
        /// SequenceNo is stored as given. Nothing here keeps it unique among heads.
        /// </summary>
        private int sequenceNo;
        private string description;
        private string place;
        private int createdBy;
        private int modifyBy;
        /// <summary>
        /// ShowInSalarySlip and DisplayZeroValueInSlip are independent flags, and no rule between
        /// them is applied in this class.
        /// </summary>
        private bool showInSalarySlip;
        private bool displayZeroValueInSlip;
        private bool carryForwardAllowed;
        private bool encashmentAllowed;
        /// <summary>
        /// AddContributionInHeadAmount is stored separately from the contribution figures below.
        /// Setting it changes no amount here.
        /// </summary>
        private bool addContributionInHeadAmount;
        /// <summary>
        /// The contribution limit, amount and percent are decimal and unchecked. Nothing keeps the
        /// percent within 0 to 100, keeps the amount under the limit, or rejects negative values.
        /// </summary>
        private decimal employersContributionLimit;
        private decimal employersContributionAmount;
        private decimal employersContributionPercent;

        /// <summary>
        /// These properties sit inside the Fields region without doc comments. A region has no
        /// effect on the compiled members.
        /// </summary>
        public bool ShowInSalarySlip
        {
            get { return showInSalarySlip; }
            set { showInSalarySlip = value; }
        }
        public bool DisplayZeroValueInSlip
        {
            get { return displayZeroValueInSlip; }
            set { displayZeroValueInSlip = value; }
        }
        public bool CarryForwardAllowed
        {
            get { return carryForwardAllowed; }
            set { carryForwardAllowed = value; }
        }
        public bool EncashmentAllowed
        {
            get { return encashmentAllowed; }
            set { encashmentAllowed = value; }
        }
        public bool AddContributionInHeadAmount
        {
            get { return addContributionInHeadAmount; }
            set { addContributionInHeadAmount = value; }
        }
        public decimal EmployersContributionLimit
        {
            get { return employersContributionLimit; }
            set { employersContributionLimit = value; }
        }
        public decimal EmployersContributionAmount
        {
            get { return employersContributionAmount; }
            set { employersContributionAmount = value; }
        }
        public decimal EmployersContributionPercent
        {
            get { return employersContributionPercent; }
            set { employersContributionPercent = value; }
        }
		#endregion
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the HeadID.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int HeadID
		{
			get { return headID; }
			set { headID = value; }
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
        /// Description and Place are plain strings and may be null when not set.
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public string Place
        {
            get { return place; }
            set { place = value; }
        }	
		/// <summary>
		/// Gets or sets the Headname.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Headname
		{
			get { return headname; }
			set { headname = value; }
		}
		/// <summary>
		/// Gets or sets the HeadCategoryID.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int HeadCategoryID
		{
			get { return headCategoryID; }
			set { headCategoryID = value; }
		}		
		/// <summary>
		/// Gets or sets the HeadCategory.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string HeadCategory
		{
			get { return headCategory; }
			set { headCategory = value; }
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
		/// Gets or sets the Tagfield2.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield2
		{
			get { return tagfield2; }
			set { tagfield2 = value; }
		}
		/// <summary>
		/// Gets or sets the Tagfield3.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield3
		{
			get { return tagfield3; }
			set { tagfield3 = value; }
		}
		/// <summary>
		/// Gets or sets the Tagfield4.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield4
		{
			get { return tagfield4; }
			set { tagfield4 = value; }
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
		/// Gets or sets the ModifyBy.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int ModifyBy
		{
			// ModifyBy is an int and reads 0 when never assigned, the same as an explicit 0.
			get { return modifyBy; }
			set { modifyBy = value; }
		}
		/// <summary>
		/// Gets or sets the Tagfield5.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield5
		{
			get { return tagfield5; }
			set { tagfield5 = value; }
		}
		/// <summary>
		/// Gets or sets the Tagfield6.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield6
		{
			get { return tagfield6; }
			set { tagfield6 = value; }
		}
		/// <summary>
		/// Gets or sets the Tagfield7.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield7
		{
			get { return tagfield7; }
			set { tagfield7 = value; }
		}
		/// <summary>
		/// Gets or sets the IsActive.
		/// </summary>
		/// <value>Parameter value of type <see cref="bool"/> .</value>
		public bool IsActive
		{
			get { return isActive; }
			set { isActive = value; }
		}
		/// <summary>
		/// Gets or sets the Fix.
		/// </summary>
		/// <value>Parameter value of type <see cref="bool"/> .</value>
		public bool Fix
		{
			get { return fix; }
			set { fix = value; }
		}
		#endregion
	}
}
