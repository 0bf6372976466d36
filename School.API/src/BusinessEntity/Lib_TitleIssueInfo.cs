/*
 * Holds one issue record: a member, a title detail, the issue date and the scheduled return date,
 * with a reservation ID, a remark and a cancelled flag. Only fields and plain get/set properties
 * appear, so nothing here computes a due or overdue status.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents Lib_TitleIssue.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("Lib_TitleIssueInfo", IsNullable = false)]
    public class Lib_TitleIssueInfo : SerializableObject
    {
        #region Members
        int schoolyearID;
        /// <summary>
        /// TitleissueID is an int key while Titleissuenumber is a separate string; neither is
        /// derived from the other.
        /// </summary>
        int titleissueID;
        string titleissuenumber;
        int memberID;
        int titledetailID;
        DateTime issuedate;
        /// <summary>
        /// Schedulereturndate is not checked against Issuedate, and both stay DateTime.MinValue
        /// until set.
        /// </summary>
        DateTime schedulereturndate;
        string remark;
        /// <summary>
        /// ReservationID is 0 when no value is assigned.
        /// </summary>
        int reservationID;
        /// <summary>
        /// Cancelledentry is only a flag; a cancelled issue keeps its dates and IDs.
        /// </summary>
        bool cancelledentry;
        int createdBy;
        DateTime createDate;
        /// <summary>
        /// CreateDate and ModifyDate are set by callers; nothing here updates ModifyDate when
        /// another property changes.
        /// </summary>
        DateTime modifyDate;
        #endregion Members
        #region Properties
        public int SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }
        public int TitleissueID
        {
            get { return titleissueID; }
            set { titleissueID = value; }
        }
        public string Titleissuenumber
        {
            get { return titleissuenumber; }
            set { titleissuenumber = value; }
        }
        public int MemberID
        {
            get { return memberID; }
            set { memberID = value; }
        }
        public int TitledetailID
        {
            get { return titledetailID; }
            set { titledetailID = value; }
        }
        public DateTime Issuedate
        {
            get { return issuedate; }
            set { issuedate = value; }
        }
        public DateTime Schedulereturndate
        {
            get { return schedulereturndate; }
            set { schedulereturndate = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        public int ReservationID
        {
            get { return reservationID; }
            set { reservationID = value; }
        }
        public bool Cancelledentry
        {
            get { return cancelledentry; }
            set { cancelledentry = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        public DateTime ModifyDate
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }
        #endregion Properties
    }
}
