/*
 * Carries one admission number and an active flag as a flat data record. Any XML reading or
 * writing behaviour comes from the SerializableObject base, not from this class, and neither value
 * is checked when it is set.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// An admission and whether it is active.
    /// </summary>
    [Serializable]
    [XmlRoot("AdmissionInfo", IsNullable = false)]
    public class AdmissionInfo : SerializableObject
    {
        #region Fields
        private long admissionID;
        private bool active;
        #endregion Fields

        #region Properties
        public long AdmissionID
        {
            get { return admissionID; }
            set { admissionID = value; }
        }
        public bool Active
        {
            get { return active; }
            set { active = value; }
        }
        #endregion Properties
    }
}
