/*
 * Carries one user's link to a curriculum plan, with role flags and an Action string, as plain
 * properties over private fields that the serializable base can read and write.
 */
using System;
using School.API;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Class for CurriculumPlanUserInfo
    /// </summary>
    [Serializable]
    [XmlRoot("CurriculumPlanUserInfo", IsNullable = false)]
    public class CurriculumPlanUserInfo : SerializableObject
    {
        #region Member Properties

        public int CurriculumPlanUserID
        {
            get { return this.curriculumPlanUserID; }
            set { this.curriculumPlanUserID = value; }
        }

        public int CurriculumPlanID
        {
            get { return this.curriculumPlanID; }
            set { this.curriculumPlanID = value; }
        }

        /// <summary>
        /// A long, unlike the int IDs in this class, so values above Int32.MaxValue fit.
        /// </summary>
        public long UserID
        {
            get { return this.userID; }
            set { this.userID = value; }
        }

        /// <summary>
        /// IsPrincipal, IsCoordinator and IsTeacher are separate flags; nothing here stops more
        /// than one of them, or none, from being true.
        /// </summary>
        public bool IsPrincipal
        {
            get { return this.isPrincipal; }
            set { this.isPrincipal = value; }
        }

        public bool IsCoordinator
        {
            get { return this.isCoordinator; }
            set { this.isCoordinator = value; }
        }

        public bool IsTeacher
        {
            get { return this.isTeacher; }
            set { this.isTeacher = value; }
        }

        public bool IsActive
        {
            get { return this.isActive; }
            set { this.isActive = value; }
        }

        /// <summary>
        /// Free text whose value is not checked here.
        /// </summary>
        public string Action
        {
            get { return this.action; }
            set { this.action = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Sets no values: IDs start at 0, flags at false and Action at null.
        /// </summary>
        public CurriculumPlanUserInfo()
            : base()
        {
        }
        #endregion

        #region Private Members

        private string action;
        private int curriculumPlanUserID;
        private int curriculumPlanID;
        private long userID;
        private bool isPrincipal;
        private bool isCoordinator;
        private bool isTeacher;
        private bool isActive;
        #endregion

    }
}
