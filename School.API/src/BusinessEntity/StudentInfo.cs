/*
 * Holds one person record as flat read/write properties. It covers identity and family details,
 * birth, application, admission and joining dates, class placement IDs, a user account and role,
 * free-text tags and amounts, and a block of staff-named details such as bank, passport and
 * contact data. Most accessors just store and return their field. The only rule is in the
 * Birthdate, Applicationdate, Admissiondate and Joiningdate setters, which substitute 1/1/1900
 * when the incoming value's text form is empty. No property derives its value from another, so
 * related fields stay only as consistent as the caller keeps them.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents an entity that defines the StudentInfo entity
    /// </summary>
    [Serializable]
    [XmlRoot("StudentInfo", IsNullable = false)]
    public class StudentInfo : SerializableObject
    {
        #region Fields

        /// <summary>
        /// long, matching the long StudentID on StudentAddressInfo, so values above 2,147,483,647
        /// fit.
        /// </summary>
        private long studentID;
        /// <summary>
        /// Firstname, Lastname, Fathername and Mothername are stored apart from the full-name
        /// fields below; no full name is built from these parts.
        /// </summary>
        private string firstname;
        private string lastname;
        private string fathername;
        private string mothername;
        private string gender;
        /// <summary>
        /// Written only through the Birthdate setter's empty-text check; the field stays
        /// default(DateTime) until a value is set.
        /// </summary>
        private DateTime birthdate;
        /// <summary>
        /// Birthplace is free text; unlike Birthdate its setter has no fallback.
        /// </summary>
        private string birthplace;
        /// <summary>
        /// NationalityID, ReligionID and HouseID are bytes, so each holds 0–255; assigning 300
        /// needs an explicit cast, which in an unchecked context wraps it to 44.
        /// </summary>
        private byte nationalityID;
        private byte religionID;
        private string caste;
        private string subcaste;
        private string homelanguage;
        /// <summary>
        /// Only a string; nothing here checks that it is a URL or that anything exists at it.
        /// </summary>
        private string pictureURL;
        private byte houseID;
        /// <summary>
        /// BoardclassID, BoardclassdivisionID, DivisionID, BoardID and ClassID are separate ints;
        /// setting one does not update the others.
        /// </summary>
        private int boardclassID;
        private string inquiryNo;
        /// <summary>
        /// The full-name fields stand beside the short name fields above and are not derived from
        /// them.
        /// </summary>
        private string fathersfullname;
        private string mothersfullname;
        private string guardiansfullname;
        /// <summary>
        /// Stored apart from Guardiansfullname; either may be set without the other.
        /// </summary>
        private string guardianrelationship;
        private string referencenumber;
        private string grnumber;
        private string oldenrollmentno;
        /// <summary>
        /// A bool independent of Childcustody; setting it to false does not clear the custody text.
        /// </summary>
        private bool parentsseparated;
        private string childcustody;
        /// <summary>
        /// long like StudentID; it is stored alongside RoleID and UserTypeID, but they are not
        /// checked against each other.
        /// </summary>
        private long userID;
        private int createdBy;
        private DateTime createDate;
        private DateTime modifyDate;
        /// <summary>
        /// short, so values range from -32,768 to 32,767.
        /// </summary>
        private short studentTypeID;
        /// <summary>
        /// ApplicationNo is text, so a value like "A-12" keeps its letters and dashes.
        /// </summary>
        private string applicationNo;
        /// <summary>
        /// Applicationdate, Admissiondate and Joiningdate are filled through setters with the same
        /// empty-text fallback as Birthdate.
        /// </summary>
        private DateTime applicationdate;
        private DateTime admissiondate;
        private DateTime joiningdate;
        private int boardclassdivisionID;
        private int divisionID;
        private int schoolyearID;
        private int boardID;
        private int classID;
        /// <summary>
        /// A byte status ID, 0–255.
        /// </summary>
        private byte admissionstatusID;
        /// <summary>
        /// IsActive and IsCanceled are independent bools, so both can be true at once; nothing here
        /// forbids that.
        /// </summary>
        private bool isActive;
        private bool isCanceled;
        /// <summary>
        /// NewAdmission is a bool separate from AdmissionstatusID; the two are not reconciled here.
        /// </summary>
        private bool newAdmission;
        private string bloodGroup;
        private string tag1;
        private string tag2;
        private string tag3;
        private string tag4;
        private string tag5;
        /// <summary>
        /// Amount fields are strings, so no numeric parsing or rounding happens here; "12.50" and
        /// "12.5" are stored and compared as different text.
        /// </summary>
        private string lastYearOutstandingAmt;
        private string lastYearExcessAmt;
        private string customTag;
        private string customAmount;
        /// <summary>
        /// Unlike the four guarded dates, this one has no substitution in its setter.
        /// </summary>
        private DateTime admissionstatusdate;        
        private int roleID;
        private byte userTypeID;
        /// <summary>
        /// int here, while InquiryInfo.InquiryID is long; this class does not link the two.
        /// </summary>
        private int staffInquiryID;
        /// <summary>
        /// A byte like the other small lookup IDs, 0–255.
        /// </summary>
        private byte maritalStatusID;
        private string oldStaffID;
        private string staffTag1;
        private string staffTag2;
        private string staffTag3;
        private string staffTag4;
        
        /// <summary>
        /// long; this and the fields after it are read and written only through the accessors
        /// placed before the Public Properties region.
        /// </summary>
        private long staffdetailID;
        private string uID;
        private string pAN;
        private string passportNo;
        private string ePFNo;
        private string bankAccountNo;
        /// <summary>
        /// BankName, BankBranch and BankAccountNo are stored as separate strings with no format
        /// check.
        /// </summary>
        private string bankName;
        private string bankBranch;
        private string drivingLicenceNo; 
        /// <summary>
        /// KeySkills, Qualification and WorkExperience are single strings, so any list is held as
        /// one piece of text.
        /// </summary>
        private string keySkills ;
        private string handicapDescription;
        private string qualification ;
        private string workExperience;
        private string contactNumber1 ;
        private string contactNumber2;
        private string localAddress ;
        private string permanentAddress ;
        private string email ;
        /// <summary>
        /// Not guarded like Birthdate; an unset value stays default(DateTime).
        /// </summary>
        private DateTime passportExpiryDate ;
        /// <summary>
        /// IsSmoker and IsHandicap default to false; IsHandicap is not tied to HandicapDescription,
        /// so text can be present while the flag is false.
        /// </summary>
        private bool isSmoker ;
        private bool isHandicap ;

        /// <summary>
        /// A byte, so the count caps at 255; assigning from an int needs an explicit cast.
        /// </summary>
        private byte noOfChild;

        #endregion Fields


        /// <summary>
        /// These accessors have no XML docs; each returns and stores its field with no checks.
        /// </summary>
        public long StaffdetailID
        {
            get { return staffdetailID; }
            set { staffdetailID = value; }
        }

        /// <summary>
        /// UID maps to field uID and PAN to pAN; the casing of the fields has no effect on the
        /// public names.
        /// </summary>
        public string UID
        {
            get { return uID; }
            set { uID = value; }
        }

        public string PAN
        {
            get { return pAN; }
            set { pAN = value; }
        }

        public string PassportNo
        {
            get { return passportNo; }
            set { passportNo = value; }
        }

        public string EPFNo
        {
            get { return ePFNo; }
            set { ePFNo = value; }
        }

        public string BankAccountNo
        {
            get { return bankAccountNo; }
            set { bankAccountNo = value; }
        }

        public string BankName
        {
            get { return bankName; }
            set { bankName = value; }
        }

        public string BankBranch
        {
            get { return bankBranch; }
            set { bankBranch = value; }
        }

        public string DrivingLicenceNo
        {
            get { return drivingLicenceNo; }
            set { drivingLicenceNo = value; }
        }

        public string KeySkills
        {
            get { return keySkills; }
            set { keySkills = value; }
        }

        public string Qualification
        {
            get { return qualification; }
            set { qualification = value; }
        }

        public string WorkExperience
        {
            get { return workExperience; }
            set { workExperience = value; }
        }

        public string HandicapDescription
        {
            get { return handicapDescription; }
            set { handicapDescription = value; }
        }

        /// <summary>
        /// ContactNumber1 and ContactNumber2 are plain strings with no format check, so numbers
        /// keep any spaces or symbols they were given.
        /// </summary>
        public string ContactNumber1
        {
            get { return contactNumber1; }
            set { contactNumber1 = value; }
        }

        public string ContactNumber2
        {
            get { return contactNumber2; }
            set { contactNumber2 = value; }
        }

        /// <summary>
        /// LocalAddress and PermanentAddress are separate; setting one does not copy into the
        /// other.
        /// </summary>
        public string LocalAddress
        {
            get { return localAddress; }
            set { localAddress = value; }
        }

        public string PermanentAddress
        {
            get { return permanentAddress; }
            set { permanentAddress = value; }
        }

        /// <summary>
        /// Email accepts any string, including empty or null.
        /// </summary>
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        public DateTime PassportExpiryDate
        {
            get { return passportExpiryDate; }
            set { passportExpiryDate = value; }
        }

        public bool IsSmoker
        {
            get { return isSmoker; }
            set { isSmoker = value; }
        }

        public bool IsHandicap
        {
            get { return isHandicap; }
            set { isHandicap = value; }
        }

        public byte NoOfChild
        {
            get { return noOfChild; }
            set { noOfChild = value; }
        }


        #region Public Properties

        /// <summary>
        /// Gets/Sets the StudentID
        /// </summary>
        public long StudentID
        {
            get { return studentID; }
            set { studentID = value; }
        }

        /// <summary>
        /// Gets/Sets the Firstname
        /// </summary>
        public string Firstname
        {
            get { return firstname; }
            set { firstname = value; }
        }

        /// <summary>
        /// Gets/Sets the Lastname
        /// </summary>
        public string Lastname
        {
            get { return lastname; }
            set { lastname = value; }
        }

        /// <summary>
        /// Gets/Sets the Fathername
        /// </summary>
        public string Fathername
        {
            get { return fathername; }
            set { fathername = value; }
        }

        /// <summary>
        /// Gets/Sets the Mothername
        /// </summary>
        public string Mothername
        {
            get { return mothername; }
            set { mothername = value; }
        }

        /// <summary>
        /// Gets/Sets the Gender
        /// </summary>
        public string Gender
        {
            get { return gender; }
            set { gender = value; }
        }

        /// <summary>
        /// Gets/Sets the Birthdate
        /// </summary>
        public DateTime Birthdate
        {
            get { return birthdate; }
            set
            {
                // The DateTime is turned to text in the current culture's default format and
                // compared with the empty string; only on a match is the value replaced, otherwise
                // it is stored unchanged.
                if (value.ToString() == "")
                {
                    // Convert.ToDateTime parses with the current culture, but 1/1/1900 reads as 1
                    // January 1900 whether the culture puts day or month first, because both parts
                    // are 1.
                    value = Convert.ToDateTime("1/1/1900");
                }
                // Reached in both cases, so the field always receives either the passed value or
                // the substituted one.
                birthdate = value;
            }
        }

        /// <summary>
        /// Gets/Sets the Birthplace
        /// </summary>
        public string Birthplace
        {
            get { return birthplace; }
            set { birthplace = value; }
        }

        /// <summary>
        /// Gets/Sets the NationalityID
        /// </summary>
        public byte NationalityID
        {
            get { return nationalityID; }
            set { nationalityID = value; }
        }

        /// <summary>
        /// Gets/Sets the ReligionID
        /// </summary>
        public byte ReligionID
        {
            get { return religionID; }
            set { religionID = value; }
        }

        /// <summary>
        /// Gets/Sets the Caste
        /// </summary>
        public string Caste
        {
            get { return caste; }
            set { caste = value; }
        }

        /// <summary>
        /// Gets/Sets the Subcaste
        /// </summary>
        public string Subcaste
        {
            get { return subcaste; }
            set { subcaste = value; }
        }

        /// <summary>
        /// Gets/Sets the Homelanguage
        /// </summary>
        public string Homelanguage
        {
            get { return homelanguage; }
            set { homelanguage = value; }
        }

        /// <summary>
        /// Gets/Sets the PictureURL
        /// </summary>
        public string PictureURL
        {
            get { return pictureURL; }
            set { pictureURL = value; }
        }

        /// <summary>
        /// Gets/Sets the HouseID
        /// </summary>
        public byte HouseID
        {
            get { return houseID; }
            set { houseID = value; }
        }

        /// <summary>
        /// Gets/Sets the BoardclassID
        /// </summary>
        public int BoardclassID
        {
            get { return boardclassID; }
            set { boardclassID = value; }
        }

        /// <summary>
        /// Gets/Sets the InquiryNo
        /// </summary>
        public string InquiryNo
        {
            get { return inquiryNo; }
            set { inquiryNo = value; }
        }

        /// <summary>
        /// Gets/Sets the Fathersfullname
        /// </summary>
        public string Fathersfullname
        {
            get { return fathersfullname; }
            set { fathersfullname = value; }
        }

        /// <summary>
        /// Gets/Sets the Mothersfullname
        /// </summary>
        public string Mothersfullname
        {
            get { return mothersfullname; }
            set { mothersfullname = value; }
        }

        /// <summary>
        /// Gets/Sets the Guardiansfullname
        /// </summary>
        public string Guardiansfullname
        {
            get { return guardiansfullname; }
            set { guardiansfullname = value; }
        }

        /// <summary>
        /// Gets/Sets the Guardianrelationship
        /// </summary>
        public string Guardianrelationship
        {
            get { return guardianrelationship; }
            set { guardianrelationship = value; }
        }

        /// <summary>
        /// Gets/Sets the Referencenumber
        /// </summary>
        public string Referencenumber
        {
            // Referencenumber here and InquiryNo above are separate strings; this class does not
            // look one up from the other.
            get { return referencenumber; }
            set { referencenumber = value; }
        }

        /// <summary>
        /// Gets/Sets the GRnumber
        /// </summary>
        public string GRnumber
        {
            // GRnumber and OldEnrollmentNo are free text with no uniqueness check here.
            get { return grnumber; }
            set { grnumber = value; }
        }

        /// <summary>
        /// Gets/Sets the Oldenrollmentno
        /// </summary>
        public string OldEnrollmentNo
        {
            // The property name OldEnrollmentNo differs in casing from its field oldenrollmentno;
            // callers see only the property name.
            get { return oldenrollmentno; }
            set { oldenrollmentno = value; }
        }

        /// <summary>
        /// Gets/Sets the Parentsseparated
        /// </summary>
        public bool Parentsseparated
        {
            get { return parentsseparated; }
            set { parentsseparated = value; }
        }

        /// <summary>
        /// Gets/Sets the Childcustody
        /// </summary>
        public string Childcustody
        {
            get { return childcustody; }
            set { childcustody = value; }
        }

        /// <summary>
        /// Gets/Sets the UserID
        /// </summary>
        public long UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        /// <summary>
        /// Gets/Sets the CreatedBy
        /// </summary>
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        /// <summary>
        /// Gets/Sets the CreateDate
        /// </summary>
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        /// <summary>
        /// Gets/Sets the ModifyDate
        /// </summary>
        public DateTime ModifyDate
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }

        /// <summary>
        /// Gets/Sets the StudentTypeID
        /// </summary>
        public short StudentTypeID
        {
            get { return studentTypeID; }
            set { studentTypeID = value; }
        }

        /// <summary>
        /// Gets/Sets the ApplicationNo
        /// </summary>
        public string ApplicationNo
        {
            get { return applicationNo; }
            set { applicationNo = value; }
        }

        /// <summary>
        /// Gets/Sets the Applicationdate
        /// </summary>
        public DateTime Applicationdate
        {
            get { return applicationdate; }
            set
            {
                // Same empty-text test as Birthdate: the value's current-culture string is
                // compared with "" before anything is stored.
                if (value.ToString() == "")
                {
                    // Same fallback as Birthdate, parsed identically in any day-first or
                    // month-first culture.
                    value = Convert.ToDateTime("1/1/1900");
                }
                applicationdate = value;
            }
        }

        /// <summary>
        /// Gets/Sets the Admissiondate
        /// </summary>
        public DateTime Admissiondate
        {
            get { return admissiondate; }
            set
            {
                // Admissiondate uses the identical check; it is separate from Admissionstatusdate,
                // which takes any value directly.
                if (value.ToString() == "")
                {
                    value = Convert.ToDateTime("1/1/1900");
                }
                admissiondate = value;
            }
        }

        /// <summary>
        /// Gets/Sets the Joiningdate
        /// </summary>
        public DateTime Joiningdate
        {
            get { return joiningdate; }
            set
            {
                // Joiningdate repeats the check; the four guarded setters each carry their own
                // copy of the 1/1/1900 fallback, so they behave alike only while all four match.
                if (value.ToString() == "")
                {
                    value = Convert.ToDateTime("1/1/1900");
                }
                joiningdate = value;
            }
        }

        /// <summary>
        /// Gets/Sets the BoardclassdivisionID
        /// </summary>
        public int BoardclassdivisionID
        {
            get { return boardclassdivisionID; }
            set { boardclassdivisionID = value; }
        }

        /// <summary>
        /// Gets/Sets the DivisionID
        /// </summary>
        public int DivisionID
        {
            get { return divisionID; }
            set { divisionID = value; }
        }

        /// <summary>
        /// Gets/Sets the SchoolyearID
        /// </summary>
        public int SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }

        /// <summary>
        /// Gets/Sets the BoardID
        /// </summary>
        public int BoardID
        {
            get { return boardID; }
            set { boardID = value; }
        }

        /// <summary>
        /// Gets/Sets the ClassID
        /// </summary>
        public int ClassID
        {
            get { return classID; }
            set { classID = value; }
        }

        /// <summary>
        /// Gets/Sets the AdmissionstatusID
        /// </summary>
        public byte AdmissionstatusID
        {
            get { return admissionstatusID; }
            set { admissionstatusID = value; }
        }

        /// <summary>
        /// Gets/Sets the IsActive
        /// </summary>
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        /// <summary>
        /// Gets/Sets the IsCanceled
        /// </summary>
        public bool IsCanceled
        {
            get { return isCanceled; }
            set { isCanceled = value; }
        }

        /// <summary>
        /// Gets/Sets the NewAdmission
        /// </summary>
        public bool NewAdmission
        {
            get { return newAdmission; }
            set { newAdmission = value; }
        }

        /// <summary>
        /// Gets/Sets the BloodGroup
        /// </summary>
        public string BloodGroup
        {
            // BloodGroup is a free string with no list of allowed values.
            get { return bloodGroup; }
            set { bloodGroup = value; }
        }

        /// <summary>
        /// Gets/Sets the Tag1
        /// </summary>
        public string Tag1
        {
            // Tag1–Tag5 are free-text slots with no meaning assigned in this class.
            get { return tag1; }
            set { tag1 = value; }
        }

        /// <summary>
        /// Gets/Sets the Tag2
        /// </summary>
        public string Tag2
        {
            get { return tag2; }
            set { tag2 = value; }
        }

        /// <summary>
        /// Gets/Sets the Admissionstatusdate
        /// </summary>
        public DateTime Admissionstatusdate
        {
            // Plain store with no empty-text fallback, so an unset value stays default(DateTime).
            get { return admissionstatusdate; }
            set { admissionstatusdate = value; }
        }
        /// <summary>
        /// Gets/Sets the Tag3
        /// </summary>
        public string Tag3
        {
            get { return tag3; }
            set { tag3 = value; }
        }

        /// <summary>
        /// Gets/Sets the Tag4
        /// </summary>
        public string Tag4
        {
            get { return tag4; }
            set { tag4 = value; }
        }

        /// <summary>
        /// Gets/Sets the Tag5
        /// </summary>
        public string Tag5
        {
            get { return tag5; }
            set { tag5 = value; }
        }

        /// <summary>
        /// Gets/Sets the LastYearOutstandingAmt
        /// </summary>
        public string LastYearOutstandingAmt
        {
            // Text, not a number; callers that add amounts must parse it, and an empty or null
            // value is stored as given.
            get { return lastYearOutstandingAmt; }
            set { lastYearOutstandingAmt = value; }
        }

        /// <summary>
        /// Gets/Sets the LastYearExcessAmt
        /// </summary>
        public string LastYearExcessAmt
        {
            get { return lastYearExcessAmt; }
            set { lastYearExcessAmt = value; }
        }

        /// <summary>
        /// Gets/Sets the CustomTag
        /// </summary>
        public string CustomTag
        {
            // CustomTag and CustomAmount are independent strings; nothing pairs an amount with its
            // tag.
            get { return customTag; }
            set { customTag = value; }
        }

        /// <summary>
        /// Gets/Sets the CustomAmount
        /// </summary>
        public string CustomAmount
        {
            get { return customAmount; }
            set { customAmount = value; }
        }

        /// <summary>
        /// StaffTag1–StaffTag4 are separate from Tag1–Tag5 and from each other.
        /// </summary>
        public string StaffTag1
        {
            get { return staffTag1; }
            set { staffTag1 = value; }
        }

        public string StaffTag2
        {
            get { return staffTag2; }
            set { staffTag2 = value; }
        }

        public string StaffTag3
        {
            get { return staffTag3; }
            set { staffTag3 = value; }
        }

        public string StaffTag4
        {
            get { return staffTag4; }
            set { staffTag4 = value; }
        }

        /// <summary>
        /// A string, unlike the numeric IDs elsewhere, so leading zeros such as "007" are kept.
        /// </summary>
        public string OldStaffID
        {
            get { return oldStaffID; }
            set { oldStaffID = value; }
        }

        /// <summary>
        /// Gets/Sets the RoleID
        /// </summary>
        public int RoleID
        {
            // An int RoleID next to a byte UserTypeID; neither is checked against UserID.
            get { return roleID; }
            set { roleID = value; }
        }

        /// <summary>
        /// Gets/Sets the UserTypeID
        /// </summary>
        public byte UserTypeID
        {
            get { return userTypeID; }
            set { userTypeID = value; }
        }

        /// <summary>
        /// Gets/Sets the StaffInquiryID
        /// </summary>
        public int StaffInquiryID
        {
            // An int, not linked to InquiryInfo.InquiryID, which is long.
            get { return staffInquiryID; }
            set { staffInquiryID = value; }
        }

         /// <summary>
        /// Gets/Sets the MaritalStatusID
        /// </summary>
        public byte MaritalStatusID
        {
            get { return maritalStatusID; }
            set { maritalStatusID = value; }
        }


        #endregion Public Properties

    }
}
