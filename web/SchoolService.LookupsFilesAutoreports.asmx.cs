/*
 * Serves student contact reports, lookup lists (caste, subcaste, religion, nationality, area, bank
 * names), yearly interest rates, stored files, circular attachments and automatic report settings
 * as web methods, most of which hand their arguments to the ScService business layer and return
 * its reply. Every Get method returns the service's XML text, or an empty root element named for
 * the data when the service returns null, so callers can always parse the reply. Most insert and
 * update methods take one XML string, deserialize it through SerializationUtil into a typed object
 * and pass that on, answering with the shared empty-input or parsing-failure message instead when
 * the string is empty or yields null. Date and time filters arrive as strings and become DateTime
 * values before the call, with empty strings replaced by 1 January 1900. ExecuteJob also
 * compresses backup files from a configured folder and uploads each one to a configured FTP
 * address.
 */
using System;
using System.Collections;
using System.Xml;
using System.Web;
using System.Net;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using School.API.Framework;
using School.API.BusinessEntity;
using System.IO;
using System.Net.Mail;
using System.IO.Ports;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.IO.Compression; 
using System.Data.SqlClient;
using System.Web.Hosting;
using System.Xml.Xsl;
using School.API.BusinessService;

public partial class SchoolService : System.Web.Services.WebService
{
    /// <summary>
    /// The Columns and ColumnName arguments sent by the caller are overwritten. The method picks a
    /// fixed column layout from contact, builds the comma-separated column list from that layout,
    /// and sends both to the service. The converted date ranges and every other filter are
    /// forwarded unchanged.
    /// </summary>
    [WebMethod]
    public string GetStudentcontactData(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID,
        string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname,
        string strFromBirthdate, string strToBirthdate, byte NationalityID, byte ReligionID, string Caste, string Subcaste, string Homelanguage,
        short StudentTypeID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo,
        string OldEnrollmentNo, string ApplicationNo, string strFromApplicationdate, string strToApplicationdate, string strFromAdmissiondate,
        string strToAdmissiondate, string strFromJoiningdate, string strToJoiningdate, string strFromDeenrolldate, string strToDeenrolldate, int BoardID, int ClassID,
        bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, string BloodGroup, long UserID, string Boardclass, string strDivision, string Admissionstatus, string House, string Columns,
        string strDataSet, string ColumnName, string OrderByColumnName, string SortByColumnName, string GroupByColumnName,
        string Area, string Address, string contact, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        #region StudentContactData
        // Each empty date string becomes 1 Jan 1900, so the service always receives a DateTime. A
        // non-empty string is parsed with the server's current culture and throws FormatException
        // if it cannot be read, which ends the call. A null string is not equal to "" and goes to
        // Convert.ToDateTime, which returns DateTime.MinValue for null.
        DateTime FromBirthdate = strFromBirthdate == "" ? Convert.ToDateTime("1/1/1900") : Convert.ToDateTime(strFromBirthdate), ToBirthdate = strToBirthdate == "" ? Convert.ToDateTime("1/1/1900") : Convert.ToDateTime(strToBirthdate);
        DateTime FromApplicationdate = strFromApplicationdate == "" ? Convert.ToDateTime("1/1/1900") : Convert.ToDateTime(strFromApplicationdate), ToApplicationdate = strToApplicationdate == "" ? Convert.ToDateTime("1/1/1900") : Convert.ToDateTime(strToApplicationdate);
        DateTime FromAdmissiondate = strFromAdmissiondate == "" ? Convert.ToDateTime("1/1/1900") : Convert.ToDateTime(strFromAdmissiondate), ToAdmissiondate = strToAdmissiondate == "" ? Convert.ToDateTime("1/1/1900") : Convert.ToDateTime(strToAdmissiondate);
        DateTime FromJoiningdate = strFromJoiningdate == "" ? Convert.ToDateTime("1/1/1900") : Convert.ToDateTime(strFromJoiningdate), ToJoiningdate = strToJoiningdate == "" ? Convert.ToDateTime("1/1/1900") : Convert.ToDateTime(strToJoiningdate);
        DateTime FromDeenrolldate = strFromDeenrolldate == "" ? Convert.ToDateTime("1/1/1900") : Convert.ToDateTime(strFromDeenrolldate), ToDeenrolldate = strToDeenrolldate == "" ? Convert.ToDateTime("1/1/1900") : Convert.ToDateTime(strToDeenrolldate);
        // This is the default layout of 33 columns. It is kept when contact matches none of the
        // four branches below. It has the 18 shared student, class and admission columns, then the
        // address, mobile and email columns for father, mother and guardian, then Name, Grade and
        // Admission date, and last the three preferred-contact columns.
        Columns = "<CustomRpt><Column Name='StudentID' Lable='StudentID' Width='0'/><Column Name='AdmissionID' Lable='AdmissionID' Width='0'/><Column Name='Boardname' Lable='Board name' Width='0'/><Column Name='Classname' Lable='Class name' Width='0'/><Column Name='Divisionname' Lable='Division name' Width='0'/><Column Name='SchoolyearboardID' Lable='SchoolyearboardID' Width='0'/><Column Name='BoardclassID' Lable='BoardclassID' Width='0'/><Column Name='DivisionID' Lable='DivisionID' Width='0'/><Column Name='Gender' Lable='Gender' Width='0'/><Column Name='Religion' Lable='Religion' Width='0'/><Column Name='Caste' Lable='Caste' Width='0'/><Column Name='AdmissionstatusID' Lable='AdmissionstatusID' Width='0'/><Column Name='Admissionstatus' Lable='Admissionstatus' Width='0'/><Column Name='Firstname' Lable='First name' Width='0'/><Column Name='Lastname' Lable='Last name' Width='0'/><Column Name='Fathername' Lable='Father name' Width='0'/><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='House' Lable='House' Width='0'/><Column Name='FatherAddress' Lable='Father Address' Width='0'/><Column Name='FatherMobile' Lable='Father Mobile' Width='0'/><Column Name='FatherEmail' Lable='Father Email' Width='0'/><Column Name='MotherAddress' Lable='Mother Address' Width='0'/><Column Name='MotherMobile' Lable='Mother Mobile' Width='0'/><Column Name='MotherEmail' Lable='Mother Email' Width='0'/><Column Name='GuardianAddress' Lable='Guardian Address' Width='0'/><Column Name='GuardianMobile' Lable='Guardian Mobile' Width='0'/><Column Name='GuardianEmail' Lable='Guardian Email' Width='0'/><Column Name='Name' Lable='Name' Width='0'/><Column Name='Grade' Lable='Grade' Width='0'/><Column Name='Admissiondate' Lable='Admission date' Width='0'/><Column Name='PreferredAddress' Lable='Preferred Address' Width='0'/><Column Name='PreferredMobile' Lable='Preferred Mobile' Width='0'/><Column Name='PreferredEmail' Lable='Preferred Email' Width='0'/></CustomRpt>";
        
        // contact is compared exactly and case-sensitively, so "Father" or an empty value falls
        // through to the full default layout. Each branch builds 24 columns: the same 18 leading
        // columns, then only that contact's address, mobile and email, then Name, Grade and
        // Admission date.
        if (contact == "father")
        {
            Columns = "<CustomRpt><Column Name='StudentID' Lable='StudentID' Width='0'/><Column Name='AdmissionID' Lable='AdmissionID' Width='0'/><Column Name='Boardname' Lable='Board name' Width='0'/><Column Name='Classname' Lable='Class name' Width='0'/><Column Name='Divisionname' Lable='Division name' Width='0'/><Column Name='SchoolyearboardID' Lable='SchoolyearboardID' Width='0'/><Column Name='BoardclassID' Lable='BoardclassID' Width='0'/><Column Name='DivisionID' Lable='DivisionID' Width='0'/><Column Name='Gender' Lable='Gender' Width='0'/><Column Name='Religion' Lable='Religion' Width='0'/><Column Name='Caste' Lable='Caste' Width='0'/><Column Name='AdmissionstatusID' Lable='AdmissionstatusID' Width='0'/><Column Name='Admissionstatus' Lable='Admissionstatus' Width='0'/><Column Name='Firstname' Lable='First name' Width='0'/><Column Name='Lastname' Lable='Last name' Width='0'/><Column Name='Fathername' Lable='Father name' Width='0'/><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='House' Lable='House' Width='0'/><Column Name='FatherAddress' Lable='Father Address' Width='0'/><Column Name='FatherMobile' Lable='Father Mobile' Width='0'/><Column Name='FatherEmail' Lable='Father Email' Width='0'/><Column Name='Name' Lable='Name' Width='0'/><Column Name='Grade' Lable='Grade' Width='0'/><Column Name='Admissiondate' Lable='Admission date' Width='0'/></CustomRpt>";
        }
        else if (contact == "mother")
        {
            Columns = "<CustomRpt><Column Name='StudentID' Lable='StudentID' Width='0'/><Column Name='AdmissionID' Lable='AdmissionID' Width='0'/><Column Name='Boardname' Lable='Board name' Width='0'/><Column Name='Classname' Lable='Class name' Width='0'/><Column Name='Divisionname' Lable='Division name' Width='0'/><Column Name='SchoolyearboardID' Lable='SchoolyearboardID' Width='0'/><Column Name='BoardclassID' Lable='BoardclassID' Width='0'/><Column Name='DivisionID' Lable='DivisionID' Width='0'/><Column Name='Gender' Lable='Gender' Width='0'/><Column Name='Religion' Lable='Religion' Width='0'/><Column Name='Caste' Lable='Caste' Width='0'/><Column Name='AdmissionstatusID' Lable='AdmissionstatusID' Width='0'/><Column Name='Admissionstatus' Lable='Admissionstatus' Width='0'/><Column Name='Firstname' Lable='First name' Width='0'/><Column Name='Lastname' Lable='Last name' Width='0'/><Column Name='Fathername' Lable='Father name' Width='0'/><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='House' Lable='House' Width='0'/><Column Name='MotherAddress' Lable='Mother Address' Width='0'/><Column Name='MotherMobile' Lable='Mother Mobile' Width='0'/><Column Name='MotherEmail' Lable='Mother Email' Width='0'/><Column Name='Name' Lable='Name' Width='0'/><Column Name='Grade' Lable='Grade' Width='0'/><Column Name='Admissiondate' Lable='Admission date' Width='0'/></CustomRpt>";
        }
        else if (contact == "guardian")
        {
            Columns = "<CustomRpt><Column Name='StudentID' Lable='StudentID' Width='0'/><Column Name='AdmissionID' Lable='AdmissionID' Width='0'/><Column Name='Boardname' Lable='Board name' Width='0'/><Column Name='Classname' Lable='Class name' Width='0'/><Column Name='Divisionname' Lable='Division name' Width='0'/><Column Name='SchoolyearboardID' Lable='SchoolyearboardID' Width='0'/><Column Name='BoardclassID' Lable='BoardclassID' Width='0'/><Column Name='DivisionID' Lable='DivisionID' Width='0'/><Column Name='Gender' Lable='Gender' Width='0'/><Column Name='Religion' Lable='Religion' Width='0'/><Column Name='Caste' Lable='Caste' Width='0'/><Column Name='AdmissionstatusID' Lable='AdmissionstatusID' Width='0'/><Column Name='Admissionstatus' Lable='Admissionstatus' Width='0'/><Column Name='Firstname' Lable='First name' Width='0'/><Column Name='Lastname' Lable='Last name' Width='0'/><Column Name='Fathername' Lable='Father name' Width='0'/><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='House' Lable='House' Width='0'/><Column Name='GuardianAddress' Lable='Guardian Address' Width='0'/><Column Name='GuardianMobile' Lable='Guardian Mobile' Width='0'/><Column Name='GuardianEmail' Lable='Guardian Email' Width='0'/><Column Name='Name' Lable='Name' Width='0'/><Column Name='Grade' Lable='Grade' Width='0'/><Column Name='Admissiondate' Lable='Admission date' Width='0'/></CustomRpt>";
        }
        else if (contact == "preferred")
        {
            Columns = "<CustomRpt><Column Name='StudentID' Lable='StudentID' Width='0'/><Column Name='AdmissionID' Lable='AdmissionID' Width='0'/><Column Name='Boardname' Lable='Board name' Width='0'/><Column Name='Classname' Lable='Class name' Width='0'/><Column Name='Divisionname' Lable='Division name' Width='0'/><Column Name='SchoolyearboardID' Lable='SchoolyearboardID' Width='0'/><Column Name='BoardclassID' Lable='BoardclassID' Width='0'/><Column Name='DivisionID' Lable='DivisionID' Width='0'/><Column Name='Gender' Lable='Gender' Width='0'/><Column Name='Religion' Lable='Religion' Width='0'/><Column Name='Caste' Lable='Caste' Width='0'/><Column Name='AdmissionstatusID' Lable='AdmissionstatusID' Width='0'/><Column Name='Admissionstatus' Lable='Admissionstatus' Width='0'/><Column Name='Firstname' Lable='First name' Width='0'/><Column Name='Lastname' Lable='Last name' Width='0'/><Column Name='Fathername' Lable='Father name' Width='0'/><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='House' Lable='House' Width='0'/><Column Name='PreferredAddress' Lable='Preferred Address' Width='0'/><Column Name='PreferredMobile' Lable='Preferred Mobile' Width='0'/><Column Name='PreferredEmail' Lable='Preferred Email' Width='0'/><Column Name='Name' Lable='Name' Width='0'/><Column Name='Grade' Lable='Grade' Width='0'/><Column Name='Admissiondate' Lable='Admission date' Width='0'/></CustomRpt>";
        }

        // The Name and Lable attributes of each Column element are joined into comma-separated
        // text in the same order.
        string lableName = "";
        XmlDocument xmlDo = new XmlDocument();
        // LoadXml parses the chosen literal. The literals use single-quoted attributes, which XML
        // allows. Any edit that makes a literal malformed throws XmlException here.
        xmlDo.LoadXml(Columns);
        // The //Column path selects Column elements at any depth in document order, and that order
        // becomes the order of the column list sent to the service.
        XmlNodeList xmlNodelist = xmlDo.SelectNodes("//Column");
        ColumnName = "";
        // Each Column element must carry both a Name and a Lable attribute, because the indexer
        // returns null for a missing attribute and reading Value on it throws
        // NullReferenceException.
        foreach (XmlNode node in xmlNodelist)
        {
            // A comma is placed before every name, so the text always starts with one extra comma.
            // For a layout that begins StudentID, AdmissionID, the text grows as ",StudentID" and
            // then ",StudentID,AdmissionID".
            ColumnName = ColumnName + "," + node.Attributes["Name"].Value;
            lableName = lableName + "," + node.Attributes["Lable"].Value;
        }
        // TrimStart removes the leading comma, so ",StudentID,AdmissionID" becomes
        // "StudentID,AdmissionID". The names themselves are never empty, so only that one comma is
        // removed.
        ColumnName = ColumnName.TrimStart(Convert.ToChar(","));
        lableName = lableName.TrimStart(Convert.ToChar(","));
        // The chosen layout goes to the service as Columns and the derived list as ColumnName. A
        // null reply becomes an empty Students element.
        return ScService.GetStudentcontactData(StudentID, SchoolyearID, AdmissionID, AdmissionschoolyearID,
        Firstname, Lastname, Fathername, Mothername,
        Guardiansfullname, FromBirthdate, ToBirthdate, NationalityID, ReligionID, Caste, Subcaste, Homelanguage,
        StudentTypeID, InquiryNo, Gender, Showall_Gender, Referencenumber, GRnumber, EnrollmentNo, OldEnrollmentNo,
        ApplicationNo, FromApplicationdate, ToApplicationdate, FromAdmissiondate, ToAdmissiondate,
        FromJoiningdate, ToJoiningdate, FromDeenrolldate, ToDeenrolldate, BoardID, ClassID, ShowNewAdmission, Showall_NewAdmission, OldGRnumber,
        BloodGroup, UserID, Boardclass, strDivision, Admissionstatus, House, Columns,
        strDataSet, ColumnName, OrderByColumnName, SortByColumnName, GroupByColumnName,
        Area, Address, UserType, Search1, Search2, Search3, Search4, Search5) ?? "<Students></Students>";
        #endregion
    }

    #region Caste
    /// <summary>
    /// caste and showall are forwarded unchanged. A null reply becomes an empty Caste element.
    /// </summary>
    [WebMethod]
    public string GetCaste(string caste,bool showall)
    {
        return ScService.GetCaste(caste,showall) ?? "<Caste></Caste>";
    }
    /// <summary>
    /// This follows the shared write pattern. An empty string returns the empty-input message
    /// without calling the service. XML that deserializes to null returns the parsing-failure
    /// message. Only a non-null CasteIns reaches the service, and its reply is returned unchanged.
    /// </summary>
    [WebMethod]
    public string UpdateCaste(string castexml)
    {
        // Only the exact empty string is rejected here. Whitespace-only text goes on to
        // deserialization and is then handled like any other unreadable input.
        if (castexml != "")
        {
            // The cast assumes Deserialize returns an object of the requested type or null. A null
            // result is the only parse failure this method checks for.
            CasteIns Caste = (CasteIns)SerializationUtil.Instance.Deserialize(castexml, typeof(CasteIns));
            if (Caste != null)
            {
                return ScService.UpdateCaste(Caste);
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
    #region SubCaste
    /// <summary>
    /// The name filter and showall are forwarded unchanged. A null reply becomes an empty SubCaste
    /// element.
    /// </summary>
    [WebMethod]
    public string GetSubCaste(string subcaste,bool showall)
    {
        return ScService.GetSubCaste(subcaste, showall) ?? "<SubCaste></SubCaste>";
    }
    /// <summary>
    /// The checks are the same as in UpdateCaste, with the XML bound to SubCastIns.
    /// </summary>
    [WebMethod]
    public string UpdateSubCaste(string subcastexml)
    {
        if (subcastexml != "")
        {
            SubCastIns SubCaste = (SubCastIns)SerializationUtil.Instance.Deserialize(subcastexml, typeof(SubCastIns));
            if (SubCaste != null)
            {
                return ScService.UpdateSubCaste(SubCaste);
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
    #region Religion
    /// <summary>
    /// Insert binds the XML to ReligionIns, while UpdateReligion binds it to ReligionInfo, so the
    /// two methods expect XML for different types. The empty-input and parsing-failure checks are
    /// the same.
    /// </summary>
    [WebMethod]
    public string InsertReligion(string ReligionXml)
    {
        if (ReligionXml != "")
        {
            ReligionIns Religion = (ReligionIns)SerializationUtil.Instance.Deserialize(ReligionXml, typeof(ReligionIns));
            if (Religion != null)
            {
                return ScService.InsertReligion(Religion);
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
    /// The same empty and parse checks apply, and the service's reply is returned unchanged.
    /// </summary>
    [WebMethod]
    public string UpdateReligion(string ReligionXml)
    {
        if (ReligionXml != "")
        {
            ReligionInfo Religion = (ReligionInfo)SerializationUtil.Instance.Deserialize(ReligionXml, typeof(ReligionInfo));
            if (Religion != null)
            {
                return ScService.UpdateReligion(Religion);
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
    /// A null reply becomes an empty Religion element.
    /// </summary>
    [WebMethod]
    public string GetReligions(string Name,bool showall)
    {
        return ScService.GetReligions(Name, showall) ?? "<Religion></Religion>";
    }
    /// <summary>
    /// The id is forwarded without any check. Unlike the Get methods, a null reply from the service
    /// is not replaced here.
    /// </summary>
    [WebMethod]
    public string DeleteReligion(int ReligionID)
    {            
        return ScService.DeleteReligion(ReligionID);
    } 
    #endregion
    #region Nationality
    /// <summary>
    /// Nationality follows the religion methods: NationalityIns for insert and NationalityInfo for
    /// update, with the same empty and parse checks.
    /// </summary>
    [WebMethod]
    public string InsertNationality(string NationalityXml)
    {
        if (NationalityXml != "")
        {
            NationalityIns Nationality = (NationalityIns)SerializationUtil.Instance.Deserialize(NationalityXml, typeof(NationalityIns));
            if (Nationality != null)
            {
                return ScService.InsertNationality(Nationality);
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
    /// NationalityInfo is bound here rather than the NationalityIns used by insert.
    /// </summary>
    [WebMethod]
    public string UpdateNationality(string NationalityXml)
    {
        if (NationalityXml != "")
        {
            NationalityInfo Nationality = (NationalityInfo)SerializationUtil.Instance.Deserialize(NationalityXml, typeof(NationalityInfo));
            if (Nationality != null)
            {
                return ScService.UpdateNationality(Nationality);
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
    /// A null reply becomes an empty Nationality element.
    /// </summary>
    [WebMethod]
    public string GetNationality(string Name,bool showall)
    {
        return ScService.GetNationality(Name, showall) ?? "<Nationality></Nationality>";
    }
    /// <summary>
    /// The id is forwarded unchecked, and the service's reply, null included, is returned as is.
    /// </summary>
    [WebMethod]
    public string DeleteNationality(int NationalityID)
    {            
        return ScService.DeleteNationality(NationalityID);
    }
    #endregion
    #region Area
    /// <summary>
    /// The area filter and showall are forwarded unchanged. A null reply becomes an empty Area
    /// element.
    /// </summary>
    [WebMethod]
    public string GetArealist(string Area, bool showall)
    {
        return ScService.GetArealist(Area,showall) ?? "<Area></Area>";
    }
    /// <summary>
    /// Area has only this one write method, bound to AreaIns, with the same empty-input and
    /// parsing-failure checks.
    /// </summary>
    [WebMethod]
    public string UpdateArealist(string areaxml)
    {
        if (areaxml != "")
        {
            AreaIns Area = (AreaIns)SerializationUtil.Instance.Deserialize(areaxml,typeof(AreaIns));
            if (Area != null)
            {
                return ScService.UpdateArealist(Area);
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
    #region Year Interest Rate
    /// <summary>
    /// This method returns a long instead of a message string. It returns -1 both for an empty
    /// string and for XML that deserializes to null, so a caller cannot tell those two local
    /// failures apart. Otherwise it returns the number the service gives back.
    /// </summary>
    [WebMethod]
    public long UpdateYearInterestRate(string XMLRootClassXml)
    {
        if (XMLRootClassXml != "")
        {
            // This XML is bound to XMLRootClass, the same type used by InsertAutoreport,
            // InsertFavoriteModule and InsertReportMailList.
            XMLRootClass xMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if (xMLRootClass != null)
            {
                long result = ScService.UpdateYearInterestRate(xMLRootClass);
                return result;
            }
            else
            {
                return -1;
            }
        }
        else
        {
            return -1;
        }
    }

    /// <summary>
    /// Every filter is forwarded unchanged and in the same order, including the float rate and the
    /// Tag and Search fields. A null reply becomes an empty YearInterestRate element.
    /// </summary>
    [WebMethod]
    public string GetYearInterestRate(int YearinterestrateID, string Year, float InterestRate,
        int SchoolyearID, int SchoolyearboardID, int Tag1, string Tag2, byte ReceiptTypeID, string Tag3, string Tag4,
        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        return ScService.GetYearInterestRate(YearinterestrateID, Year, InterestRate, SchoolyearID,
            SchoolyearboardID, Tag1, Tag2, ReceiptTypeID, Tag3, Tag4,
            UserType, Search1, Search2, Search3, Search4, Search5) ?? "<YearInterestRate></YearInterestRate>";
    }
    /// <summary>
    /// A null reply becomes an empty Bankname element.
    /// </summary>
    [WebMethod]
    public string GetBankname(string Bankname,bool Showall)
    {
        return ScService.GetBankname(Bankname, Showall) ?? "<Bankname></Bankname>";
    }
    /// <summary>
    /// The XML is bound to BankIns, with the same empty-input and parsing-failure checks as the
    /// other writers.
    /// </summary>
    [WebMethod]
    public string UpdateBankname(string Banknamexml)
    {
        if (Banknamexml != "")
        {
            BankIns Bank = (BankIns)SerializationUtil.Instance.Deserialize(Banknamexml, typeof(BankIns));
            if (Bank != null)
            {
                return ScService.UpdateBankname(Bank);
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
    /// The service's reply is reduced to a status. Exactly "1" is passed back, and every other
    /// reply, null included, becomes "-1", so any detail in a failed reply is dropped.
    /// </summary>
    [WebMethod]
    public string CalculateInterestRateAmount(int SchoolyearID, int SchoolyearboardID, int BoardclassID, 
           int BoardclassdivisionID, int DivisionID, byte TypeID, long AdmissionID, long StudentID,
               string EnrollmentNo, string ApplicationNo, string Asondate, bool ConsiderClearanceDate, bool ConsiderDeEnrollDate)
    {
        // An empty Asondate becomes 1900-01-01 before parsing. A non-empty value that cannot be
        // parsed throws before the service is called.
        if (Asondate == "")
        {
            Asondate = "1900-01-01";
        }
        DateTime Asondate1 = Convert.ToDateTime(Asondate);
        string result = ScService.CalculateInterestRateAmount(SchoolyearID, SchoolyearboardID,
             BoardclassID, BoardclassdivisionID, DivisionID, TypeID, AdmissionID, StudentID,
             EnrollmentNo, ApplicationNo, Asondate1, ConsiderClearanceDate, ConsiderDeEnrollDate);
        if (result == "1")
        {
            return "1";
        }
        else
        {
            return "-1";
        }
    }

    /// <summary>
    /// Both names are forwarded unchanged. A null reply becomes an empty BoardClass element.
    /// </summary>
    [WebMethod]
    public string GetBoardClassInfo(string Boardname, string Classname)
    {
        return ScService.GetBoardClassInfo(Boardname, Classname) ?? "<BoardClass></BoardClass>";
    }

    /// <summary>
    /// A null reply here becomes a generic empty XML element rather than one named for the data.
    /// </summary>
    [WebMethod]
    public string GetClassTeacherBoardclass(int SchoolyearboardID, bool Mapped, bool ForClassTeacher,
        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        return ScService.GetClassTeacherBoardclass(SchoolyearboardID, Mapped, ForClassTeacher,
            UserType, Search1, Search2, Search3, Search4, Search5) ?? "<XML></XML>";
    }
    #endregion
    #region File
    /// <summary>
    /// All six filters are forwarded unchanged. A null reply becomes an empty Files element.
    /// </summary>
    [WebMethod]
    public string GetFile(int FileID, string Name, string Description, string TagField, string TagField1, string TagField2)
    {
        return ScService.GetFile(FileID, Name, Description, TagField, TagField1, TagField2) ?? "<Files></Files>";
    }
    /// <summary>
    /// File data uses FileIns for insert and FilesInfo for update. Inside these two methods, the
    /// local variable named File hides System.IO.File.
    /// </summary>
    [WebMethod]
    public string InsertFile(string Filexml)
    {
        if (Filexml != "")
        {
            FileIns File = (FileIns)SerializationUtil.Instance.Deserialize(Filexml, typeof(FileIns));
            if (File != null)
            {
                return ScService.InsertFile(File);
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
    /// The checks are the same as in InsertFile, but the XML is bound to FilesInfo.
    /// </summary>
    [WebMethod]
    public string UpdateFile(string Filexml)
    {
        if (Filexml != "")
        {
            FilesInfo File = (FilesInfo)SerializationUtil.Instance.Deserialize(Filexml, typeof(FilesInfo));
            if (File != null)
            {
                return ScService.UpdateFile(File);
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
    #region Circular

        /// <summary>
        /// Both ids are forwarded unchanged. A null reply becomes an empty CircularAttachments
        /// element.
        /// </summary>
        [WebMethod]
        public string GetCircularAttachment(int CircularID, int AttachmentID)
        {
            return ScService.GetCircularAttachment(CircularID, AttachmentID) ?? "<CircularAttachments></CircularAttachments>";
        }
        /// <summary>
        /// The XML is bound to CircularAttachmentIns, with the same empty-input and parsing-failure
        /// checks.
        /// </summary>
        [WebMethod]
        public string InsertCircularAttachment(string Attachmentxml)
        {
            if (Attachmentxml != "")
            {
                CircularAttachmentIns Attachment = (CircularAttachmentIns)SerializationUtil.Instance.Deserialize(Attachmentxml, typeof(CircularAttachmentIns)); 
                if (Attachment != null)
                {
                    return ScService.InsertCircularAttachment(Attachment);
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
       /// The id is forwarded unchecked, and the service's reply is returned as is.
       /// </summary>
       [WebMethod]
       public string DeleteCircularAttachment(int CircularAttachmentID)
    {
        return ScService.DeleteCircularAttachment(CircularAttachmentID);
    } 

       #endregion
    #region Autoreport

       /// <summary>
       /// Automatic report writes bind the XML to XMLRootClass rather than to a dedicated type.
       /// Their empty-input and parsing-failure replies match the other writers.
       /// </summary>
       [WebMethod]
       public string InsertAutoreport(string XMLRootClassXml)
       {
           if (XMLRootClassXml != "")
           {
               XMLRootClass xMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
               if (xMLRootClass != null)
               {
                   return ScService.InsertAutoreport(xMLRootClass);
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
       /// All filters, including Showall, are forwarded unchanged. A null reply becomes an empty
       /// AutoreportInfo element.
       /// </summary>
       [WebMethod]
       public string GetAutoreport(int AutoReportID, string Name, string Dispalyname, bool IsActive, string Tagfield, string Tagfield1,
           int Tagfield2, int Tagfield3, bool Showall)
       {
           return ScService.GetAutoreport(AutoReportID, Name, Dispalyname, IsActive, Tagfield, Tagfield1,
           Tagfield2, Tagfield3, Showall) ?? "<AutoreportInfo></AutoreportInfo>";
       }
       /// <summary>
       /// This uses the same XMLRootClass binding and checks as InsertAutoreport.
       /// </summary>
       [WebMethod]
       public string InsertFavoriteModule(string XMLRootClassXml)
       {
           if (XMLRootClassXml != "")
           {
               XMLRootClass xMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
               if (xMLRootClass != null)
               {
                   return ScService.InsertFavoriteModule(xMLRootClass);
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
       /// The method first runs the service job. It then gzip-compresses each bak file in the
       /// LocalDataFilePath folder and uploads the compressed copy to the DbBackupFtpUrl address.
       /// It returns "Success", or the message of the first exception raised while handling a file.
       /// Exceptions from the service job itself are not caught.
       /// </summary>
       [WebMethod]
       public string ExecuteJob()
       {
           ScService.ExecuteJob();

         
            #region
         // If the LocalDataFilePath setting is missing, the DirectoryInfo constructor below throws
         // ArgumentNullException. That happens outside the try, so the error ends the call instead
         // of being returned as a message.
         string sourceFilePath = System.Configuration.ConfigurationManager.AppSettings["LocalDataFilePath"];  
          string searchCriteria = "bak";  

    DirectoryInfo dir = new DirectoryInfo(sourceFilePath);  
    ArrayList fileList = new ArrayList();  

        try
        {
                // Files are handled one at a time, and each is compressed and uploaded before the
                // next starts. An exception partway leaves the earlier files already uploaded and
                // their compressed copies on disk.
                foreach (FileInfo fi in dir.GetFiles("*." + searchCriteria))
                {
                    // The compressed copy is written beside the source with its extension changed,
                    // so backup.bak becomes backup.zip. File.Create overwrites any existing file
                    // of that name. The content is GZip data from GZipStream.
                    FileStream outFile = File.Create(Path.ChangeExtension(Path.Combine(sourceFilePath, fi.Name), "zip"));
                    GZipStream compress = new GZipStream(outFile, CompressionMode.Compress);
                    FileStream sourceFile = new FileStream(Path.Combine(sourceFilePath, fi.Name), FileMode.Open, FileAccess.Read);
                    // The file is copied in 2048-byte chunks. Read returns 0 only at end of file,
                    // which ends the loop.
                    byte[] buffer = new byte[2048];
                    int read = sourceFile.Read(buffer, 0, buffer.Length);
                    while (read > 0)
                    {
                        compress.Write(buffer, 0, read);
                        read = sourceFile.Read(buffer, 0, buffer.Length);
                    }
                    // Closing the GZipStream writes its final compressed block and also closes
                    // outFile, which it owns. This must happen before the compressed file is
                    // reopened below, or the upload would read an incomplete file.
                    compress.Close();
                    sourceFile.Close();
                    #region ftp
                    // The sourceFile variable is reused to read the finished compressed file for
                    // the upload.
                    sourceFile = File.Open(Path.ChangeExtension(Path.Combine(sourceFilePath, fi.Name), "zip"), FileMode.Open, FileAccess.Read);
                    // The target address is the DbBackupFtpUrl setting with the compressed file
                    // name appended by plain string concatenation, so the setting must end with a
                    // path separator.
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["DbBackupFtpUrl"] + Path.ChangeExtension(fi.Name, "zip"));
                    request.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
                    // STOR stores the file on the server. KeepAlive false closes the control
                    // connection after this request. UseBinary sends the bytes without text
                    // conversion, which compressed data needs.
                    request.Method = "STOR";
                    request.KeepAlive = false;
                    // ContentLength is set to the compressed file's full size in bytes before any
                    // of it is read.
                    request.ContentLength = sourceFile.Length;
                    request.UseBinary = true;

                    // GetRequestStream opens the data connection. Bytes written to the stream form
                    // the upload, and closing it ends the transfer.
                    Stream requestStream = request.GetRequestStream();
                    int buflen = 2048;
                    byte[] RequestBuffer = new byte[buflen];
                    // This loop uses the same 2048-byte chunking as compression, ending when Read
                    // returns 0.
                    read = sourceFile.Read(RequestBuffer, 0, buflen);
                    int d = 0;
                    while (read != 0)
                    {
                        requestStream.Write(RequestBuffer, 0, read);
                        read = sourceFile.Read(RequestBuffer, 0, buflen);
                        d = d + 1;
                    }
                    requestStream.Close();
                    sourceFile.Close();
                    #endregion
                }
        }
        catch (Exception ex)  
        {  
            // The exception's message text is returned as the result, so callers must compare the
            // reply with "Success" to detect a failure.
            return ex.Message;  
        }  
        // Reached when every matched file has been handled without an exception, including when
        // the folder holds no bak files.
        return "Success";  
#endregion
       }
       #endregion
       
       /// <summary>
       /// Empty time strings become 1900-01-01 before parsing. Day and Date stay strings, the other
       /// filters are forwarded unchanged, and a null reply becomes an empty AutoreportInfo
       /// element.
       /// </summary>
       [WebMethod]
       public string GetReportTemplate(int ReportMaillistTemplateID, string Name, string Dispalyname, bool IsActive, string strFromAutoReportMailTime, string strToAutoReportMailTime, int ReportingTypeID, string Day, string Date , int Count , int SequenceNo , string Tagfield, string Tagfield1, int Tagfield2, bool Showall)
       {
           if (strFromAutoReportMailTime == "")
           {
               strFromAutoReportMailTime = "1900-01-01";
           }
           if (strToAutoReportMailTime == "")
           {
               strToAutoReportMailTime = "1900-01-01";
           }
           // Parsing uses the server's current culture. An unreadable non-empty value throws
           // before the service is called.
           DateTime FromAutoReportMailTime = Convert.ToDateTime(strFromAutoReportMailTime);
           DateTime ToAutoReportMailTime = Convert.ToDateTime(strToAutoReportMailTime);
           return ScService.GetReportTemplate(ReportMaillistTemplateID, Name, Dispalyname, IsActive, FromAutoReportMailTime, ToAutoReportMailTime,
               ReportingTypeID, Day, Date, Count, SequenceNo, Tagfield, Tagfield1, Tagfield2, Showall) ?? "<AutoreportInfo></AutoreportInfo>";
       }

       /// <summary>
       /// This uses the same XMLRootClass binding and empty-input and parsing-failure checks as
       /// InsertAutoreport.
       /// </summary>
       [WebMethod]
       public string InsertReportMailList(string XMLRootClassXml)
       {
           if (XMLRootClassXml != "")
           {
               XMLRootClass xMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
               if (xMLRootClass != null)
               {
                   return ScService.InsertReportMailList(xMLRootClass);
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
       /// Only the two time strings are changed, converted the same way as in GetReportTemplate.
       /// All other arguments, including the ARTemp and Autoreport filters, are forwarded in order.
       /// A null reply becomes the same empty AutoreportInfo element used by GetAutoreport.
       /// </summary>
       [WebMethod]
       public string GetAutoReportMaillist(long AutoReportMailID, long AutoReportUserID,
           int ReportMaillistTemplateID, string ReportMaillistTemplate, int AutoReportID, string AutoReport, string strFromAutoReportMailTime,
           string strToAutoReportMailTime, int ReportingTypeID, string ReportingType, string Day, string Date, int Count, string EmailAddress,
           bool IsActive, int SequenceNo, string Tagfield, string Tagfield1, bool Showall, bool IsActiveAutoreport, string AutoreportName,
           string AutoreportDispalyname, bool ShowallAutoreport, bool IsActiveARTemp, string ARTempName, string ARTempDispalyname,
           bool ShowallARTemp, int UserID)
       {
           if (strFromAutoReportMailTime == "")
           {
               strFromAutoReportMailTime = "1900-01-01";
           }
           if (strToAutoReportMailTime == "")
           {
               strToAutoReportMailTime = "1900-01-01";
           }
           // A non-empty time string that cannot be parsed throws here, before the service is
           // called.
           DateTime FromAutoReportMailTime = Convert.ToDateTime(strFromAutoReportMailTime);
           DateTime ToAutoReportMailTime = Convert.ToDateTime(strToAutoReportMailTime);
           return ScService.GetAutoReportMaillist(AutoReportMailID, AutoReportUserID, ReportMaillistTemplateID, ReportMaillistTemplate, AutoReportID, AutoReport, FromAutoReportMailTime,
               ToAutoReportMailTime, ReportingTypeID, ReportingType, Day, Date, Count, EmailAddress, IsActive, SequenceNo, Tagfield, Tagfield1, Showall, IsActiveAutoreport, AutoreportName,
               AutoreportDispalyname, ShowallAutoreport, IsActiveARTemp, ARTempName, ARTempDispalyname,
               ShowallARTemp, UserID) ?? "<AutoreportInfo></AutoreportInfo>";
       }
}
