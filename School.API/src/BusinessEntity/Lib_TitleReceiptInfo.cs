using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents an entity that defines the Lib_TitleReceiptInfo entity
    /// </summary>
    [Serializable]
    [XmlRoot("Lib_TitleReceiptInfo", IsNullable = false)]
    public class Lib_TitleReceiptInfo : SerializableObject
    {
        #region Fields

        /// <summary>
        /// A return receipt for an issued title. TitleissueID links it to the issue and
        /// ReservationID to a reservation.
        /// </summary>
        private int schoolyearID;
        private int titlereceiptID;
        private string titlereceiptnumber;
        private int titleissueID;
        private DateTime titlereceiptdate;
        private int titlestatusID;
        /// <summary>
        /// Isfined, Fineamount and Finepaid are independent. Nothing here requires an amount when
        /// Isfined is set, or stops Finepaid being set without a fine.
        /// </summary>
        private bool isfined;
        /// <summary>
        /// fineamount is a float with about seven significant digits, and 0.1 is never held
        /// exactly. From 131072 upward, neighbouring float values are 0.015625 apart, so two
        /// decimal places no longer survive exactly.
        /// </summary>
        private float fineamount;
        private bool finepaid;
        private int receiptID;
        private string remark;
        /// <summary>
        /// Reissue and Cancelledentry default to false, so an unset flag reads as "no".
        /// </summary>
        private bool reissue;
        private bool cancelledentry;
        private int createdBy;
        private DateTime createDate;
        private DateTime modifyDate;
        /// <summary>
        /// schedulereturndate and titlereceiptdate are stored as given, and nothing here compares
        /// them.
        /// </summary>
        private DateTime schedulereturndate;
        private string issueremark;
        private int reservationID;

        #endregion Fields

        #region Public Properties

        /// <summary>
        /// Gets/Sets the SchoolyearID
        /// </summary>
        public int SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }

        /// <summary>
        /// Gets/Sets the TitlereceiptID
        /// </summary>
        public int TitlereceiptID
        {
            get { return titlereceiptID; }
            set { titlereceiptID = value; }
        }

        /// <summary>
        /// Gets/Sets the Titlereceiptnumber
        /// </summary>
        public string Titlereceiptnumber
        {
            get { return titlereceiptnumber; }
            set { titlereceiptnumber = value; }
        }

        /// <summary>
        /// Gets/Sets the TitleissueID
        /// </summary>
        public int TitleissueID
        {
            get { return titleissueID; }
            set { titleissueID = value; }
        }

        /// <summary>
        /// Gets/Sets the Titlereceiptdate
        /// </summary>
        public DateTime Titlereceiptdate
        {
            get { return titlereceiptdate; }
            set { titlereceiptdate = value; }
        }

        /// <summary>
        /// Gets/Sets the TitlestatusID
        /// </summary>
        public int TitlestatusID
        {
            get { return titlestatusID; }
            set { titlestatusID = value; }
        }

        /// <summary>
        /// Gets/Sets the Isfined
        /// </summary>
        public bool Isfined
        {
            get { return isfined; }
            set { isfined = value; }
        }

        /// <summary>
        /// Gets/Sets the Fineamount
        /// </summary>
        public float Fineamount
        {
            get { return fineamount; }
            set { fineamount = value; }
        }

        /// <summary>
        /// Gets/Sets the Finepaid
        /// </summary>
        public bool Finepaid
        {
            get { return finepaid; }
            set { finepaid = value; }
        }

        /// <summary>
        /// Gets/Sets the ReceiptID
        /// </summary>
        public int ReceiptID
        {
            get { return receiptID; }
            set { receiptID = value; }
        }

        /// <summary>
        /// Gets/Sets the Remark
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// Gets/Sets the Reissue
        /// </summary>
        public bool Reissue
        {
            get { return reissue; }
            set { reissue = value; }
        }

        /// <summary>
        /// Gets/Sets the Cancelledentry
        /// </summary>
        public bool Cancelledentry
        {
            get { return cancelledentry; }
            set { cancelledentry = value; }
        }

        /// <summary>
        /// Gets/Sets the CreatedBy
        /// </summary>
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        /// <summary>
        /// Gets/Sets the CreateDate
        /// </summary>
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        /// <summary>
        /// Gets/Sets the ModifyDate
        /// </summary>
        public DateTime ModifyDate
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }

        /// <summary>
        /// Gets/Sets the Schedulereturndate
        /// </summary>
        public DateTime Schedulereturndate
        {
            get { return schedulereturndate; }
            set { schedulereturndate = value; }
        }

        /// <summary>
        /// Gets/Sets the Issueremark
        /// </summary>
        public string Issueremark
        {
            get { return issueremark; }
            set { issueremark = value; }
        }

        /// <summary>
        /// Gets/Sets the ReservationID
        /// </summary>
        public int ReservationID
        {
            get { return reservationID; }
            set { reservationID = value; }
        }

        #endregion Public Properties

    }
}
