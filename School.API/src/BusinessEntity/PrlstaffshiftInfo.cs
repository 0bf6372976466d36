/*
 * Carries one staff shift record as a plain data object: each private field is read and written
 * through a get/set property with no validation. It holds an AdmissionID, a ShiftID, an attach
 * date range, a detach date, UnMap and IsActive flags, and eight tag strings. Nothing here checks
 * that AttachFromdate precedes AttachTodate or that DetachDate falls within that range, so callers
 * must keep those dates consistent.
 */
#region NameSpaces

using System;
using System.Xml.Serialization;

#endregion

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRootAttribute("PrlstaffshiftInfo", IsNullable = false)]
    public class PrlstaffshiftInfo : SerializableObject
    {
        #region Member Variables

        private bool isActive;
        private int staffShiftID;
        private int admissionID;
        private int shiftID;
        /// <summary>
        /// Tagfield1 to Tagfield8 are strings that stay null until assigned.
        /// </summary>
        private string tagfield1;
        private string tagfield2;
        private string tagfield3;
        private string tagfield4;
        private string tagfield5;
        private string tagfield6;
        private string tagfield7;
        private string tagfield8;
        /// <summary>
        /// Unset dates read as DateTime.MinValue, so a record with no detach date still returns a
        /// DetachDate, and only a comparison with MinValue shows it was never set.
        /// </summary>
        private DateTime attachFromdate;
        private DateTime attachTodate;
        private DateTime detachDate;
        /// <summary>
        /// CreatedBy and ModifyBy are integer ids that read as 0 when unset.
        /// </summary>
        private int createdBy;
        private int modifyBy;
        /// <summary>
        /// UnMap and IsActive are separate flags, and setting one leaves the other unchanged, so
        /// code that checks only one of them may treat a record differently from code that checks
        /// the other.
        /// </summary>
        private bool unMap;

        #endregion Member Variables
        public bool UnMap
        {
            get { return unMap; }
            set { unMap = value; }
        }
        public int StaffShiftID
        {
            get { return staffShiftID; }
            set { staffShiftID = value; }
        }
        public int AdmissionID
        {
            get { return admissionID; }
            set { admissionID = value; }
        }
        public int ShiftID
        {
            get { return shiftID; }
            set { shiftID = value; }
        }
        public string Tagfield1
        {
            get { return tagfield1; }
            set { tagfield1 = value; }
        }
        public string Tagfield2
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
        public string Tagfield7
        {
            get { return tagfield7; }
            set { tagfield7 = value; }
        }
        public string Tagfield8
        {
            get { return tagfield8; }
            set { tagfield8 = value; }
        }
        public DateTime AttachFromdate
        {
            get { return attachFromdate; }
            set { attachFromdate = value; }
        }
        public DateTime AttachTodate
        {
            get { return attachTodate; }
            set { attachTodate = value; }
        }
        public DateTime DetachDate
        {
            get { return detachDate; }
            set { detachDate = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public int ModifyBy
        {
            get { return modifyBy; }
            set { modifyBy = value; }
        }	
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
    }
}
