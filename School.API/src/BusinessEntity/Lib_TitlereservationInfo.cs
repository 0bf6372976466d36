/*
 * Holds one reservation of a title by a member, with its reservation period, a reserve flag and
 * remark, and a release date and remark. It holds data only. Lib_TitlereservationIns builds one
 * for each Lib_TitlereservationInfo element and fills it through the ReadXml inherited from
 * SerializableObject.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents Lib_Titlereservation.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("Lib_TitlereservationInfo", IsNullable = false)]
    public class Lib_TitlereservationInfo : SerializableObject
    {
        #region Members
        int schoolyearID;
        int titlereservationID;
        /// <summary>
        /// Reservationnumber is a string kept apart from the int TitlereservationID.
        /// </summary>
        string reservationnumber;
        int titleID;
        int memberID;
        /// <summary>
        /// Fromdate and Todate are stored as given; no check keeps Fromdate before Todate or the
        /// release date inside the period.
        /// </summary>
        DateTime fromdate;
        DateTime todate;
        /// <summary>
        /// Isreserve and Releasedate are independent, so clearing Isreserve does not set a release
        /// date.
        /// </summary>
        bool isreserve;
        /// <summary>
        /// Reserveremark and Releaseremark are separate strings that start null.
        /// </summary>
        string reserveremark;
        DateTime releasedate;
        string releaseremark;
        int createdBy;
        DateTime createDate;
        /// <summary>
        /// None of the properties stamps CreateDate or ModifyDate; callers set them.
        /// </summary>
        DateTime modifyDate;
        #endregion Members
        #region Properties
        /// <summary>
        /// Each property is a plain get and set over its field.
        /// </summary>
        public int TitlereservationID
        {
            get { return titlereservationID; }
            set { titlereservationID = value; }
        }
        public int SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }
        public string Reservationnumber
        {
            get { return reservationnumber; }
            set { reservationnumber = value; }
        }
        public int TitleID
        {
            get { return titleID; }
            set { titleID = value; }
        }
        public int MemberID
        {
            get { return memberID; }
            set { memberID = value; }
        }
        public DateTime Fromdate
        {
            get { return fromdate; }
            set { fromdate = value; }
        }
        public DateTime Todate
        {
            get { return todate; }
            set { todate = value; }
        }
        public bool Isreserve
        {
            get { return isreserve; }
            set { isreserve = value; }
        }
        public string Reserveremark
        {
            get { return reserveremark; }
            set { reserveremark = value; }
        }
        public DateTime Releasedate
        {
            get { return releasedate; }
            set { releasedate = value; }
        }
        public string Releaseremark
        {
            get { return releaseremark; }
            set { releaseremark = value; }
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
