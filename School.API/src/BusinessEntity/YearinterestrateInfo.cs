/*
 * Stores one interest rate entry with its school year and board IDs, a date range, a receipt type,
 * tax deduction settings (rate, exempt amount and two flags) and four tags. Each property stores
 * its value straight to its field, so no rate, date or amount is checked.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// An interest rate for a year and receipt type. YearinterestrateID 0 marks a new one.
    /// </summary>
    [Serializable]
    [XmlRoot("YearinterestrateInfo", IsNullable = false)]
    public class YearinterestrateInfo : SerializableObject
    {
        #region Fields
        private int yearinterestrateID;
        /// <summary>
        /// years is free text, separate from the int schoolyearID and from the date range.
        /// </summary>
        private string years;
        /// <summary>
        /// The rates and the exempt amount are decimal, so base ten values such as 7.25 are held
        /// exactly, with no binary rounding.
        /// </summary>
        private decimal interestRate;
        private int schoolyearID;
        private int schoolyearboardID;
        /// <summary>
        /// tag1 is an int while tag2, tag3 and tag4 are strings, so they cannot be used in place of
        /// one another.
        /// </summary>
        private int tag1;
        private string tag2;
        private int createdBy;
        /// <summary>
        /// fromDate and toDate default to DateTime.MinValue, and nothing requires toDate to fall on
        /// or after fromDate.
        /// </summary>
        private DateTime fromDate;
        private DateTime toDate;
        /// <summary>
        /// receiptTypeID is a byte, so it ranges from 0 to 255.
        /// </summary>
        private byte receiptTypeID;
        private decimal tdsRate;
        private decimal tdsExemptedAmount;
        /// <summary>
        /// tdsPaidBySchool and tdsDeducted are separate flags; both can be true at once, since no
        /// code here links them.
        /// </summary>
        private bool tdsPaidBySchool;
        private bool tdsDeducted;
        private string tag3;
        private string tag4;
        #endregion Fields

        #region Properties
        public int YearinterestrateID
        {
            get { return yearinterestrateID; }
            set { yearinterestrateID = value; }
        }
        public string Years
        {
            get { return years; }
            set { years = value; }
        }
        public decimal InterestRate
        {
            get { return interestRate; }
            set { interestRate = value; }
        }
        public int SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }
        public int SchoolyearboardID
        {
            get { return schoolyearboardID; }
            set { schoolyearboardID = value; }
        }
        public int Tag1
        {
            get { return tag1; }
            set { tag1 = value; }
        }
        public string Tag2
        {
            get { return tag2; }
            set { tag2 = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public DateTime FromDate
        {
            get { return fromDate; }
            set { fromDate = value; }
        }
        public DateTime ToDate
        {
            get { return toDate; }
            set { toDate = value; }
        }
        public byte ReceiptTypeID
        {
            get { return receiptTypeID; }
            set { receiptTypeID = value; }
        }
        public decimal TDSRate
        {
            get { return tdsRate; }
            set { tdsRate = value; }
        }
        public decimal TDSExemptedAmount
        {
            get { return tdsExemptedAmount; }
            set { tdsExemptedAmount = value; }
        }
        public bool TDSPaidBySchool
        {
            get { return tdsPaidBySchool; }
            set { tdsPaidBySchool = value; }
        }
        public bool TDSDeducted
        {
            get { return tdsDeducted; }
            set { tdsDeducted = value; }
        }
        public string Tag3
        {
            get { return tag3; }
            set { tag3 = value; }
        }
        public string Tag4
        {
            get { return tag4; }
            set { tag4 = value; }
        }
        #endregion Properties
    }
}
