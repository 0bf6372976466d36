/*
 * Holds admission, division, house, staff role and audit values as one serializable record. Every
 * property only returns or stores its private field, so no date, ID or range rule is checked here.
 * The XmlRoot attribute fixes the root element name, so renaming the class does not change the
 * XML.
 */
using System;

namespace School.API.BusinessEntity
{
    #region [ AdmissionDivisionHouseInfo ]
    /// <summary>
    /// Serializable lets field-based formatters write the private fields, so renaming a field
    /// changes that form. XmlSerializer uses the public property names instead.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlRootAttribute("AdmissionDivisionHouseInfo", IsNullable = false)]
    public class AdmissionDivisionHouseInfo : SerializableObject
    {
        #region [ Private Variables For Properties ]
        private int _admissiondivisionID;
        private int _admissionhouseID;
        private int _staffRoleID;
        /// <summary>
        /// The IDs mix widths: StaffBGDID, AdmissionID and RoleUserID are long and the rest are
        /// int, so copying a long one into an int one needs an explicit cast.
        /// </summary>
        private long _staffBGDID;
        private long _admissionID;
        private long _roleUserID;
        private int _boardclassdivisionID;
        private int _boardclassID;
        private int _divisionID;
        private int _roleID;
        private int _houseID;
        /// <summary>
        /// The division range and the house range are kept separately. An unset date stays
        /// DateTime.MinValue, so callers must tell "not set" apart from a real date.
        /// </summary>
        private DateTime _fromdate;
        private DateTime _todate;
        private DateTime _housefromdate;
        private DateTime _housetodate;
        /// <summary>
        /// A byte holds only 0 to 255. An int such as 300 needs a cast, and an unchecked cast wraps
        /// it to 44.
        /// </summary>
        private byte _rollnumber;
        private bool _isActive;
        private bool _ishouseActive;
        /// <summary>
        /// RecordInsert and RecordUpdate are bare flags that this class never reads. Both may be
        /// true at once, so the code that uses them decides which one wins.
        /// </summary>
        private bool _recordInsert;
        private bool _recordUpdate;
        private int _createdBy;
        private DateTime _createDate;
        private string _tag1;
        private string _tag2;
        private string _tag3;
        private string _tag4;
        #endregion
        #region Public

        public int AdmissiondivisionID
        {
            get { return _admissiondivisionID; }
            set { _admissiondivisionID = value; }
        }

        public int AdmissionhouseID
        {
            get { return _admissionhouseID; }
            set { _admissionhouseID = value; }
        }

        public int StaffRoleID
        {
            get { return _staffRoleID; }
            set { _staffRoleID = value; }
        }

        public long StaffBGDID
        {
            get { return _staffBGDID; }
            set { _staffBGDID = value; }
        }

        public long AdmissionID
        {
            get { return _admissionID; }
            set { _admissionID = value; }
        }

        public long RoleUserID
        {
            get { return _roleUserID; }
            set { _roleUserID = value; }
        }

        public int BoardclassdivisionID
        {
            get { return _boardclassdivisionID; }
            set { _boardclassdivisionID = value; }
        }

        public int BoardclassID
        {
            get { return _boardclassID; }
            set { _boardclassID = value; }
        }

        public int DivisionID
        {
            get { return _divisionID; }
            set { _divisionID = value; }
        }

        public int HouseID
        {
            get { return _houseID; }
            set { _houseID = value; }
        }

        public int RoleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }

        public DateTime Fromdate
        {
            get { return _fromdate; }
            set { _fromdate = value; }
        }

        public DateTime HouseFromdate
        {
            get { return _housefromdate; }
            set { _housefromdate = value; }
        }

        public DateTime Todate
        {
            get { return _todate; }
            set { _todate = value; }
        }
        public DateTime HouseTodate
        {
            get { return _housetodate; }
            set { _housetodate = value; }
        }

        public byte Rollnumber
        {
            get { return _rollnumber; }
            set { _rollnumber = value; }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }
        public bool IsHouseActive
        {
            get { return _ishouseActive; }
            set { _ishouseActive = value; }
        }
        public bool RecordInsert
        {
            get { return _recordInsert; }
            set { _recordInsert = value; }
        }

        public bool RecordUpdate
        {
            get { return _recordUpdate; }
            set { _recordUpdate = value; }
        }

        public int CreatedBy
        {
            get { return _createdBy; }
            set { _createdBy = value; }
        }

        /// <summary>
        /// CreateDate and CreatedBy are not filled in automatically. They stay DateTime.MinValue
        /// and 0 unless a caller sets them.
        /// </summary>
        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }

        public string Tag1
        {
            get { return _tag1; }
            set { _tag1 = value; }
        }

        public string Tag2
        {
            get { return _tag2; }
            set { _tag2 = value; }
        }

        public string Tag3
        {
            get { return _tag3; }
            set { _tag3 = value; }
        }

        /// <summary>
        /// The Tag strings start as null until assigned, so check for null before calling string
        /// methods on them.
        /// </summary>
        public string Tag4
        {
            get { return _tag4; }
            set { _tag4 = value; }
        }

        #endregion
    }

    #endregion
}
