/*
 * Carries one fee template's attachment to a student admission, with the amounts, fine and
 * cancellation state that go with it. It defines no XML reading of its own. FeeTemplateIns creates
 * one for each FeeTemplateStudentInfo element it meets, calls the ReadXml this class inherits from
 * SerializableObject, and adds it to its list. Every property is a plain get and set over its
 * field.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents a fee template attached to a student.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("FeeTemplateStudentInfo", IsNullable = false)]
    public class FeeTemplateStudentInfo : SerializableObject
    {
		#region Private Members
        int feetemplatestudentID;
        int feetemplateID;
        /// <summary>
        /// AdmissionID is a long while the other IDs are int, and FeeTypeID is a short, so values
        /// copied between them need the matching width.
        /// </summary>
        long admissionID;
        DateTime attachmentdate;
        /// <summary>
        /// Detach and Detachmentdate are independent: setting Detach does not stamp a date, and an
        /// unset date stays DateTime.MinValue.
        /// </summary>
        bool detach;
        DateTime detachmentdate;
        int createdBy;
        DateTime createDate;
        bool foroptional;
        int studentTypeID;
        int collectionscheduleID;
        short feeTypeID;
        /// <summary>
        /// The money fields are float, which keeps about seven significant digits; 12345.67 is held
        /// as 12345.669921875, so comparisons of amounts can differ in the last places.
        /// </summary>
        float amounttopay;
        int feetemplatedetailID;
        int schoolyearID;
        int studentfeeinfoID;
        /// <summary>
        /// No property derives a balance or fine due from Amounttopay, Amountreceived, Fineamount
        /// and Finereceived; each is stored exactly as set.
        /// </summary>
        float amountreceived;
        float fineamount;
        float finereceived;
        /// <summary>
        /// Cancelledentry is only a flag; a cancelled record keeps all its amounts and IDs.
        /// </summary>
        bool cancelledentry;
        #endregion Private Members
        #region Properties
        public int FeetemplatestudentID
        {
            get { return feetemplatestudentID; }
            set { feetemplatestudentID = value; }
        }
        public int FeetemplateID
        {
            get { return feetemplateID; }
            set { feetemplateID = value; }
        }
        public long AdmissionID
        {
            get { return admissionID; }
            set { admissionID = value; }
        }
        public DateTime Attachmentdate
        {
            get { return attachmentdate; }
            set { attachmentdate = value; }
        }
        public bool Detach
        {
            get { return detach; }
            set { detach = value; }
        }
        public DateTime Detachmentdate
        {
            get { return detachmentdate; }
            set { detachmentdate = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public DateTime CreateDate
        {
            get { return this.createDate; }
            set { createDate = value; }
        }
        public bool Foroptional
        {
            get { return foroptional; }
            set { foroptional = value; }
        }
        public int StudentTypeID
        {
            get { return studentTypeID; }
            set { studentTypeID = value; }
        }
        public int CollectionscheduleID
        {
            get { return collectionscheduleID; }
            set { collectionscheduleID = value; }
        }
        public short FeeTypeID
        {
            get { return feeTypeID; }
            set { feeTypeID = value; }
        }
        public float Amounttopay
        {
            get { return amounttopay; }
            set { amounttopay = value; }
        }
        public int FeetemplatedetailID
        {
            get { return feetemplatedetailID; }
            set { feetemplatedetailID = value; }
        }
        public int SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }
        public int StudentfeeinfoID
        {
            get { return studentfeeinfoID; }
            set { studentfeeinfoID = value; }
        }
        public float Amountreceived
        {
            get { return amountreceived; }
            set { amountreceived = value; }
        }
        public float Fineamount
        {
            get { return fineamount; }
            set { fineamount = value; }
        }
        public float Finereceived
        {
            get { return finereceived; }
            set { finereceived = value; }
        }
        public bool Cancelledentry
        {
            get { return cancelledentry; }
            set { cancelledentry = value; }
        }
        #endregion Properties
    }
}
