/*
 * Holds one admission's division placement as a serializable record: the date range, roll number,
 * staff ID and audit values, plus ten free string slots and a transaction flag. Each property only
 * stores and returns its field, so nothing here enforces a rule on dates, IDs or roll number. It
 * shares the admission and division fields of AdmissionDivisionHouseInfo but has no house or role
 * fields.
 */
using System;

namespace School.API.BusinessEntity
{
    #region [ AdmissionDivisionInfo ]

    /// <summary>
    /// BussinessEntity placeholder class for AdmissionDivision.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlRootAttribute("AdmissionDivisionInfo", IsNullable = false)]
    public class AdmissionDivisionInfo : SerializableObject
    {
        #region [ Private Variables For Properties ]
        private int _admissiondivisionID;
        /// <summary>
        /// AdmissionID and StaffID are long while the other IDs are int, so copying a long ID into
        /// an int field needs a cast.
        /// </summary>
        private long _admissionID;
        private int _boardclassdivisionID;
        private int _divisionID;
        private DateTime _fromdate;
        private DateTime _todate;
        /// <summary>
        /// Rollnumber is a byte here and in AdmissionDivisionHouseInfo, so values copy between the
        /// two classes without conversion. It is limited to 0 to 255.
        /// </summary>
        private byte _rollnumber;
        private bool _isActive;
        private int _createdBy;
        private DateTime _createDate;
        private long _staffID;
        private string _ds1;
        private string _ds2;
        private string _ds3;
        private string _ds4;
        private string _ds5;
        private string _ds6;
        private string _ds7;
        private string _ds8;
        private string _ds9;
        private string _ds10;
        private bool _partofTransaction;
        #endregion

        #region Public
        public int AdmissiondivisionID
        {
            get { return _admissiondivisionID; }
            set { _admissiondivisionID = value; }
        }

        public long AdmissionID
        {
            get { return _admissionID; }
            set { _admissionID = value; }
        }

        public long StaffID
        {
            get { return _staffID; }
            set { _staffID = value; }
        }

        public int DivisionID
        {
            get { return _divisionID; }
            set { _divisionID = value; }
        }

        public int BoardclassdivisionID
        {
            get { return _boardclassdivisionID; }
            set { _boardclassdivisionID = value; }
        }

        public DateTime Fromdate
        {
            get { return _fromdate; }
            set { _fromdate = value; }
        }

        /// <summary>
        /// Todate is not checked against Fromdate. When it is unset it stays DateTime.MinValue,
        /// which is earlier than any real Fromdate.
        /// </summary>
        public DateTime Todate
        {
            get { return _todate; }
            set { _todate = value; }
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

        public int CreatedBy
        {
            get { return _createdBy; }
            set { _createdBy = value; }
        }

        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }

        /// <summary>
        /// Ds1 to Ds10 are untyped strings that start as null. This class gives them no meaning, so
        /// what each slot holds depends only on the code that fills it.
        /// </summary>
        public string Ds1
        {
            get { return _ds1; }
            set { _ds1 = value; }
        }

        public string Ds2
        {
            get { return _ds2; }
            set { _ds2 = value; }
        }

        public string Ds3
        {
            get { return _ds3; }
            set { _ds3 = value; }
        }

        public string Ds4
        {
            get { return _ds4; }
            set { _ds4 = value; }
        }

        public string Ds5
        {
            get { return _ds5; }
            set { _ds5 = value; }
        }

        public string Ds6
        {
            get { return _ds6; }
            set { _ds6 = value; }
        }

        public string Ds7
        {
            get { return _ds7; }
            set { _ds7 = value; }
        }

        public string Ds8
        {
            get { return _ds8; }
            set { _ds8 = value; }
        }

        public string Ds9
        {
            get { return _ds9; }
            set { _ds9 = value; }
        }

        public string Ds10
        {
            get { return _ds10; }
            set { _ds10 = value; }
        }

        /// <summary>
        /// PartofTransaction defaults to false, and this class does nothing with it beyond storing
        /// it.
        /// </summary>
        public bool PartofTransaction
        {
            get { return _partofTransaction; }
            set { _partofTransaction = value; }
        }
        #endregion

    }

    #endregion
}
