/*
 * Holds one link between a staff subject and an activity type, with an active flag, as plain
 * get/set properties serialized under the TT_StaffSubjectActivityTypeInfo root element.
 */
using System;
using System.Xml.Serialization;
namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("TT_StaffSubjectActivityTypeInfo", IsNullable = false)]
    public class TT_StaffSubjectActivityTypeInfo : SerializableObject
    {
        private int staffSubjectActivityTypeID;
        private int staffSubjectID;
        private int activityTypeID;
        /// <summary>
        /// Defaults to false, so a new instance is inactive until IsActive is set.
        /// </summary>
        private bool isActive;

        public int StaffSubjectActivityTypeID
        {
            get { return staffSubjectActivityTypeID; }
            set { staffSubjectActivityTypeID = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public int StaffSubjectID
        {
            get { return staffSubjectID; }
            set { staffSubjectID = value; }
        }
        public int ActivityTypeID
        {
            get { return activityTypeID; }
            set { activityTypeID = value; }
        }
    }
}
