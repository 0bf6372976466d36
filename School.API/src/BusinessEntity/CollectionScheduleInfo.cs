/*
 * Carries one collection schedule as a plain data object. Its fields are declared without an
 * access modifier, so they are private by default, and each is exposed through a get/set property
 * with no checks. Two date ranges are kept, one for the schedule and one for collection, along
 * with creation and modification dates. Nothing here orders them, so an end date earlier than its
 * start date is accepted as given.
 */
#region NameSpaces

using System;
using System.Xml.Serialization;
using System.Xml.Schema;

#endregion

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRootAttribute("CollectionScheduleInfo", IsNullable = false)]
    public class CollectionScheduleInfo : SerializableObject
    {
        #region Member Variables
        int collectionscheduleID;
        int schoolyearID;
        string name;
        bool scfixed;
        int createdBy;

        /// <summary>
        /// An unassigned DateTime reads as DateTime.MinValue rather than null, so an absent date
        /// cannot be told apart from MinValue itself.
        /// </summary>
        DateTime schedulestartdate;
        DateTime scheduleenddate;
        DateTime collectionstartdate;
        DateTime collectionenddate;
        DateTime createDate;
        DateTime modifyDate;
        #endregion Member Variables
        public int CollectionscheduleID
        {
            get { return collectionscheduleID; }
            set { collectionscheduleID = value; }
        }
        public int SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// The property is spelled SCfixed while its field is scfixed, so code that refers to it by
        /// name must use the property's casing.
        /// </summary>
        public bool SCfixed
        {
            get { return scfixed; }
            set { scfixed = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public DateTime Schedulestartdate
        {
            get { return schedulestartdate; }
            set { schedulestartdate = value; }
        }
        public DateTime Scheduleenddate
        {
            get { return scheduleenddate; }
            set { scheduleenddate = value; }
        }
        public DateTime Collectionstartdate
        {
            get { return collectionstartdate; }
            set { collectionstartdate = value; }
        }
        public DateTime Collectionenddate
        {
            get { return collectionenddate; }
            set { collectionenddate = value; }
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
    }
}
