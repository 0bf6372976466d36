/*
 * Hands report filter values from the partial SchoolService class on to scDalc. Each public method
 * passes its arguments in the same order, unchanged, to the scDalc method of the same name, and
 * returns the DataSet it gets back without reading or altering it. No state is kept between calls
 * and no method calls another, so they can be called in any order. Nothing here checks, defaults
 * or converts an argument. Any rule about which value means "no filter" is therefore decided
 * inside scDalc, and any exception scDalc throws reaches the caller unchanged.
 */
namespace School.API.BusinessService
{
    using System;
    using System.Data;
    public partial class SchoolService
    {
        #region IReports_Services Members
        /// <summary>
        /// Student detail report with the widest filter list in the file. It is the only method
        /// here whose BoardclassdivisionID is a long rather than an int, so a value accepted here
        /// may not fit the int slot used by the other student reports. Arguments are passed by
        /// position, so this signature's order must match scDalc.GetRptStudentDetailList exactly.
        /// Many neighbours share a type, such as ShowActive and Showall_Active, or Search1 through
        /// Search5. Swapping two of them still compiles but quietly changes which filter gets which
        /// value.
        /// </summary>
        public DataSet GetRptStudentDetailList(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, DateTime Birthdate, int NationalityID, int ReligionID, string Caste, string Subcaste, string Homelanguage, int StudentTypeID, int HouseID, int SchoolyearboardID, int BoardclassID, long BoardclassdivisionID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, int DivisionID, string BloodGroup, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, bool ShowStudentsWithLastYearOS, bool ShowStudentsWithLastYearOS_All, bool ShowStudentsWithLastYearExcess, bool ShowStudentsWithLastYearExcess_All, string CustomTag, bool ShowStudentsWithCustomAmount, bool ShowStudentsWithCustomAmount_All, int RoleID, int StaffInquiryID, int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4, bool ShowNewNonSyncRecord, bool ShowNewNonSyncRecord_All, bool ShowUpdatedNonSyncRecord, bool ShowUpdatedNonSyncRecord_All)
        {
            // Birthdate and the six From/To dates are DateTime values, which cannot be null, so
            // every caller must supply some date for each one. Whatever date stands for "no limit"
            // has to be agreed with scDalc, because this line passes the value through as is.
            // String filters, including null ones, are forwarded the same way, with no trimming or
            // empty check.
            return scDalc.GetRptStudentDetailList(StudentID, SchoolyearID, AdmissionID, AdmissionschoolyearID, Firstname, Lastname, Fathername, Mothername, Guardiansfullname, Birthdate, NationalityID, ReligionID, Caste, Subcaste, Homelanguage, StudentTypeID, HouseID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, InquiryNo, Gender, Showall_Gender, Referencenumber, GRnumber, EnrollmentNo, OldEnrollmentNo, ApplicationNo, FromApplicationdate, ToApplicationdate, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, BoardID, ClassID, AdmissionstatusID, ShowActive, Showall_Active, ShowCanceled, Showall_Canceled, ShowNewAdmission, Showall_NewAdmission, OldGRnumber, DivisionID, BloodGroup, UserType, Search1, Search2, Search3, Search4, Search5, Tag1, Tag2, Tag3, Tag4, Tag5, ShowStudentsWithLastYearOS, ShowStudentsWithLastYearOS_All, ShowStudentsWithLastYearExcess, ShowStudentsWithLastYearExcess_All, CustomTag, ShowStudentsWithCustomAmount, ShowStudentsWithCustomAmount_All, RoleID, StaffInquiryID, MaritalStatusID, OldStaffID, StaffTag1, StaffTag2, StaffTag3, StaffTag4, ShowNewNonSyncRecord, ShowNewNonSyncRecord_All, ShowUpdatedNonSyncRecord, ShowUpdatedNonSyncRecord_All);
        }

        /// <summary>
        /// Student document report. It shares the detail report's filter list but adds Submitted,
        /// Showall_Submitted and DocumentID directly after BloodGroup, and it takes
        /// BoardclassdivisionID as an int. These methods share no parameter object, so a filter
        /// added to one of them has to be added by hand in the same position in its scDalc call.
        /// The other report methods are not affected.
        /// </summary>
        public DataSet GetRptStudentDocumentList(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, DateTime Birthdate, int NationalityID, int ReligionID, string Caste, string Subcaste, string Homelanguage, int StudentTypeID, int HouseID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, int DivisionID, string BloodGroup, bool Submitted, bool Showall_Submitted, int DocumentID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, bool ShowStudentsWithLastYearOS, bool ShowStudentsWithLastYearOS_All, bool ShowStudentsWithLastYearExcess, bool ShowStudentsWithLastYearExcess_All, string CustomTag, bool ShowStudentsWithCustomAmount, bool ShowStudentsWithCustomAmount_All, int RoleID, int StaffInquiryID, int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4, bool ShowNewNonSyncRecord, bool ShowNewNonSyncRecord_All, bool ShowUpdatedNonSyncRecord, bool ShowUpdatedNonSyncRecord_All)
        {
            // The three document-specific arguments sit between BloodGroup and UserType here as
            // well. Keeping them in that slot matters: the bool and string parameters around them
            // would otherwise take the wrong values without any compile error. The returned
            // DataSet is handed back exactly as received, and its tables and rows are not
            // inspected here.
            return scDalc.GetRptStudentDocumentList(StudentID, SchoolyearID, AdmissionID, AdmissionschoolyearID, Firstname, Lastname, Fathername, Mothername, Guardiansfullname, Birthdate, NationalityID, ReligionID, Caste, Subcaste, Homelanguage, StudentTypeID, HouseID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, InquiryNo, Gender, Showall_Gender, Referencenumber, GRnumber, EnrollmentNo, OldEnrollmentNo, ApplicationNo, FromApplicationdate, ToApplicationdate, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, BoardID, ClassID, AdmissionstatusID, ShowActive, Showall_Active, ShowCanceled, Showall_Canceled, ShowNewAdmission, Showall_NewAdmission, OldGRnumber, DivisionID, BloodGroup, Submitted, Showall_Submitted, DocumentID, UserType, Search1, Search2, Search3, Search4, Search5, Tag1, Tag2, Tag3, Tag4, Tag5, ShowStudentsWithLastYearOS, ShowStudentsWithLastYearOS_All, ShowStudentsWithLastYearExcess, ShowStudentsWithLastYearExcess_All, CustomTag, ShowStudentsWithCustomAmount, ShowStudentsWithCustomAmount_All, RoleID, StaffInquiryID, MaritalStatusID, OldStaffID, StaffTag1, StaffTag2, StaffTag3, StaffTag4, ShowNewNonSyncRecord, ShowNewNonSyncRecord_All, ShowUpdatedNonSyncRecord, ShowUpdatedNonSyncRecord_All);
        }
        /// <summary>
        /// Student address report. Its signature matches GetRptStudentContactnumberList and
        /// GetRptStudentMailList parameter for parameter, including BloodGroup. It differs from
        /// GetRptStudentDetailList only in taking BoardclassdivisionID as an int. A caller can
        /// therefore build one set of argument values and reuse it across these three reports.
        /// </summary>
        public DataSet GetRptStudentAddressList(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, DateTime Birthdate, int NationalityID, int ReligionID, string Caste, string Subcaste, string Homelanguage, int StudentTypeID, int HouseID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, int DivisionID, string BloodGroup, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, bool ShowStudentsWithLastYearOS, bool ShowStudentsWithLastYearOS_All, bool ShowStudentsWithLastYearExcess, bool ShowStudentsWithLastYearExcess_All, string CustomTag, bool ShowStudentsWithCustomAmount, bool ShowStudentsWithCustomAmount_All, int RoleID, int StaffInquiryID, int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4, bool ShowNewNonSyncRecord, bool ShowNewNonSyncRecord_All, bool ShowUpdatedNonSyncRecord, bool ShowUpdatedNonSyncRecord_All)
        {
            // Forwards the full address filter list one-to-one. A null string, a zero ID or an
            // out-of-range date is not caught at this point and goes on to scDalc unchanged.
            return scDalc.GetRptStudentAddressList(StudentID, SchoolyearID, AdmissionID, AdmissionschoolyearID, Firstname, Lastname, Fathername, Mothername, Guardiansfullname, Birthdate, NationalityID, ReligionID, Caste, Subcaste, Homelanguage, StudentTypeID, HouseID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, InquiryNo, Gender, Showall_Gender, Referencenumber, GRnumber, EnrollmentNo, OldEnrollmentNo, ApplicationNo, FromApplicationdate, ToApplicationdate, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, BoardID, ClassID, AdmissionstatusID, ShowActive, Showall_Active, ShowCanceled, Showall_Canceled, ShowNewAdmission, Showall_NewAdmission, OldGRnumber, DivisionID, BloodGroup, UserType, Search1, Search2, Search3, Search4, Search5, Tag1, Tag2, Tag3, Tag4, Tag5, ShowStudentsWithLastYearOS, ShowStudentsWithLastYearOS_All, ShowStudentsWithLastYearExcess, ShowStudentsWithLastYearExcess_All, CustomTag, ShowStudentsWithCustomAmount, ShowStudentsWithCustomAmount_All, RoleID, StaffInquiryID, MaritalStatusID, OldStaffID, StaffTag1, StaffTag2, StaffTag3, StaffTag4, ShowNewNonSyncRecord, ShowNewNonSyncRecord_All, ShowUpdatedNonSyncRecord, ShowUpdatedNonSyncRecord_All);
        }
        /// <summary>
        /// Contact number report with the same filter list, types and order as the address report
        /// above. Any change to one of the two signatures that is not mirrored in the other breaks
        /// that sharing for callers.
        /// </summary>
        public DataSet GetRptStudentContactnumberList(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, DateTime Birthdate, int NationalityID, int ReligionID, string Caste, string Subcaste, string Homelanguage, int StudentTypeID, int HouseID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, int DivisionID, string BloodGroup, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, bool ShowStudentsWithLastYearOS, bool ShowStudentsWithLastYearOS_All, bool ShowStudentsWithLastYearExcess, bool ShowStudentsWithLastYearExcess_All, string CustomTag, bool ShowStudentsWithCustomAmount, bool ShowStudentsWithCustomAmount_All, int RoleID, int StaffInquiryID, int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4, bool ShowNewNonSyncRecord, bool ShowNewNonSyncRecord_All, bool ShowUpdatedNonSyncRecord, bool ShowUpdatedNonSyncRecord_All)
        {
            // Passes every argument through in declaration order and returns scDalc's DataSet
            // directly. No caching or post-processing takes place, so each call reaches scDalc
            // again.
            return scDalc.GetRptStudentContactnumberList(StudentID, SchoolyearID, AdmissionID, AdmissionschoolyearID, Firstname, Lastname, Fathername, Mothername, Guardiansfullname, Birthdate, NationalityID, ReligionID, Caste, Subcaste, Homelanguage, StudentTypeID, HouseID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, InquiryNo, Gender, Showall_Gender, Referencenumber, GRnumber, EnrollmentNo, OldEnrollmentNo, ApplicationNo, FromApplicationdate, ToApplicationdate, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, BoardID, ClassID, AdmissionstatusID, ShowActive, Showall_Active, ShowCanceled, Showall_Canceled, ShowNewAdmission, Showall_NewAdmission, OldGRnumber, DivisionID, BloodGroup, UserType, Search1, Search2, Search3, Search4, Search5, Tag1, Tag2, Tag3, Tag4, Tag5, ShowStudentsWithLastYearOS, ShowStudentsWithLastYearOS_All, ShowStudentsWithLastYearExcess, ShowStudentsWithLastYearExcess_All, CustomTag, ShowStudentsWithCustomAmount, ShowStudentsWithCustomAmount_All, RoleID, StaffInquiryID, MaritalStatusID, OldStaffID, StaffTag1, StaffTag2, StaffTag3, StaffTag4, ShowNewNonSyncRecord, ShowNewNonSyncRecord_All, ShowUpdatedNonSyncRecord, ShowUpdatedNonSyncRecord_All);
        }
        /// <summary>
        /// Mail list report with the same parameter list as the address and contact number reports.
        /// Its BoardclassdivisionID is an int, so a long from the detail report must be narrowed
        /// before calling.
        /// </summary>
        public DataSet GetRptStudentMailList(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, DateTime Birthdate, int NationalityID, int ReligionID, string Caste, string Subcaste, string Homelanguage, int StudentTypeID, int HouseID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, int DivisionID, string BloodGroup, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, bool ShowStudentsWithLastYearOS, bool ShowStudentsWithLastYearOS_All, bool ShowStudentsWithLastYearExcess, bool ShowStudentsWithLastYearExcess_All, string CustomTag, bool ShowStudentsWithCustomAmount, bool ShowStudentsWithCustomAmount_All, int RoleID, int StaffInquiryID, int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4, bool ShowNewNonSyncRecord, bool ShowNewNonSyncRecord_All, bool ShowUpdatedNonSyncRecord, bool ShowUpdatedNonSyncRecord_All)
        {
            // Forwards the filters unchanged. Because the return is direct, a null or empty
            // DataSet from scDalc reaches the caller as is.
            return scDalc.GetRptStudentMailList(StudentID, SchoolyearID, AdmissionID, AdmissionschoolyearID, Firstname, Lastname, Fathername, Mothername, Guardiansfullname, Birthdate, NationalityID, ReligionID, Caste, Subcaste, Homelanguage, StudentTypeID, HouseID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, InquiryNo, Gender, Showall_Gender, Referencenumber, GRnumber, EnrollmentNo, OldEnrollmentNo, ApplicationNo, FromApplicationdate, ToApplicationdate, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, BoardID, ClassID, AdmissionstatusID, ShowActive, Showall_Active, ShowCanceled, Showall_Canceled, ShowNewAdmission, Showall_NewAdmission, OldGRnumber, DivisionID, BloodGroup, UserType, Search1, Search2, Search3, Search4, Search5, Tag1, Tag2, Tag3, Tag4, Tag5, ShowStudentsWithLastYearOS, ShowStudentsWithLastYearOS_All, ShowStudentsWithLastYearExcess, ShowStudentsWithLastYearExcess_All, CustomTag, ShowStudentsWithCustomAmount, ShowStudentsWithCustomAmount_All, RoleID, StaffInquiryID, MaritalStatusID, OldStaffID, StaffTag1, StaffTag2, StaffTag3, StaffTag4, ShowNewNonSyncRecord, ShowNewNonSyncRecord_All, ShowUpdatedNonSyncRecord, ShowUpdatedNonSyncRecord_All);
        }
        /// <summary>
        /// Other information report. Unlike the detail, document, address, contact number and mail
        /// reports, it has no BloodGroup parameter, so DivisionID is followed directly by UserType.
        /// An argument list copied from one of those longer signatures does not fit here. It has
        /// one value too many and fails to compile, and removing the wrong string instead of
        /// BloodGroup would shift every later string by one slot.
        /// </summary>
        public DataSet GetRptStudentOtherInformationList(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, DateTime Birthdate, int NationalityID, int ReligionID, string Caste, string Subcaste, string Homelanguage, int StudentTypeID, int HouseID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, bool ShowStudentsWithLastYearOS, bool ShowStudentsWithLastYearOS_All, bool ShowStudentsWithLastYearExcess, bool ShowStudentsWithLastYearExcess_All, string CustomTag, bool ShowStudentsWithCustomAmount, bool ShowStudentsWithCustomAmount_All, int RoleID, int StaffInquiryID, int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4, bool ShowNewNonSyncRecord, bool ShowNewNonSyncRecord_All, bool ShowUpdatedNonSyncRecord, bool ShowUpdatedNonSyncRecord_All)
        {
            // Forwards the filters without BloodGroup, keeping the same order as the signature
            // above.
            return scDalc.GetRptStudentOtherInformationList(StudentID, SchoolyearID, AdmissionID, AdmissionschoolyearID, Firstname, Lastname, Fathername, Mothername, Guardiansfullname, Birthdate, NationalityID, ReligionID, Caste, Subcaste, Homelanguage, StudentTypeID, HouseID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, InquiryNo, Gender, Showall_Gender, Referencenumber, GRnumber, EnrollmentNo, OldEnrollmentNo, ApplicationNo, FromApplicationdate, ToApplicationdate, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, BoardID, ClassID, AdmissionstatusID, ShowActive, Showall_Active, ShowCanceled, Showall_Canceled, ShowNewAdmission, Showall_NewAdmission, OldGRnumber, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5, Tag1, Tag2, Tag3, Tag4, Tag5, ShowStudentsWithLastYearOS, ShowStudentsWithLastYearOS_All, ShowStudentsWithLastYearExcess, ShowStudentsWithLastYearExcess_All, CustomTag, ShowStudentsWithCustomAmount, ShowStudentsWithCustomAmount_All, RoleID, StaffInquiryID, MaritalStatusID, OldStaffID, StaffTag1, StaffTag2, StaffTag3, StaffTag4, ShowNewNonSyncRecord, ShowNewNonSyncRecord_All, ShowUpdatedNonSyncRecord, ShowUpdatedNonSyncRecord_All);
        }
        /// <summary>
        /// Previous-school report. Its parameter list is identical to
        /// GetRptStudentOtherInformationList and GetRptStudentSiblingList_New, with no BloodGroup
        /// and BoardclassdivisionID as an int. One argument set therefore serves all three.
        /// </summary>
        public DataSet GetRptStudentPreviousSchoolList_New(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, DateTime Birthdate, int NationalityID, int ReligionID, string Caste, string Subcaste, string Homelanguage, int StudentTypeID, int HouseID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, bool ShowStudentsWithLastYearOS, bool ShowStudentsWithLastYearOS_All, bool ShowStudentsWithLastYearExcess, bool ShowStudentsWithLastYearExcess_All, string CustomTag, bool ShowStudentsWithCustomAmount, bool ShowStudentsWithCustomAmount_All, int RoleID, int StaffInquiryID, int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4, bool ShowNewNonSyncRecord, bool ShowNewNonSyncRecord_All, bool ShowUpdatedNonSyncRecord, bool ShowUpdatedNonSyncRecord_All)
        {
            // Passes the filters straight to scDalc.GetRptStudentPreviousSchoolList_New and
            // returns its result untouched.
            return scDalc.GetRptStudentPreviousSchoolList_New(StudentID, SchoolyearID, AdmissionID, AdmissionschoolyearID, Firstname, Lastname, Fathername, Mothername, Guardiansfullname, Birthdate, NationalityID, ReligionID, Caste, Subcaste, Homelanguage, StudentTypeID, HouseID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, InquiryNo, Gender, Showall_Gender, Referencenumber, GRnumber, EnrollmentNo, OldEnrollmentNo, ApplicationNo, FromApplicationdate, ToApplicationdate, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, BoardID, ClassID, AdmissionstatusID, ShowActive, Showall_Active, ShowCanceled, Showall_Canceled, ShowNewAdmission, Showall_NewAdmission, OldGRnumber, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5, Tag1, Tag2, Tag3, Tag4, Tag5, ShowStudentsWithLastYearOS, ShowStudentsWithLastYearOS_All, ShowStudentsWithLastYearExcess, ShowStudentsWithLastYearExcess_All, CustomTag, ShowStudentsWithCustomAmount, ShowStudentsWithCustomAmount_All, RoleID, StaffInquiryID, MaritalStatusID, OldStaffID, StaffTag1, StaffTag2, StaffTag3, StaffTag4, ShowNewNonSyncRecord, ShowNewNonSyncRecord_All, ShowUpdatedNonSyncRecord, ShowUpdatedNonSyncRecord_All);
        }
        /// <summary>
        /// Sibling report with the same filter list as the previous-school and other-information
        /// reports. The paired flags, such as ShowNewNonSyncRecord and ShowNewNonSyncRecord_All,
        /// are separate bools. How a given combination is treated is decided by scDalc, not here.
        /// </summary>
        public DataSet GetRptStudentSiblingList_New(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, DateTime Birthdate, int NationalityID, int ReligionID, string Caste, string Subcaste, string Homelanguage, int StudentTypeID, int HouseID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, bool ShowStudentsWithLastYearOS, bool ShowStudentsWithLastYearOS_All, bool ShowStudentsWithLastYearExcess, bool ShowStudentsWithLastYearExcess_All, string CustomTag, bool ShowStudentsWithCustomAmount, bool ShowStudentsWithCustomAmount_All, int RoleID, int StaffInquiryID, int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4, bool ShowNewNonSyncRecord, bool ShowNewNonSyncRecord_All, bool ShowUpdatedNonSyncRecord, bool ShowUpdatedNonSyncRecord_All)
        {
            // Forwards every argument positionally. The last four arguments are all bools, so
            // their order must be kept exactly when this call is edited.
            return scDalc.GetRptStudentSiblingList_New(StudentID, SchoolyearID, AdmissionID, AdmissionschoolyearID, Firstname, Lastname, Fathername, Mothername, Guardiansfullname, Birthdate, NationalityID, ReligionID, Caste, Subcaste, Homelanguage, StudentTypeID, HouseID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, InquiryNo, Gender, Showall_Gender, Referencenumber, GRnumber, EnrollmentNo, OldEnrollmentNo, ApplicationNo, FromApplicationdate, ToApplicationdate, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, BoardID, ClassID, AdmissionstatusID, ShowActive, Showall_Active, ShowCanceled, Showall_Canceled, ShowNewAdmission, Showall_NewAdmission, OldGRnumber, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5, Tag1, Tag2, Tag3, Tag4, Tag5, ShowStudentsWithLastYearOS, ShowStudentsWithLastYearOS_All, ShowStudentsWithLastYearExcess, ShowStudentsWithLastYearExcess_All, CustomTag, ShowStudentsWithCustomAmount, ShowStudentsWithCustomAmount_All, RoleID, StaffInquiryID, MaritalStatusID, OldStaffID, StaffTag1, StaffTag2, StaffTag3, StaffTag4, ShowNewNonSyncRecord, ShowNewNonSyncRecord_All, ShowUpdatedNonSyncRecord, ShowUpdatedNonSyncRecord_All);
        }
        /// <summary>
        /// Subject list scoped by four int values only: school year, school year board, board class
        /// and board class division. None of the name, date, tag or flag filters used by the
        /// student reports apply.
        /// </summary>
        public DataSet GetRptStudentBoardCDSubjectList(int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID)
        {
            // Passes the four scope values through in the same order and returns scDalc's DataSet.
            return scDalc.GetRptStudentBoardCDSubjectList(SchoolyearID, SchoolyearboardID, BoardclassID, BoardclassdivisionID);
        }
        /// <summary>
        /// Student fee template report. UserID is a long while SchoolyearID is an int, and
        /// Boardclass, StudentType and OptFeeTemplate arrive as strings rather than numeric IDs.
        /// The five Show flags are independent bools. Combinations such as ShowMapped and
        /// ShowUnMapped both true, or both false, are not resolved here and go to scDalc as given.
        /// </summary>
        public DataSet GetRptStudentFeeTemplateList(int SchoolyearID, long UserID, string Boardclass, bool ShowMapped, bool ShowUnMapped, bool ShowNormal, bool ShowOptional, bool ShowOnlyFeeTemplates, string StudentType, string UserType, string OptFeeTemplate, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Forwards all sixteen arguments unchanged. Search1 to Search5 are adjacent strings,
            // so their order is easy to break silently when this call is edited.
            return scDalc.GetRptStudentFeeTemplateList(SchoolyearID, UserID, Boardclass, ShowMapped, ShowUnMapped, ShowNormal, ShowOptional, ShowOnlyFeeTemplates, StudentType, UserType, OptFeeTemplate, Search1, Search2, Search3, Search4, Search5);
        }
        /// <summary>
        /// Optional fee template report. Its flag names Showmapped and Showunmapped differ in
        /// casing from ShowMapped and ShowUnMapped in the method above. C# named arguments are
        /// case-sensitive, so a caller using named arguments must match each method's exact
        /// spelling. IsOptional and Showall are further bools passed through as is.
        /// </summary>
        public DataSet GetRptOptionalFeeTemplateList(int SchoolyearID, int SchoolyearboardID, int BoardclassID, bool Showmapped, bool Showunmapped, bool IsOptional, bool Showall)
        {
            // Passes the three scope IDs and four flags straight through, in declaration order.
            return scDalc.GetRptOptionalFeeTemplateList(SchoolyearID, SchoolyearboardID, BoardclassID, Showmapped, Showunmapped, IsOptional, Showall);
        }
        /// <summary>
        /// Student inquiry report. BoardID sits between BoardclassID and BoardclassdivisionID here,
        /// whereas the student reports place it much later. These seven leading parameters are all
        /// ints, so an argument list copied from another report compiles but can put an ID in the
        /// wrong slot. Attendedstartdate and Attendedenddate are non-nullable DateTime values, and
        /// InquiryForAcademicYear is a string even though SchoolyearID is an int.
        /// </summary>
        public DataSet GetRptStudentInquiryList(int SchoolyearID, int AdmissionschoolyearID, int SchoolyearboardID, int BoardclassID, int BoardID, int BoardclassdivisionID, int ClassID, string Firstname, string Lastname, DateTime Attendedstartdate, DateTime Attendedenddate, bool Foradmittedstudent, int DivisionID, string InquiryForAcademicYear, string Tagfield, string Tagfield1, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Forwards the inquiry filters one-to-one and returns the DataSet untouched. Tagfield
            // and Tagfield1 pass through even when null.
            return scDalc.GetRptStudentInquiryList(SchoolyearID, AdmissionschoolyearID, SchoolyearboardID, BoardclassID, BoardID, BoardclassdivisionID, ClassID, Firstname, Lastname, Attendedstartdate, Attendedenddate, Foradmittedstudent, DivisionID, InquiryForAcademicYear, Tagfield, Tagfield1, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        /// <summary>
        /// Inquiry search by contact details, dates and status. AdmissionStatusID and
        /// InquirysourceID are bytes, so a caller holding ints needs an explicit cast. In the
        /// default unchecked context that cast wraps rather than failing: for example, (byte)300
        /// gives 44, since 300 minus 256 is 44. InquiryID is a long while SchoolID, AcademicYearID
        /// and the other scope IDs are ints. Both InquirywithKit and InquirywithoutKit are plain
        /// bools, with no rule here tying them together.
        /// </summary>
        public DataSet SelectInquiry_rpt(long InquiryID, int SchoolyearID, string InquiryNo, string Referencenumber, string Firstname, string Lastname, DateTime FromDateofbirth, DateTime ToDateofbirth, string Area, string Pincode, string Residenceno, string Mobileno, string Email, int SchoolID, int AcademicYearID, int BoardID, int ClassID, DateTime Attendedstartdate, DateTime Attendedenddate, byte AdmissionStatusID, string Kitnumber, bool InquirywithKit, bool InquirywithoutKit, byte InquirysourceID, string InquiryForAcademicYear, string Tagfield, string Tagfield1, int InqForSchId, int InqForId, int ContactModeId)
        {
            // Passes all thirty arguments through in declaration order. Several adjacent strings,
            // such as Area, Pincode, Residenceno, Mobileno and Email, can be swapped without a
            // compile error.
            return scDalc.SelectInquiry_rpt(InquiryID, SchoolyearID, InquiryNo, Referencenumber, Firstname, Lastname, FromDateofbirth, ToDateofbirth, Area, Pincode, Residenceno, Mobileno, Email, SchoolID, AcademicYearID, BoardID, ClassID, Attendedstartdate, Attendedenddate, AdmissionStatusID, Kitnumber, InquirywithKit, InquirywithoutKit, InquirysourceID, InquiryForAcademicYear, Tagfield, Tagfield1, InqForSchId, InqForId, ContactModeId);
        }
        /// <summary>
        /// Looks up source rows for a single inquiry by its long InquiryID, with no other filter.
        /// </summary>
        public DataSet SelectInquirysource_rpt(long InquiryID)
        {
            // Returns scDalc's DataSet for that InquiryID directly. A zero or unknown ID is not
            // checked here.
            return scDalc.SelectInquirysource_rpt(InquiryID);
        }
        /// <summary>
        /// Fee summary report as of one date. Asondate is a single non-nullable DateTime rather
        /// than a From/To pair, so every call fixes a point in time. The five search strings and
        /// UserType are forwarded alongside it.
        /// </summary>
        public DataSet GetRptStudentFeeSummary(int SchoolyearID, DateTime Asondate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Forwards the school year, as-on date, user type and search strings unchanged and
            // returns the result directly.
            return scDalc.GetRptStudentFeeSummary(SchoolyearID, Asondate, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion
    }
}
