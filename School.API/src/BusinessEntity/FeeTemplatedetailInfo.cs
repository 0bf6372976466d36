/*
 * Holds one fee head of a fee template as a flat record with no reading logic of its own. It
 * covers the fee type, the collection schedule and student type it applies to, the amounts, the
 * fine settings and the ledger account strings. It is read as a child of FeeTemplateInfo, but its
 * FeetemplateID is a separate field from the parent's, and nothing here keeps the two in step.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// One fee head of a fee template. Action ("insert", "update" or "cancel") tells an update what
    /// to do with the row.
    /// </summary>
    [Serializable]
    [XmlRoot("FeeTemplatedetailInfo", IsNullable = false)]
    public class FeeTemplatedetailInfo : SerializableObject
    {
        #region Fields
        private int feetemplatedetailID;
        private int feetemplateID;
        /// <summary>
        /// FeetypeID and StudenttypeID are shorts, holding up to 32767. CollectionscheduleID and
        /// Fineinterval are bytes, holding up to 255.
        /// </summary>
        private short feetypeID;
        private byte collectionscheduleID;
        private short studenttypeID;
        /// <summary>
        /// All money values here are float, which carries about seven significant digits. For
        /// example, 1234567.89 is stored as 1234567.875, and sums over many rows can drift.
        /// </summary>
        private float amount;
        private float newadmissionamount;
        /// <summary>
        /// Fineable, Fineamount and Finepercentage are independent fields. The class does not
        /// require the amounts to be zero when Fineable is false, nor does it choose between a
        /// fixed amount and a percentage.
        /// </summary>
        private bool fineable;
        private float fineamount;
        private float finepercentage;
        private byte fineinterval;
        /// <summary>
        /// This flag and the four account strings below are kept as given; the strings default to
        /// null when unset.
        /// </summary>
        private bool feegenerate;
        private string feegeneratedebitaccount;
        private string feegeneratecreditaccount;
        private string collectiondebitaccount;
        private string collectioncreditaccount;
        private string costCenterCategory;
        private string oH_CostCenter;
        private int createdBy;
        /// <summary>
        /// Free text with no check here. A value other than the expected words, a different letter
        /// case, or null is kept unchanged.
        /// </summary>
        private string action;
        #endregion Fields

        #region Properties
        public int FeetemplatedetailID
        {
            get { return feetemplatedetailID; }
            set { feetemplatedetailID = value; }
        }
        public int FeetemplateID
        {
            get { return feetemplateID; }
            set { feetemplateID = value; }
        }
        public short FeetypeID
        {
            get { return feetypeID; }
            set { feetypeID = value; }
        }
        public byte CollectionscheduleID
        {
            get { return collectionscheduleID; }
            set { collectionscheduleID = value; }
        }
        public short StudenttypeID
        {
            get { return studenttypeID; }
            set { studenttypeID = value; }
        }
        public float Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        public float Newadmissionamount
        {
            get { return newadmissionamount; }
            set { newadmissionamount = value; }
        }
        public bool Fineable
        {
            get { return fineable; }
            set { fineable = value; }
        }
        public float Fineamount
        {
            get { return fineamount; }
            set { fineamount = value; }
        }
        public float Finepercentage
        {
            get { return finepercentage; }
            set { finepercentage = value; }
        }
        public byte Fineinterval
        {
            get { return fineinterval; }
            set { fineinterval = value; }
        }
        public bool Feegenerate
        {
            get { return feegenerate; }
            set { feegenerate = value; }
        }
        public string Feegeneratedebitaccount
        {
            get { return feegeneratedebitaccount; }
            set { feegeneratedebitaccount = value; }
        }
        public string Feegeneratecreditaccount
        {
            get { return feegeneratecreditaccount; }
            set { feegeneratecreditaccount = value; }
        }
        public string Collectiondebitaccount
        {
            get { return collectiondebitaccount; }
            set { collectiondebitaccount = value; }
        }
        public string Collectioncreditaccount
        {
            get { return collectioncreditaccount; }
            set { collectioncreditaccount = value; }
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
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public string Action
        {
            get { return action; }
            set { action = value; }
        }
        #endregion Properties
    }
}
