/*
 * Holds one fee refund request as a plain data record: a request id and number, request date,
 * reference number, admission, student and school year ids, refund type and status ids, requested
 * and approved amounts, a cancel flag, remarks, an in-favor-of name, creator and modifier audit
 * fields and nine tag fields. Every property reads and writes its backing field directly with no
 * validation or conversion. Members a caller never sets keep their defaults of 0, false, null or
 * DateTime.MinValue. The class is marked [Serializable], its XmlRoot names the root element
 * FeeRefundrequestInfo, and it inherits from SerializableList rather than SerializableObject,
 * which the other entity classes here use.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace School.API.BusinessEntity
{
    [System.Serializable]
    [System.Xml.Serialization.XmlRoot("FeeRefundrequestInfo", IsNullable = false)]
    public class FeeRefundrequestInfo : SerializableList
    {
        #region Fields
        private Int32 feerefundrequestID;
        private string feerequestnumber;
        private DateTime requestdate;
        private string referencenumber;
        /// <summary>
        /// Byte holds only 0 to 255, so the refund type and the status id must fit that range.
        /// </summary>
        private Byte refundTypeID;
        private Int32 schoolyearID;
        /// <summary>
        /// AdmissionID and StudentID are Int64, while SchoolyearID and the audit user ids are
        /// Int32, so an id above Int32.MaxValue fits here but not in those fields.
        /// </summary>
        private Int64 admissionID;
        private Int64 studentID;
        private Byte refundRequeststatusID;
        /// <summary>
        /// Single keeps about seven significant digits, so amounts are approximate: 123456.78 is
        /// stored as 123456.78125.
        /// </summary>
        private Single requestedamount;
        private Single approvedamount;
        /// <summary>
        /// Defaults to false, so a new request reads as not cancelled.
        /// </summary>
        private Boolean cancel;
        private string remark;
        private string tagfield1;
        private string infavorof;
        private Int32 createdBy;
        private DateTime createDate;
        private Int32 modifyBy;
        private DateTime modifyDate;
        /// <summary>
        /// Unlike the other tag fields, tagfield2 is a DateTime, so when unset it reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime tagfield2;
        private string tagfield3;
        private string tagfield4;
        private string tagfield5;
        private string tagfield6;
        /// <summary>
        /// The int tag fields tagfield7 to tagfield9 read back as 0 when never assigned.
        /// </summary>
        private Int32 tagfield7;
        private Int32 tagfield8;
        private Int32 tagfield9;
        #endregion Fields

        #region Properties
        public Int32 FeerefundrequestID
        {
            get { return feerefundrequestID; }
            set { feerefundrequestID = value; }
        }
        public Int64 AdmissionID
        {
            get { return admissionID; }
            set { admissionID = value; }
        }
        public Int64 StudentID
        {
            get { return studentID; }
            set { studentID = value; }
        }
        public Int32 SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }
        /// <summary>
        /// Assigning an int here needs an explicit cast to Byte; in an unchecked context a value
        /// out of range wraps, so 300 becomes 44.
        /// </summary>
        public Byte RefundTypeID
        {
            get { return refundTypeID; }
            set { refundTypeID = value; }
        }
        public Byte RefundRequeststatusID
        {
            get { return refundRequeststatusID; }
            set { refundRequeststatusID = value; }
        }
        public string Feerequestnumber
        {
            get { return feerequestnumber; }
            set { feerequestnumber = value; }
        }
        public DateTime Requestdate
        {
            get { return requestdate; }
            set { requestdate = value; }
        }
        /// <summary>
        /// Requestedamount and Approvedamount are independent fields; nothing here keeps the
        /// approved amount at or below the requested one.
        /// </summary>
        public Single Requestedamount
        {
            get { return requestedamount; }
            set { requestedamount = value; }
        }
        public Single Approvedamount
        {
            get { return approvedamount; }
            set { approvedamount = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        public string Referencenumber
        {
            get { return referencenumber; }
            set { referencenumber = value; }
        }
        public Boolean Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }
        public string Tagfield1
        {
            get { return tagfield1; }
            set { tagfield1 = value; }
        }
        public string Infavorof
        {
            get { return infavorof; }
            set { infavorof = value; }
        }
        public Int32 CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        public Int32 ModifyBy
        {
            get { return modifyBy; }
            set { modifyBy = value; }
        }
        public DateTime ModifyDate
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }
        public DateTime Tagfield2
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
        public Int32 Tagfield7
        {
            get { return tagfield7; }
            set { tagfield7 = value; }
        }
        public Int32 Tagfield8
        {
            get { return tagfield8; }
            set { tagfield8 = value; }
        }
        public Int32 Tagfield9
        {
            get { return tagfield9; }
            set { tagfield9 = value; }
        }
        #endregion Properties
    }
}
