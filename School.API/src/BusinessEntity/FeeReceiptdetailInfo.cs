using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Represents FeeReceiptdetailInfo business entity.
	/// </summary>
	[Serializable]
	[XmlRoot("FeeReceiptdetailInfo", IsNullable=false)]
    public class FeeReceiptdetailInfo : SerializableObject
{
    #region Fields
    /// <summary>
    /// Student fee fields sit together with salary, staff receipt and head fields in this one
    /// record. Any field a caller does not fill stays at its default: 0, false, null or
    /// DateTime.MinValue.
    /// </summary>
    private int feereceiptdetailID;
		private int studentfeeinfoID;
		private int feereceiptID;
		/// <summary>
		/// Amounttopay is decimal, while the three amounts after it are float. C# has no implicit
		/// conversion between the two, so combining them needs an explicit cast. That cast keeps at
		/// most seven significant digits: (decimal)1234567.89f gives 1234568.
		/// </summary>
		private decimal amounttopay;
		private float finetopay;
		private float feeamount;
		private float fineamount;
		/// <summary>
		/// FeetypeID is a short. CollectionscheduleID and StudenttypeID below are bytes, so they
		/// hold only 0 to 255, and an unchecked cast of 256 to byte gives 0.
		/// </summary>
		private short feetypeID;
		private string feetype;
		private byte collectionscheduleID;
		private string collectionschedule;
		private byte studenttypeID;
		private string studenttype;
		private string remark;
		private string entrytype;
		private int createdBy;
		private DateTime createDate;
		private DateTime modifyDate;
        /// <summary>
        /// SalaryPeriodDate stays DateTime.MinValue for instances where it is never assigned.
        /// </summary>
        private DateTime salaryPeriodDate;
        private int staffreceiptdetailID;
        /// <summary>
        /// These two IDs are long, unlike the int IDs in this class. Moving them into an int needs
        /// an explicit cast, which loses values above 2,147,483,647.
        /// </summary>
        private long usertemplatedetailID;
        private long referenceUsertemplatedetailID;
        private int headID;
        private string headname;
        private decimal amount;
        private decimal interesttopay;
        private decimal interestamount;
        private bool isActive;
        /// <summary>
        /// The Tagfield and Tag members are generic slots, and this class fixes no meaning for any
        /// of them. Tag1 and Tag2 are int and default to 0, so an unset value looks the same as a
        /// stored 0.
        /// </summary>
        private string tagfield1;
		private string tagfield2;
		private string tagfield3;
		private string tagfield4;
		private string tagfield5;
		private string tagfield6;
		private string tagfield7;
		private string tagfield8;
        private int sequenceNo;
        /// <summary>
        /// DiscountAmount is decimal, as are Amounttopay, Amount, Interesttopay and Interestamount.
        /// They hold base-10 values such as 0.1 exactly, which float does not.
        /// </summary>
        private decimal discountAmount;
        private bool includeInDiscountReceipt;
        private string action;
        private string discountReceiptnumber;
        /// <summary>
        /// DiscountForMonths is a byte, so the month count is limited to 0 through 255.
        /// </summary>
        private byte discountForMonths;
        private int tag1;
        private int tag2;
        private string tag3;
        private string tag4;
        private string tag5;
        /// <summary>
        /// These properties sit inside the Fields region without doc comments. A region only groups
        /// lines in the editor and has no effect on the compiled members.
        /// </summary>
        public string Tag5
        {
            get { return tag5; }
            set { tag5 = value; }
        }
        public string Tag4
        {
            get { return tag4; }
            set { tag4 = value; }
        }
        public string Tag3
        {
            get { return tag3; }
            set { tag3 = value; }
        }
        public int Tag2
        {
            get { return tag2; }
            set { tag2 = value; }
        }
        public int Tag1
        {
            get { return tag1; }
            set { tag1 = value; }
        }
        public byte DiscountForMonths
        {
            get { return discountForMonths; }
            set { discountForMonths = value; }
        }
        public string DiscountReceiptnumber
        {
            get { return discountReceiptnumber; }
            set { discountReceiptnumber = value; }
        }
        public string Action
        {
            get { return action; }
            set { action = value; }
        }
		/// <summary>
		/// No check ties IncludeInDiscountReceipt to DiscountReceiptnumber or DiscountAmount. A
		/// line can be flagged while the number is null and the amount is 0.
		/// </summary>
		public bool IncludeInDiscountReceipt
        {
            get { return includeInDiscountReceipt; }
            set { includeInDiscountReceipt = value; }
        }
        public decimal DiscountAmount
        {
            get { return discountAmount; }
            set { discountAmount = value; }
        }
        public int StaffreceiptdetailID
        {
            get { return staffreceiptdetailID; }
            set { staffreceiptdetailID = value; }
        }
        public long UsertemplatedetailID
        {
            get { return usertemplatedetailID; }
            set { usertemplatedetailID = value; }
        }
        public long ReferenceUsertemplatedetailID
        {
            get { return referenceUsertemplatedetailID; }
            set { referenceUsertemplatedetailID = value; }
        }
        public int HeadID
        {
            get { return headID; }
            set { headID = value; }
        }
        public string Headname
        {
            get { return headname; }
            set { headname = value; }
        }
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        public decimal Interesttopay
        {
            get { return interesttopay; }
            set { interesttopay = value; }
        }
        public decimal Interestamount
        {
            get { return interestamount; }
            set { interestamount = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public string Tagfield1
        {
            get { return tagfield1; }
            set { tagfield1 = value; }
        }
        public string Tagfield2
        {
            get { return tagfield2; }
            set { tagfield2 = value; }
        }
        public string Tagfield3
        {
            get { return tagfield3; }
            set { tagfield3 = value; }
        }
        public string Tagfield4
        {
            get { return tagfield4; }
            set { tagfield4 = value; }
        }
        public string Tagfield5
        {
            get { return tagfield5; }
            set { tagfield5 = value; }
        }
        public string Tagfield6
        {
            get { return tagfield6; }
            set { tagfield6 = value; }
        }
        public string Tagfield7
        {
            get { return tagfield7; }
            set { tagfield7 = value; }
        }
        public string Tagfield8
        {
            get { return tagfield8; }
            set { tagfield8 = value; }
        }
        public int SequenceNo
        {
            get { return sequenceNo; }
            set { sequenceNo = value; }
        }
        #endregion
        #region Public Properties
		
		/// <summary>
		/// Gets or sets the FeereceiptdetailID.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int FeereceiptdetailID
		{
			get { return feereceiptdetailID; }
			set { feereceiptdetailID = value; }
		}		
		/// <summary>
		/// Gets or sets the StudentfeeinfoID.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int StudentfeeinfoID
		{
			get { return studentfeeinfoID; }
			set { studentfeeinfoID = value; }
		}
		/// <summary>
		/// Gets or sets the FeereceiptID.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int FeereceiptID
		{
			get { return feereceiptID; }
			set { feereceiptID = value; }
		}
		/// <summary>
		/// Gets or sets the Amounttopay.
		/// </summary>
		/// <value>Parameter value of type <see cref="decimal"/> .</value>
		public decimal Amounttopay
		{
			get { return amounttopay; }
			set { amounttopay = value; }
		}
		/// <summary>
		/// Gets or sets the Finetopay.
		/// </summary>
		/// <value>Parameter value of type <see cref="float"/> .</value>
		public float Finetopay
		{
			get { return finetopay; }
			set { finetopay = value; }
		}
		/// <summary>
		/// Gets or sets the Feeamount.
		/// </summary>
		/// <value>Parameter value of type <see cref="float"/> .</value>
		public float Feeamount
		{
			get { return feeamount; }
			set { feeamount = value; }
		}
		/// <summary>
		/// Gets or sets the Fineamount.
		/// </summary>
		/// <value>Parameter value of type <see cref="float"/> .</value>
		public float Fineamount
		{
			get { return fineamount; }
			set { fineamount = value; }
		}
		/// <summary>
		/// Gets or sets the Remark.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Remark
		{
			get { return remark; }
			set { remark = value; }
		}
		/// <summary>
		/// Gets or sets the Entrytype.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Entrytype
		{
			get { return entrytype; }
			set { entrytype = value; }
		}
		/// <summary>
		/// Gets or sets the FeetypeID.
		/// </summary>
		/// <value>Parameter value of type <see cref="short"/> .</value>
		public short FeetypeID
		{
			get { return feetypeID; }
			set { feetypeID = value; }
		}		
		/// <summary>
		/// Gets or sets the Feetype.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Feetype
		{
			get { return feetype; }
			set { feetype = value; }
		}
		/// <summary>
		/// Gets or sets the CollectionscheduleID.
		/// </summary>
		/// <value>Parameter value of type <see cref="byte"/> .</value>
		public byte CollectionscheduleID
		{
			get { return collectionscheduleID; }
			set { collectionscheduleID = value; }
		}		
		/// <summary>
		/// Gets or sets the Collectionschedule.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Collectionschedule
		{
			get { return collectionschedule; }
			set { collectionschedule = value; }
		}
		/// <summary>
		/// Gets or sets the StudenttypeID.
		/// </summary>
		/// <value>Parameter value of type <see cref="byte"/> .</value>
		public byte StudenttypeID
		{
			get { return studenttypeID; }
			set { studenttypeID = value; }
		}		
		/// <summary>
		/// Gets or sets the Studenttype.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Studenttype
		{
			get { return studenttype; }
			set { studenttype = value; }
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
        /// <summary>
		/// Gets or sets the SalaryPeriodDate.
		/// </summary>
		/// <value>Parameter value of type <see cref="DateTime"/> .</value>
		public DateTime SalaryPeriodDate
        {
            get { return salaryPeriodDate; }
            set { salaryPeriodDate = value; }
        }	
		#endregion
	}
}
