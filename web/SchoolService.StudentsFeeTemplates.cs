/*
 * Exposes student, admission-division, staff and fee records as ASMX web methods that exchange XML
 * strings. Get methods forward their filter arguments to ScService and return an empty root
 * element in place of a null reply. Insert and update methods follow one sequence. An empty string
 * returns xmlEmptyMsg. Otherwise SerializationUtil.Instance deserializes the XML into a business
 * entity; if that yields null the method returns xmlParsingMsg, and if not it returns ScService's
 * reply. Delete methods pass their ids straight on, and no method here keeps state between calls,
 * so callers may invoke them in any order.
 */
using System;
using System.Web;
using System.Web.Services;
using School.API.BusinessService;
using School.API.Framework;
using System.Configuration;
using System.Web.UI;

public partial class SchoolService : System.Web.Services.WebService
{
    #region Student Service Methods
    /// <summary>
    /// This Method used for Populate the Student Information
    /// </summary>
    [WebMethod]
    public string GetStudent(int StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername,
                                     string Mothername, string Guardiansfullname, string strBirthdate, byte NationalityID, byte ReligionID, string Caste, string Subcaste, string Homelanguage,
                                     short StudentTypeID, byte HouseID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, string InquiryNo, string Gender, bool Showall_Gender,
                                     string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo,
                                     string strFromApplicationdate, string strToApplicationdate, string strFromAdmissiondate, string strToAdmissiondate, string strFromJoiningdate, string strToJoiningdate,
                                     int BoardID, int ClassID,int AdmissionstatusID, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, int DivisionID,
                                     string BloodGroup, string Tag1, string Tag2, string strAdmissionstatusdate,
                                     string UserType, string Search1, string Search2, string Search3, string Search4, string Search5,
                                     string Tag3, string Tag4, string Tag5, bool ShowStudentsWithLastYearOS, bool ShowStudentsWithLastYearOS_All,
                                     bool ShowStudentsWithLastYearExcess, bool ShowStudentsWithLastYearExcess_All, string CustomTag,
                                     bool ShowStudentsWithCustomAmount, bool ShowStudentsWithCustomAmount_All, int RoleID, int StaffInquiryID,
                                     int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4,
                                     bool ShowNewNonSyncRecord, bool ShowNewNonSyncRecord_All, bool ShowUpdatedNonSyncRecord, bool ShowUpdatedNonSyncRecord_All)
    {
        // Each of the eight date filters arrives as a string so a caller can leave it empty. An
        // empty string becomes "1900-01-01" before parsing, so strFromApplicationdate = "" reaches
        // ScService as 1 Jan 1900 00:00. A caller that sends "1900-01-01" itself reaches ScService
        // the same way, so the two cases cannot be told apart further on.
        if (strBirthdate == "")
            strBirthdate = "1900-01-01";
        // Only the empty string is swapped. A null string passes this check unchanged and is
        // handled differently when parsed below.
        if (strFromApplicationdate == "")
            strFromApplicationdate = "1900-01-01";
        if (strToApplicationdate == "")
            strToApplicationdate = "1900-01-01";
        if (strFromAdmissiondate == "")
            strFromAdmissiondate = "1900-01-01";
        if (strToAdmissiondate == "")
            strToAdmissiondate = "1900-01-01";
        if (strFromJoiningdate == "")
            strFromJoiningdate = "1900-01-01";
        if (strToJoiningdate == "")
            strToJoiningdate = "1900-01-01";
        if (strAdmissionstatusdate == "")
            strAdmissionstatusdate = "1900-01-01";
        // Convert.ToDateTime reads the text with the server's current culture. Text it cannot read
        // throws FormatException, so the web method fails before ScService is called. A null
        // string gives DateTime.MinValue (year 1), not the 1900 default.
        DateTime Birthdate = Convert.ToDateTime(strBirthdate);
        DateTime FromApplicationdate = Convert.ToDateTime(strFromApplicationdate);
        DateTime ToApplicationdate = Convert.ToDateTime(strToApplicationdate);
        DateTime FromAdmissiondate = Convert.ToDateTime(strFromAdmissiondate);
        DateTime ToAdmissiondate = Convert.ToDateTime(strToAdmissiondate);
        DateTime FromJoiningdate = Convert.ToDateTime(strFromJoiningdate);
        // Tojoningdate holds the parsed upper joining-date bound and is passed right after
        // FromJoiningdate in the call below.
        DateTime Tojoningdate = Convert.ToDateTime(strToJoiningdate);
        DateTime Admissionstatusdate = Convert.ToDateTime(strAdmissionstatusdate);

        // The arguments mirror the web method's own parameters one for one, with the eight date
        // strings replaced by their parsed DateTime values. The order must match
        // ScService.GetStudent exactly. Many neighbouring parameters share a type, such as the
        // ShowX/Showall_X bool pairs and the Tag and Search strings, so a swap would still compile
        // and silently change the filter.
        string res = ScService.GetStudent(StudentID, SchoolyearID, AdmissionID, AdmissionschoolyearID, Firstname, Lastname, Fathername,
                                       Mothername, Guardiansfullname, Birthdate, NationalityID, ReligionID, Caste, Subcaste, Homelanguage, StudentTypeID
                                     , HouseID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, InquiryNo, Gender, Showall_Gender
                                     , Referencenumber, GRnumber, EnrollmentNo, OldEnrollmentNo, ApplicationNo,
                                       FromApplicationdate, ToApplicationdate, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, Tojoningdate, BoardID, ClassID,AdmissionstatusID, ShowActive, Showall_Active, ShowCanceled
                                     , Showall_Canceled, ShowNewAdmission, Showall_NewAdmission, OldGRnumber, DivisionID,
                                       BloodGroup, Tag1, Tag2, Admissionstatusdate,
                                       UserType, Search1, Search2, Search3, Search4, Search5,
                                      Tag3, Tag4, Tag5, ShowStudentsWithLastYearOS, ShowStudentsWithLastYearOS_All,
                                       ShowStudentsWithLastYearExcess, ShowStudentsWithLastYearExcess_All, CustomTag,
                                       ShowStudentsWithCustomAmount, ShowStudentsWithCustomAmount_All, RoleID, StaffInquiryID,
                                     MaritalStatusID, OldStaffID, StaffTag1, StaffTag2, StaffTag3, StaffTag4,
                                       ShowNewNonSyncRecord, ShowNewNonSyncRecord_All, ShowUpdatedNonSyncRecord, ShowUpdatedNonSyncRecord_All);

        // A null reply from ScService is never sent to the client as null; the else branch turns
        // it into an empty element.
        if (res != null)
        {
            // Every "../" anywhere in the reply, not only in photo paths, is replaced with the
            // StudentPhotoLocalURL app setting plus "/". With the setting "Photos", "../img/7.jpg"
            // becomes "Photos/img/7.jpg". If the setting is absent, AppSettings returns null and
            // the same text becomes "/img/7.jpg". GetStudent is the only method here that rewrites
            // its reply.
            res = res.Replace("../", System.Configuration.ConfigurationManager.AppSettings["StudentPhotoLocalURL"] + "/");
            return res;
        }
        else
        {
            // An empty <Students> element instead of null lets the caller parse every reply as
            // XML.
            return "<Students></Students>";
        }
    }

    /// <summary>
    /// This Method used for Insert the Student Information
    /// </summary>
    [WebMethod]
    public string InsertStudent(string StudentInfoXml)
    {
        // Only the empty string is refused here. A null StudentInfoXml is not equal to "" and goes
        // on to Deserialize.
        if (StudentInfoXml != "")
        {
            // Deserialize returns object, which is cast to StudentInfo. If it returns an object of
            // another type, the cast throws InvalidCastException before the null check below is
            // reached.
            School.API.BusinessEntity.StudentInfo StudentInformation = (School.API.BusinessEntity.StudentInfo)SerializationUtil.Instance.Deserialize(StudentInfoXml, typeof(School.API.BusinessEntity.StudentInfo));
            // A null entity is answered with xmlParsingMsg, so ScService.InsertStudent is called
            // only with a non-null StudentInfo.
            if (StudentInformation != null)
            {
                // ScService's reply is returned unchanged. Unlike the Get methods, a null reply
                // gets no fallback.
                return ScService.InsertStudent(StudentInformation);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            // Returning xmlEmptyMsg here, and xmlParsingMsg above, lets a caller tell an absent
            // payload from one that did not deserialize.
            return xmlEmptyMsg;
        }
    }

    /// <summary>
    /// This Method used for Update the Student Information
    /// </summary>
    [WebMethod]
    public string UpdateStudent(string StudentInfoXml)
    {
        // Follows InsertStudent step for step, including the StudentInfo entity type, so both
        // accept the same XML shape. Only the ScService method called differs.
        if (StudentInfoXml != "")
        {
            // The cast to StudentInfo throws InvalidCastException if Deserialize returns some
            // other type, just as in InsertStudent.
            School.API.BusinessEntity.StudentInfo StudentInformation = (School.API.BusinessEntity.StudentInfo)SerializationUtil.Instance.Deserialize(StudentInfoXml, typeof(School.API.BusinessEntity.StudentInfo));
            if (StudentInformation != null)
            {
                return ScService.UpdateStudent(StudentInformation);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }

    /// <summary>
    /// This Method used for Delete the Student Information
    /// </summary>
    [WebMethod]
    public string DeleteStudent(long StudentID)
    {
        // StudentID is a long here while GetStudent takes it as an int. It goes to
        // ScService.DeleteStudent as given, and the reply, null included, goes back unchanged.
        return ScService.DeleteStudent(StudentID);
    }
    #endregion

    #region Addition Service Methods

    #region StudentAddress
    /// <summary>
    /// This Method used for Populate the Student Address Information
    /// </summary>
    [WebMethod]
    public string GetStudentAddress(long StudentID, byte InformationtypeID, string Address, string Area, string Pincode, bool Preferred, bool Showall,
                                    string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // All thirteen filters are forwarded in declared order, with no defaults or parsing,
        // because none of them is a date.
        string res = ScService.GetStudentAddress(StudentID, InformationtypeID, Address, Area, Pincode, Preferred, Showall, UserType,
                                                 Search1, Search2, Search3, Search4, Search5);
        if (res != null)
        {
            return res;
        }
        else
        {
            // Unlike GetStudent, this reply is not rewritten. Only a null reply is replaced, here
            // by an empty <Addresses> element.
            return "<Addresses></Addresses>";
        }
    }

    /// <summary>
    /// This Method used for Insert the Student Address Information
    /// </summary>
    [WebMethod]
    public string InsertStudentAddress(string StudentAddressInfoXml)
    {
        if (StudentAddressInfoXml != "")
        {
            // Address, contact number, mail, other information, previous school and sibling
            // inserts all deserialize into StudentInformationIns. One XML shape therefore serves
            // all of them, and only the ScService method called differs.
            School.API.BusinessEntity.StudentInformationIns StudentInformation = (School.API.BusinessEntity.StudentInformationIns)SerializationUtil.Instance.Deserialize(StudentAddressInfoXml, typeof(School.API.BusinessEntity.StudentInformationIns));
            if (StudentInformation != null)
            {
                return ScService.InsertStudentAddress(StudentInformation);
            }
            else
            {
                // Reached when Deserialize yields null. The caller gets xmlParsingMsg, and
                // ScService.InsertStudentAddress is not called.
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }

    /// <summary>
    /// This Method used for Delete the Student Address Information
    /// </summary>
    [WebMethod]
    public string DeleteStudentAddress(byte InformationtypeID, long StudentID)
    {
        // InformationtypeID and StudentID are passed to ScService in that order, with no XML and
        // no checks. A byte parameter limits the type id to 0 to 255.
        return ScService.DeleteStudentAddress(InformationtypeID, StudentID);
    }
    #endregion

    #region StudentContactnumber
    /// <summary>
    /// This Method used for Populate the Student Contact Number Information
    /// </summary>
    [WebMethod]
    public string GetStudentContactnumber(long StudentID, byte InformationtypeID, string Contactnumber, bool Preferred, bool Showall,
                                          string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Contactnumber is forwarded as a plain string, with no trimming or format check here.
        string res = ScService.GetStudentContactnumber(StudentID, InformationtypeID, Contactnumber, Preferred, Showall, UserType,
                                                       Search1, Search2, Search3, Search4, Search5);
        if (res != null)
        {
            return res;
        }
        else
        {
            // A caller that matches on the root name of an empty reply must use <Contacnumbers>
            // exactly as written here.
            return "<Contacnumbers></Contacnumbers>";
        }
    }

    /// <summary>
    /// This Method used for Insert the Student Contact Number Information
    /// </summary>
    [WebMethod]
    public string InsertStudentContactnumber(string StudentContactnumberInfoXml)
    {
        if (StudentContactnumberInfoXml != "")
        {
            // This uses the same StudentInformationIns type as addresses, so the caller's XML must
            // fit that type's shape.
            School.API.BusinessEntity.StudentInformationIns StudentInformation = (School.API.BusinessEntity.StudentInformationIns)SerializationUtil.Instance.Deserialize(StudentContactnumberInfoXml, typeof(School.API.BusinessEntity.StudentInformationIns));
            if (StudentInformation != null)
            {
                return ScService.InsertStudentContactnumber(StudentInformation);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }

    /// <summary>
    /// This Method used for Delete the Student Contact Number Information
    /// </summary>
    [WebMethod]
    public string DeleteStudentContactnumber(byte InformationtypeID, long StudentID)
    {
        // Contact numbers are removed by the same InformationtypeID and StudentID key pair as
        // addresses.
        return ScService.DeleteStudentContactnumber(InformationtypeID, StudentID);
    }
    #endregion

    #region StudentMail
    /// <summary>
    /// This Method used for Populate the Student Mail Information
    /// </summary>
    [WebMethod]
    public string GetStudentMail(long StudentID, byte InformationtypeID, string Email, bool Preferred, bool Showall,
                                 string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Email is forwarded as given, with no address-format check here.
        string res = ScService.GetStudentMail(StudentID, InformationtypeID, Email, Preferred, Showall, UserType,
                                              Search1, Search2, Search3, Search4, Search5);
        if (res != null)
        {
            return res;
        }
        else
        {
            // An empty <Mails> element replaces a null reply.
            return "<Mails></Mails>";
        }
    }

    /// <summary>
    /// This Method used for Insert the Student Mail Information
    /// </summary>
    [WebMethod]
    public string InsertStudentMail(string StudentMailInfoXml)
    {
        if (StudentMailInfoXml != "")
        {
            // Mail inserts share StudentInformationIns with the other student sub-records.
            School.API.BusinessEntity.StudentInformationIns StudentInformation = (School.API.BusinessEntity.StudentInformationIns)SerializationUtil.Instance.Deserialize(StudentMailInfoXml, typeof(School.API.BusinessEntity.StudentInformationIns));
            if (StudentInformation != null)
            {
                return ScService.InsertStudentMail(StudentInformation);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }

    /// <summary>
    /// This Method used for Delete the Student Mail Information
    /// </summary>
    [WebMethod]
    public string DeleteStudentMail(byte InformationtypeID, long StudentID)
    {
        // Mail rows are removed by InformationtypeID and StudentID, the same key pair as addresses
        // and contact numbers.
        return ScService.DeleteStudentMail(InformationtypeID, StudentID);
    }
    #endregion

    #region StudentOtherInformation
    /// <summary>
    /// This Method used for Populate the Student OtherInformation Information
    /// </summary>
    [WebMethod]
    public string GetStudentOtherInformation(long StudentID, byte InformationtypeID, string OtherInformation,
                                             string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // This lookup takes no Preferred or Showall flags, unlike the address, contact and mail
        // lookups. Only the id, type, text and search filters reach ScService.
        string res = ScService.GetStudentOtherInformation(StudentID, InformationtypeID, OtherInformation, UserType, Search1, Search2, Search3,
                                                          Search4, Search5);
        if (res != null)
        {
            return res;
        }
        else
        {
            // An empty <Otherinformations> element replaces a null reply.
            return "<Otherinformations></Otherinformations>";
        }
    }

    /// <summary>
    /// This Method used for Insert the Student OtherInformation Information
    /// </summary>
    [WebMethod]
    public string InsertStudentOtherInformation(string StudentOtherInformationInfoXml)
    {
        if (StudentOtherInformationInfoXml != "")
        {
            // Deserializes into the shared StudentInformationIns type, so the XML shape matches
            // the other sub-record inserts.
            School.API.BusinessEntity.StudentInformationIns StudentInformation = (School.API.BusinessEntity.StudentInformationIns)SerializationUtil.Instance.Deserialize(StudentOtherInformationInfoXml, typeof(School.API.BusinessEntity.StudentInformationIns));
            if (StudentInformation != null)
            {
                return ScService.InsertStudentOtherInformation(StudentInformation);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }

    /// <summary>
    /// This Method used for Delete the Student OtherInformation Information
    /// </summary>
    [WebMethod]
    public string DeleteStudentOtherInformation(byte InformationtypeID, long StudentID)
    {
        // Other-information rows use the InformationtypeID and StudentID key pair, like the other
        // typed sub-records.
        return ScService.DeleteStudentOtherInformation(InformationtypeID, StudentID);
    }
    #endregion

    #region StudentPhoto
    /// <summary>
    /// This Method used for Populate the Student Photo Information
    /// </summary>
    [WebMethod]
    public string GetStudentPhoto(long StudentID, int SchoolyearID, string Title, bool IsActive, bool Showall,
                                 string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Photos are filtered by SchoolyearID together with IsActive and Showall. Unlike
        // GetStudent, any "../" paths in this reply are returned as ScService wrote them.
        string res = ScService.GetStudentPhoto(StudentID, SchoolyearID, Title, IsActive, Showall, UserType,
                                               Search1, Search2, Search3, Search4, Search5);
        if (res != null)
        {
            return res;
        }
        else
        {
            // An empty <Studentphotos> element replaces a null reply.
            return "<Studentphotos></Studentphotos>";
        }
    }

    /// <summary>
    /// This Method used for Insert the Student Photo Information
    /// </summary>
    [WebMethod]
    public string InsertStudentPhoto(string StudentPhotoInfoXml)
    {
        if (StudentPhotoInfoXml != "")
        {
            // Photos deserialize into their own StudentPhotoInfo type rather than
            // StudentInformationIns, so photo XML has a different shape from the other student
            // sub-records.
            School.API.BusinessEntity.StudentPhotoInfo StudentInformation = (School.API.BusinessEntity.StudentPhotoInfo)SerializationUtil.Instance.Deserialize(StudentPhotoInfoXml, typeof(School.API.BusinessEntity.StudentPhotoInfo));
            if (StudentInformation != null)
            {
                return ScService.InsertStudentPhoto(StudentInformation);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }

    /// <summary>
    /// This Method used for Update the Student Photo Information
    /// </summary>
    [WebMethod]
    public string UpdateStudentPhoto(string StudentPhotoInfoXml)
    {
        if (StudentPhotoInfoXml != "")
        {
            // Shares StudentPhotoInfo with InsertStudentPhoto, so insert and update accept one XML
            // shape.
            School.API.BusinessEntity.StudentPhotoInfo StudentInformation = (School.API.BusinessEntity.StudentPhotoInfo)SerializationUtil.Instance.Deserialize(StudentPhotoInfoXml, typeof(School.API.BusinessEntity.StudentPhotoInfo));
            if (StudentInformation != null)
            {
                return ScService.UpdateStudentPhoto(StudentInformation);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }

    /// <summary>
    /// This Method used for Delete the Student Photo Information
    /// </summary>
    [WebMethod]
    public string DeleteStudentPhoto(long StudentphotoID, long StudentID)
    {
        // A photo is deleted by its own StudentphotoID together with StudentID, in that order.
        // Both are longs.
        return ScService.DeleteStudentPhoto(StudentphotoID, StudentID);
    }
    #endregion

    #region Student Documents

    #region Populate
    /// <summary>
    /// This Method used for Populate the Student Document Information
    /// </summary>
    [WebMethod]
    public string GetStudentDocument(long StudentID, byte DocumentID, string Remark, bool Submitted, bool Showall,
                                     string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Submitted and Showall are two neighbouring bools in the call, so their order must match
        // ScService.GetStudentDocument.
        string res = ScService.GetStudentDocument(StudentID, DocumentID, Remark, Submitted, Showall, UserType,
                                                  Search1, Search2, Search3, Search4, Search5);
        if (res != null)
        {
            return res;
        }
        else
        {
            // An empty <Studentdocuments> element replaces a null reply.
            return "<Studentdocuments></Studentdocuments>";
        }
    }
    #endregion

    #region Insert
    /// <summary>
    /// This Method used for Insert the Student Document Information
    /// </summary>
    [WebMethod]
    public string InsertStudentDocument(string StudentDocumentInfoXml)
    {
        if (StudentDocumentInfoXml != "")
        {
            // Student documents deserialize into AdmissionInformationIns, the same type
            // InsertAdmissionDivision uses, not StudentInformationIns.
            School.API.BusinessEntity.AdmissionInformationIns StudentInformation = (School.API.BusinessEntity.AdmissionInformationIns)SerializationUtil.Instance.Deserialize(StudentDocumentInfoXml, typeof(School.API.BusinessEntity.AdmissionInformationIns));
            if (StudentInformation != null)
            {
                return ScService.InsertStudentDocument(StudentInformation);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    #endregion

    #region Delete
    /// <summary>
    /// This Method used for Delete the Student Document Information
    /// </summary>
    [WebMethod]
    public string DeleteStudentDocument(byte DocumentID, long StudentID)
    {
        // DocumentID is a byte, so a SOAP caller can send only 0 to 255. It goes to ScService
        // before StudentID.
        return ScService.DeleteStudentDocument(DocumentID, StudentID);
    }
    #endregion
    #endregion

    #region Student Previous School

    #region Populate
    /// <summary>
    /// This Method used for Populate the Student Previous School Information
    /// </summary>
    [WebMethod]
    public string GetStudentPreviousSchool(long StudentID, string Previousschoolname, string TCNo, string Concession,
                                           string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Previousschoolname, TCNo and Concession are all string filters in adjacent positions, so
        // swapping any two would still compile.
        string res = ScService.GetStudentPreviousSchool(StudentID, Previousschoolname, TCNo, Concession, UserType, Search1, Search2,
                                                        Search3, Search4, Search5);
        if (res != null)
        {
            return res;
        }
        else
        {
            // An empty <Previousschools> element replaces a null reply.
            return "<Previousschools></Previousschools>";
        }
    }
    #endregion

    #region Insert
    /// <summary>
    /// This Method used for Insert the Student Previous School Information
    /// </summary>
    [WebMethod]
    public string InsertStudentPreviousSchool(string StudentPreviousSchoolInfoXml)
    {
        if (StudentPreviousSchoolInfoXml != "")
        {
            // Previous-school inserts use StudentInformationIns, like addresses and siblings.
            School.API.BusinessEntity.StudentInformationIns StudentInformation = (School.API.BusinessEntity.StudentInformationIns)SerializationUtil.Instance.Deserialize(StudentPreviousSchoolInfoXml, typeof(School.API.BusinessEntity.StudentInformationIns));
            if (StudentInformation != null)
            {
                return ScService.InsertStudentPreviousSchool(StudentInformation);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    #endregion

    #region Update
    /// <summary>
    /// This Method used for Update the Student Previous School Information
    /// </summary>
    [WebMethod]
    public string UpdateStudentPreviousSchool(string StudentPreviousSchoolInfoXml)
    {
        if (StudentPreviousSchoolInfoXml != "")
        {
            // The update uses the same StudentInformationIns type as the insert, so both take one
            // XML shape.
            School.API.BusinessEntity.StudentInformationIns StudentInformation = (School.API.BusinessEntity.StudentInformationIns)SerializationUtil.Instance.Deserialize(StudentPreviousSchoolInfoXml, typeof(School.API.BusinessEntity.StudentInformationIns));
            if (StudentInformation != null)
            {
                return ScService.UpdateStudentPreviousSchool(StudentInformation);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    #endregion

    #region Delete
    /// <summary>
    /// This Method used for Delete the Student Previous School Information
    /// </summary>
    [WebMethod]
    public string DeleteStudentPreviousSchool(int StudentpreviousschoolID, long StudentID)
    {
        // StudentpreviousschoolID is an int while StudentID is a long. Both go to ScService in
        // that order.
        return ScService.DeleteStudentPreviousSchool(StudentpreviousschoolID, StudentID);
    }
    #endregion
    #endregion

    #region Student Sibling 

    #region Populate
    /// <summary>
    /// This Method used for Populate the Student Sibling Information
    /// </summary>
    [WebMethod]
    public string GetStudentSibling(long StudentID, string Siblingname, string Siblinggender, string Siblingschool, int SiblingboardID,
                                    int SiblingclassID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // SiblingboardID and SiblingclassID are ints forwarded as given. No lookup or check
        // against real boards or classes happens here.
        string res = ScService.GetStudentSibling(StudentID, Siblingname, Siblinggender, Siblingschool, SiblingboardID, SiblingclassID,
                                                 UserType, Search1, Search2, Search3, Search4, Search5);
        if (res != null)
        {
            return res;
        }
        else
        {
            // An empty <Siblings> element replaces a null reply.
            return "<Siblings></Siblings>";
        }
    }
    #endregion

    #region Insert
    /// <summary>
    /// This Method used for Insert the Student Sibling Information
    /// </summary>
    [WebMethod]
    public string InsertStudentSibling(string StudentSiblingInfoXml)
    {
        if (StudentSiblingInfoXml != "")
        {
            // Sibling inserts share StudentInformationIns with the other student sub-records.
            School.API.BusinessEntity.StudentInformationIns StudentInformation = (School.API.BusinessEntity.StudentInformationIns)SerializationUtil.Instance.Deserialize(StudentSiblingInfoXml, typeof(School.API.BusinessEntity.StudentInformationIns));
            if (StudentInformation != null)
            {
                return ScService.InsertStudentSibling(StudentInformation);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    #endregion

    #region Update
    /// <summary>
    /// This Method used for Update the Student Sibling Information
    /// </summary>
    [WebMethod]
    public string UpdateStudentSibling(string StudentSiblingInfoXml)
    {
        if (StudentSiblingInfoXml != "")
        {
            // Insert and update of siblings accept the same StudentInformationIns shape.
            School.API.BusinessEntity.StudentInformationIns StudentInformation = (School.API.BusinessEntity.StudentInformationIns)SerializationUtil.Instance.Deserialize(StudentSiblingInfoXml, typeof(School.API.BusinessEntity.StudentInformationIns));
            if (StudentInformation != null)
            {
                return ScService.UpdateStudentSibling(StudentInformation);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    #endregion

    #region Delete
    /// <summary>
    /// This Method used for Delete the Student Sibling Information
    /// </summary>
    [WebMethod]
    public string DeleteStudentSibling(int StudentsiblingID, long StudentID)
    {
        // A sibling row is removed by its own int StudentsiblingID plus the long StudentID.
        return ScService.DeleteStudentSibling(StudentsiblingID, StudentID);
    }
    #endregion
    #endregion

    #endregion

    #region Division Allotment Service Methods

    #region Population
    /// <summary>
    /// This Method used for Populate the Admission Division Information
    /// </summary>
    [WebMethod]
    public string GetAdmissionDivision(int AdmissiondivisionID, long AdmissionID, int BoardclassdivisionID, int SchoolyearboardID,
                                        int BoardclassID, bool IsActive, bool Showall, int DivisionID, 
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Division lookups have no date filters, so every argument passes straight through in
        // declared order.
        string res = ScService.GetAdmissionDivision(AdmissiondivisionID, AdmissionID, BoardclassdivisionID, SchoolyearboardID, BoardclassID,
                                                    IsActive, Showall, DivisionID, 
                                                     UserType, Search1, Search2, Search3, Search4, Search5);
        if (res != null)
        {
            return res;
        }
        else
        {
            // An empty <Admissiondivisions> element replaces a null reply.
            return "<Admissiondivisions></Admissiondivisions>";
        }
    }
    #endregion

    #region Population
    /// <summary>
    /// This Method used for Populate the Admission Division House Information
    /// </summary>
    [WebMethod]
    public string GetAdmissionDivisionHouse(int AdmissiondivisionID, long AdmissionID, int BoardclassdivisionID, int SchoolyearboardID,
                                        int BoardclassID, bool IsActive, bool Showall, int AdmissionHouseID, int HouseID, bool IsHouseActive, bool ShowallHouse, int DivisionID,
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // This lookup combines division flags (IsActive, Showall) with a second active/show-all
        // pair for houses (IsHouseActive, ShowallHouse). The two pairs sit close together in the
        // call and must not be swapped.
        string res = ScService.GetAdmissionDivisionHouse(AdmissiondivisionID, AdmissionID, BoardclassdivisionID, SchoolyearboardID, BoardclassID,
                                                    IsActive, Showall, AdmissionHouseID, HouseID, IsHouseActive, ShowallHouse, DivisionID,
                                                     UserType, Search1, Search2, Search3, Search4, Search5);
        if (res != null)
        {
            return res;
        }
        else
        {
            // This method falls back to a generic <XMLRootClass> element instead of a
            // record-specific root, as do the staff lookups below.
            return "<XMLRootClass></XMLRootClass>";
        }
    }
    #endregion 

    /// <summary>
    /// This Method used for Insert the Admission Division Information
    /// </summary>
    [WebMethod]
    public string InsertAdmissionDivision(string AdmissionDivisionInfoXml)
    {
        if (AdmissionDivisionInfoXml != "")
        {
            // Admission divisions are sent as AdmissionInformationIns, the same type as student
            // documents.
            School.API.BusinessEntity.AdmissionInformationIns admissionInformationIns = (School.API.BusinessEntity.AdmissionInformationIns)SerializationUtil.Instance.Deserialize(AdmissionDivisionInfoXml, typeof(School.API.BusinessEntity.AdmissionInformationIns));
            if (admissionInformationIns != null)
            {
                return ScService.InsertAdmissionDivision(admissionInformationIns);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }

    /// <summary>
    /// This Method used for Insert the Admission Division House Information
    /// </summary>
    [WebMethod]
    public string InsertAdmissionDivisionHouse(string AdmissionDivisionHouseInfoXml)
    {
        if (AdmissionDivisionHouseInfoXml != "")
        {
            // House, staff role and staff division inserts all deserialize into XMLRootClass,
            // whose name matches the <XMLRootClass> fallback of their Get methods.
            School.API.BusinessEntity.XMLRootClass xmlRootClass = (School.API.BusinessEntity.XMLRootClass)SerializationUtil.Instance.Deserialize(AdmissionDivisionHouseInfoXml, typeof(School.API.BusinessEntity.XMLRootClass));
            if (xmlRootClass != null)
            {
                return ScService.InsertAdmissionDivisionHouse(xmlRootClass);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }

    /// <summary>
    /// The XML arrives in a parameter named AdmissionDivisionHouseInfoXml. SOAP callers must use
    /// that element name even though the content goes to ScService.InsertStaffrole.
    /// </summary>
    [WebMethod]
    public string InsertStaffrole(string AdmissionDivisionHouseInfoXml)
    {
        if (AdmissionDivisionHouseInfoXml != "")
        {
            School.API.BusinessEntity.XMLRootClass xmlRootClass = (School.API.BusinessEntity.XMLRootClass)SerializationUtil.Instance.Deserialize(AdmissionDivisionHouseInfoXml, typeof(School.API.BusinessEntity.XMLRootClass));
            if (xmlRootClass != null)
            {
                // ScService.InsertStaffrole receives the deserialized XMLRootClass, and its reply
                // is returned unchanged.
                return ScService.InsertStaffrole(xmlRootClass);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }


    /// <summary>
    /// This lookup takes no UserType or Search1 to Search5 strings, unlike most Get methods here.
    /// Its eight arguments, UserID included, go to ScService in declared order.
    /// </summary>
    [WebMethod]
    public string GetStaffrole(int StaffRoleID, long AdmissionID, int BoardclassID, int RoleID, string Role, bool IsActive, bool Showall, long UserID)
    {
        string res = ScService.GetStaffrole(StaffRoleID, AdmissionID, BoardclassID, RoleID, Role, IsActive, Showall, UserID);
        if (res != null)
        {
            return res;
        }
        else
        {
            // An empty <XMLRootClass> element replaces a null reply.
            return "<XMLRootClass></XMLRootClass>";
        }
    }

    /// <summary>
    /// Like InsertStaffrole, this method names its XML parameter AdmissionDivisionHouseInfoXml, so
    /// SOAP callers must send it under that name.
    /// </summary>
    [WebMethod]
    public string InsertStaffdivision(string AdmissionDivisionHouseInfoXml)
    {
        if (AdmissionDivisionHouseInfoXml != "")
        {
            School.API.BusinessEntity.XMLRootClass xmlRootClass = (School.API.BusinessEntity.XMLRootClass)SerializationUtil.Instance.Deserialize(AdmissionDivisionHouseInfoXml, typeof(School.API.BusinessEntity.XMLRootClass));
            if (xmlRootClass != null)
            {
                return ScService.InsertStaffdivision(xmlRootClass);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }

    /// <summary>
    /// The two date strings follow the same empty-to-"1900-01-01" rule as GetStudent, so an empty
    /// strFromdate reaches ScService as 1 Jan 1900.
    /// </summary>
    [WebMethod]
    public string GetStaffdivision(int BoardclassID, bool Mapped, long StaffBGDID, long AdmissionID, int DivisionID, string strFromdate, string strTodate,
                                    bool IsActive, bool Showall, string Tag1, string Tag2, string Tag3, string Tag4,
                                    int NoOfDivisions, long UserID, string Role, int RoleID, bool ActiveDiv, bool ShowallDiv)
    {
        if (strFromdate == "")
            strFromdate = "1900-01-01";
        if (strTodate == "")
            strTodate = "1900-01-01";
        // Both dates are parsed before ScService is called. Unreadable text throws FormatException
        // and nothing is queried, while a null string becomes DateTime.MinValue.
        DateTime Fromdate = Convert.ToDateTime(strFromdate);
        DateTime Todate = Convert.ToDateTime(strTodate);
        // NoOfDivisions, UserID, Role, RoleID and the ActiveDiv/ShowallDiv pair follow the four
        // tags in the call, in the method's own parameter order.
        string res = ScService.GetStaffdivision(BoardclassID, Mapped, StaffBGDID, AdmissionID, DivisionID, Fromdate, Todate, IsActive, Showall,
                                                Tag1, Tag2, Tag3, Tag4, NoOfDivisions, UserID, Role, RoleID, ActiveDiv, ShowallDiv);
        if (res != null)
        {
            return res;
        }
        else
        {
            // An empty <XMLRootClass> element replaces a null reply, the same fallback as
            // GetStaffrole.
            return "<XMLRootClass></XMLRootClass>";
        }
    }

    /// <summary>
    /// This Method used for Delete the Admission Division Information
    /// </summary>
    [WebMethod]
    public string DeleteAdmissionDivision(int AdmissiondivisionID, long AdmissionID)
    {
        // The division row is removed by AdmissiondivisionID together with AdmissionID. The reply,
        // null included, is returned unchanged.
        return ScService.DeleteAdmissionDivision(AdmissiondivisionID, AdmissionID);
    }
    #endregion

    #region Fee Management Service Mathods

    #region Fee Type

    #region Population
    /// <summary>
    /// This Method used for Populate the Fee Type Information
    /// </summary>
    [WebMethod]
    public string GetFeeType(short FeetypeID, string Name, bool Optional, bool Showall, string UserType, string Search1, string Search2, string Search3,
                              string Search4, string Search5)
    {
        // FeetypeID is a short here and in DeleteFeeType, so SOAP callers are limited to -32768 to
        // 32767.
        string res = ScService.GetFeeType(FeetypeID, Name, Optional, Showall, UserType, Search1, Search2, Search3, Search4, Search5);
        if (res != null)
        {
            return res;
        }
        else
        {
            // An empty <Feetypes> element replaces a null reply.
            return "<Feetypes></Feetypes>";
        }
    }
    #endregion

    #region Insert
    /// <summary>
    /// This Method used for Insert the Fee Type Information
    /// </summary>
    [WebMethod]
    public string InsertFeeType(string FeeTypeInfoXml)
    {
        if (FeeTypeInfoXml != "")
        {
            // Insert and update of fee types share FeeTypeInfo as their XML shape.
            School.API.BusinessEntity.FeeTypeInfo feeTypeInfo = (School.API.BusinessEntity.FeeTypeInfo)SerializationUtil.Instance.Deserialize(FeeTypeInfoXml, typeof(School.API.BusinessEntity.FeeTypeInfo));
            if (feeTypeInfo != null)
            {
                return ScService.InsertFeeType(feeTypeInfo);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    #endregion
    #region Update
    /// <summary>
    /// This Method used for Update the Fee Type Information
    /// </summary>
    [WebMethod]
    public string UpdateFeeType(string FeeTypeInfoXml)
    {
        if (FeeTypeInfoXml != "")
        {
            School.API.BusinessEntity.FeeTypeInfo feeTypeInfo = (School.API.BusinessEntity.FeeTypeInfo)SerializationUtil.Instance.Deserialize(FeeTypeInfoXml, typeof(School.API.BusinessEntity.FeeTypeInfo));
            if (feeTypeInfo != null)
            {
                return ScService.UpdateFeeType(feeTypeInfo);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    #endregion
    #region Delete
    /// <summary>
    /// This Method used for Delete the Fee Type Information
    /// </summary>
    [WebMethod]
    public string DeleteFeeType(short FeetypeID)
    {
        // A fee type is deleted by FeetypeID alone, with no other key.
        return ScService.DeleteFeeType(FeetypeID);
    }
    #endregion
    #endregion

    #region Colection Schedule

    #region Population
    /// <summary>
    /// This Method used for Populate the Collection Schedule Information
    /// </summary>
    [WebMethod]
    public string GetCollectionSchedule(int CollectionscheduleID, int SchoolyearID, string Name, string strSchedulestartdate,
                                        string strScheduleenddate, string strCollectionstartdate, string strCollectionenddate
                                        )
    {
        // The four schedule and collection dates get the empty-to-"1900-01-01" default. For
        // example, strCollectionenddate = "" becomes 1 Jan 1900 and is sent that way.
        if (strSchedulestartdate == "")
            strSchedulestartdate = "1900-01-01";
        if (strScheduleenddate == "")
            strScheduleenddate = "1900-01-01";
        if (strCollectionstartdate == "")
            strCollectionstartdate = "1900-01-01";
        if (strCollectionenddate == "")
            strCollectionenddate = "1900-01-01";
        // Unreadable date text throws FormatException here, before ScService is reached.
        DateTime Schedulestartdate = Convert.ToDateTime(strSchedulestartdate);
        DateTime Scheduleenddate = Convert.ToDateTime(strScheduleenddate);
        DateTime Collectionstartdate = Convert.ToDateTime(strCollectionstartdate);
        DateTime Collectionenddate = Convert.ToDateTime(strCollectionenddate);
        // The six empty strings fill ScService.GetCollectionSchedule's trailing string parameters.
        // This web method does not expose them, so callers cannot set them.
        string res = ScService.GetCollectionSchedule(CollectionscheduleID, SchoolyearID, Name, Schedulestartdate, Scheduleenddate, Collectionstartdate,
                                                    Collectionenddate
                                                    ,"","","","","","");
        if (res != null)
        {
            return res;
        }
        else
        {
            // An empty <Collectionschedules> element replaces a null reply.
            return "<Collectionschedules></Collectionschedules>";
        }
    }
    #endregion

    #region Insert
    /// <summary>
    /// This Method used for Insert the Collection Schedule Information
    /// </summary>
    [WebMethod]
    public string InsertCollectionSchedule(string CollectionScheduleInfoXml)
    {
        if (CollectionScheduleInfoXml != "")
        {
            // Collection schedules deserialize into CollectionScheduleInfo, so their dates travel
            // in the XML rather than as separate strings, and the 1900 default above does not
            // apply to them.
            School.API.BusinessEntity.CollectionScheduleInfo collectionScheduleInfo = (School.API.BusinessEntity.CollectionScheduleInfo)SerializationUtil.Instance.Deserialize(CollectionScheduleInfoXml, typeof(School.API.BusinessEntity.CollectionScheduleInfo));
            if (collectionScheduleInfo != null)
            {
                return ScService.InsertCollectionSchedule(collectionScheduleInfo);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    #endregion
    #region Update
    /// <summary>
    /// This Method used for Update the Collection Schedule Information
    /// </summary>
    [WebMethod]
    public string UpdateCollectionSchedule(string CollectionScheduleInfoXml)
    {
        if (CollectionScheduleInfoXml != "")
        {
            // Update uses the same CollectionScheduleInfo shape as insert.
            School.API.BusinessEntity.CollectionScheduleInfo collectionScheduleInfo = (School.API.BusinessEntity.CollectionScheduleInfo)SerializationUtil.Instance.Deserialize(CollectionScheduleInfoXml, typeof(School.API.BusinessEntity.CollectionScheduleInfo));
            if (collectionScheduleInfo != null)
            {
                return ScService.UpdateCollectionSchedule(collectionScheduleInfo);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    #endregion
    #region Delete
    /// <summary>
    /// This Method used for Delete the Collection Schedule Information
    /// </summary>
    [WebMethod]
    public string DeleteCollectionSchedule(int CollectionscheduleID)
    {
        // A schedule is deleted by CollectionscheduleID alone.
        return ScService.DeleteCollectionSchedule(CollectionscheduleID);
    }
    #endregion
    #endregion

    #region Fee Template

    #region Population
    /// <summary>
    /// This Method used for Populate the Fee Template Information
    /// </summary>
    [WebMethod]
    public string GetFeeTemplate(int FeetemplateID, string Code, string Name, int SchoolyearID, bool Optional,
                                bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Code and Name are separate string filters. SchoolyearID, Optional and Showall follow,
        // then the UserType and Search1 to Search5 strings.
        string res = ScService.GetFeeTemplate(FeetemplateID, Code, Name, SchoolyearID, Optional, Showall, UserType, Search1, Search2, Search3, Search4,
                                              Search5);
        if (res != null)
        {
            return res;
        }
        else
        {
            // An empty <Feetemplates> element replaces a null reply.
            return "<Feetemplates></Feetemplates>";
        }
    }
    #endregion

    #region Insert
    /// <summary>
    /// This Method used for Insert the Fee Template Information
    /// </summary>
    [WebMethod]
    public string InsertFeeTemplate(string FeeTemplateInfoXml)
    {
        if (FeeTemplateInfoXml != "")
        {
            // Fee templates deserialize into FeeTemplateInfo for both insert and single update.
            School.API.BusinessEntity.FeeTemplateInfo feeTemplateInfo = (School.API.BusinessEntity.FeeTemplateInfo)SerializationUtil.Instance.Deserialize(FeeTemplateInfoXml, typeof(School.API.BusinessEntity.FeeTemplateInfo));
            if (feeTemplateInfo != null)
            {
                return ScService.InsertFeeTemplate(feeTemplateInfo);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    #endregion

    #region Update
    /// <summary>
    /// This Method used for Update the Fee Template Information
    /// </summary>
    [WebMethod]
    public string UpdateFeeTemplate(string FeeTemplateInfoXml)
    {
        if (FeeTemplateInfoXml != "")
        {
            // This uses the same FeeTemplateInfo type as InsertFeeTemplate, so one XML shape
            // serves both.
            School.API.BusinessEntity.FeeTemplateInfo Feetemplateinfo = (School.API.BusinessEntity.FeeTemplateInfo)SerializationUtil.Instance.Deserialize(FeeTemplateInfoXml, typeof(School.API.BusinessEntity.FeeTemplateInfo));
            if (Feetemplateinfo != null)
            {
                return ScService.UpdateFeeTemplate(Feetemplateinfo);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    #endregion

    #region Update 
    /// <summary>
    /// This Method used for Update the Fee Template Information
    /// </summary>
    [WebMethod]
    public string UpdateMultipleFeeTemplate(string FeeTemplateInfoXml)
    {
        if (FeeTemplateInfoXml != "")
        {
            // Unlike UpdateFeeTemplate, this method deserializes into FeeTemplateIns rather than
            // FeeTemplateInfo. Its XML therefore has another shape, and it goes to
            // ScService.UpdateMultipleFeeTemplate.
            School.API.BusinessEntity.FeeTemplateIns Feetemplateinfo = (School.API.BusinessEntity.FeeTemplateIns)SerializationUtil.Instance.Deserialize(FeeTemplateInfoXml, typeof(School.API.BusinessEntity.FeeTemplateIns));
            if (Feetemplateinfo != null)
            {
                return ScService.UpdateMultipleFeeTemplate(Feetemplateinfo);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    #endregion

    #region Delete
    /// <summary>
    /// This Method used for Delete the Fee Template Information
    /// </summary>
    [WebMethod]
    public string DeleteFeeTemplate(int FeetemplateID)
    {
        // A fee template is deleted by FeetemplateID alone, with no school-year key, and
        // ScService's reply is returned as is.
        return ScService.DeleteFeeTemplate(FeetemplateID);
    }
    #endregion
    #endregion

    #endregion
}
