/*
 * Carries staff, class and subject identifiers, a user type, a staff name, a from/to date pair,
 * two flags and five free string slots as plain settable properties. The object is serialized
 * under the PrincipalCoordinatorDataInfo root, and the code does nothing beyond storing and
 * returning these values.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	[XmlRootAttribute("PrincipalCoordinatorDataInfo",IsNullable=false)]
	[Serializable()]
	public class PrincipalCoordinatorDataInfo: SerializableObject
	{
		#region Member Variables		
		/// <summary>
		/// Every identifier here is a 64-bit long, including createdBy, which is an int in the
		/// other entities; copying between them needs a narrowing cast.
		/// </summary>
		private long createdBy;
        private long staffID;
        private long boardclassID;
        private long divisionsubjectid;
        private string userType;
        private string staffName;
        /// <summary>
        /// Both dates default to DateTime.MinValue when not set, and their setters store values
        /// unchanged.
        /// </summary>
        private DateTime fromdate;
        private DateTime todate;
        private bool isActive;
        private bool partofTransaction;
        /// <summary>
        /// Ds1 to Ds5 are strings with no meaning assigned in this code; they stay null unless set.
        /// </summary>
        private string ds1;
        private string ds2;
        private string ds3;
        private string ds4;
        private string ds5;


		#endregion

		#region Property

        public long CreatedBy
		{
			get { return createdBy; }
			set { createdBy = value; }
		}
        public long StaffID
        {
            get { return staffID; }
            set { staffID = value; }
        }
        public long BoardclassID
        {
            get { return boardclassID; }
            set { boardclassID = value; }
        }
        public long Divisionsubjectid
        {
            get { return divisionsubjectid; }
            set { divisionsubjectid = value; }
        }
        public string UserType
        {
            get { return userType; }
            set { userType = value; }
        }
        public string StaffName
        {
            get { return staffName; }
            set { staffName = value; }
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
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public string Ds1
        {
            get { return ds1; }
            set { ds1 = value; }
        }
        public string Ds2
        {
            get { return ds2; }
            set { ds2 = value; }
        }
        public string Ds3
        {
            get { return ds3; }
            set { ds3 = value; }
        }
        public string Ds4
        {
            get { return ds4; }
            set { ds4 = value; }
        }
        public string Ds5
        {
            get { return ds5; }
            set { ds5 = value; }
        }
        public bool PartofTransaction
        {
            get { return partofTransaction; }
            set { partofTransaction = value; }
        }
		#endregion
		#region Constructor
		/// <summary>
		/// Parameterless constructor that XmlSerializer uses to create instances; it leaves every
		/// field at its default.
		/// </summary>
		public PrincipalCoordinatorDataInfo()
		{
		}

		#endregion

	}
}
