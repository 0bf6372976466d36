/*
 * Holds one fee refund as field-backed properties with no checks or logic, so any value a caller
 * or serializer sets is stored exactly as given. The class is marked Serializable and names its
 * XML root FeeRefundInfo. The base SerializableObject does the XML reading. The override below
 * only sets MoveNext before passing the reader on.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// One fee refund paid against a refund request.
    /// </summary>
    [Serializable]
    [XmlRoot("FeeRefundInfo", IsNullable = false)]
    public class FeeRefundInfo : SerializableObject
    {
        #region Fields
        /// <summary>
        /// Int id fields that are never set stay 0, and string fields such as the numbers and names
        /// below stay null.
        /// </summary>
        private int feerefundID;
        private string feerefundnumber;
        /// <summary>
        /// DateTime is a value type, so an unset date is DateTime.MinValue (1/1/0001), not null.
        /// The same holds for the instrument and clearance dates.
        /// </summary>
        private DateTime refunddate;
        private string referencenumber;
        private int feerefundrequestID;
        private int schoolyearID;
        /// <summary>
        /// Decimal keeps amounts such as 0.10 exact, where double would round them.
        /// </summary>
        private decimal refundamount;
        /// <summary>
        /// A byte limits the instrument type to 0–255.
        /// </summary>
        private byte instrumenttypeID;
        private string instrumentnumber;
        private DateTime instrumentdate;
        private DateTime instrumentclearancedate;
        private string bankname;
        /// <summary>
        /// This is a plain flag. Nothing in this class changes the amount, dates or posting state
        /// when it is set.
        /// </summary>
        private bool cancel;
        private int acsubdivisionID;
        private int accountID;
        private bool postedtotally;
        /// <summary>
        /// A byte count holds 0–255. In an unchecked context, adding 1 to 255 wraps to 0.
        /// </summary>
        private byte noofChequebounce;
        private string remark;
        private string tagfield1;
        private int createdBy;
        private string costCenterCategory;
        private string oH_CostCenter;
        private string costclass;
        /// <summary>
        /// This is the only field the class writes by itself, through ReadXml. Every other field
        /// changes only through its property.
        /// </summary>
        private bool moveNext;
        #endregion Fields

        #region Properties
        public int FeerefundID
        {
            get { return feerefundID; }
            set { feerefundID = value; }
        }
        public string Feerefundnumber
        {
            get { return feerefundnumber; }
            set { feerefundnumber = value; }
        }
        public DateTime Refunddate
        {
            get { return refunddate; }
            set { refunddate = value; }
        }
        public string Referencenumber
        {
            get { return referencenumber; }
            set { referencenumber = value; }
        }
        public int FeerefundrequestID
        {
            get { return feerefundrequestID; }
            set { feerefundrequestID = value; }
        }
        public int SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }
        public decimal Refundamount
        {
            get { return refundamount; }
            set { refundamount = value; }
        }
        public byte InstrumenttypeID
        {
            get { return instrumenttypeID; }
            set { instrumenttypeID = value; }
        }
        public string Instrumentnumber
        {
            get { return instrumentnumber; }
            set { instrumentnumber = value; }
        }
        public DateTime Instrumentdate
        {
            get { return instrumentdate; }
            set { instrumentdate = value; }
        }
        public DateTime Instrumentclearancedate
        {
            get { return instrumentclearancedate; }
            set { instrumentclearancedate = value; }
        }
        public string Bankname
        {
            get { return bankname; }
            set { bankname = value; }
        }
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }
        public int ACsubdivisionID
        {
            get { return acsubdivisionID; }
            set { acsubdivisionID = value; }
        }
        public int AccountID
        {
            get { return accountID; }
            set { accountID = value; }
        }
        public bool Postedtotally
        {
            get { return postedtotally; }
            set { postedtotally = value; }
        }
        public byte NoofChequebounce
        {
            get { return noofChequebounce; }
            set { noofChequebounce = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        public string Tagfield1
        {
            get { return tagfield1; }
            set { tagfield1 = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public string CostCenterCategory
        {
            get { return costCenterCategory; }
            set { costCenterCategory = value; }
        }
        public string OH_CostCenter
        {
            get { return oH_CostCenter; }
            set { oH_CostCenter = value; }
        }
        public string Costclass
        {
            get { return costclass; }
            set { costclass = value; }
        }
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }
        #endregion Properties

        /// <summary>
        /// Reads the attributes (and an end tag, if any). MoveNext stays true, so a list reading
        /// this item steps on to the next one.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // The flag is set before base.ReadXml runs, so it is already true even if the base
            // call throws partway through the element.
            MoveNext = true;
            base.ReadXml(reader);
        }
    }
}
