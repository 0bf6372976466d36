/*
 * Exposes school master-data operations as ASMX web methods, each a thin pass-through to ScService
 * that carries XML text both ways. Read methods forward their filter arguments unchanged and, when
 * the reply is null, substitute an empty root element, so a caller never receives null from them.
 * Insert and update methods take one XML string, answer xmlEmptyMsg for the empty string,
 * deserialize through SerializationUtil.Instance into a business entity, answer xmlParsingMsg when
 * that yields null, and otherwise return ScService's reply. Delete methods pass the key straight
 * through with no guard or fallback. Only GetInquiry reshapes its input, turning date text into
 * DateTime values before forwarding.
 */
using School.API.BusinessEntity;
using School.API.Framework;
using System;
using System.Web;
using System.Web.Services;


/// <summary>
/// Summary description for SchoolService
/// </summary>
public partial class SchoolService : System.Web.Services.WebService
{
    #region Supporting
    /// <summary>
    /// All eight arguments, including UserType and the five Search slots, go to ScService in the
    /// same order; this wrapper adds no validation or defaults of its own.
    /// </summary>
    [WebMethod()]
    public string GetReceipttype(int ReceipttypeID, string Receipttype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string result = ScService.GetReceipttype(ReceipttypeID, Receipttype, UserType, Search1, Search2, Search3, Search4, Search5);
        // Only null is swapped for the empty element; an empty string or any other non-null reply
        // is returned unchanged, so callers that parse the result should still be ready for that
        // case.
        if (result != null)
            return result;
        return "<Receipttypes></Receipttypes>";
    }

    /// <summary>
    /// Follows the GetReceipttype pattern, with Refundtypes as the fallback root and the refund
    /// type ID and name as leading filters.
    /// </summary>
    [WebMethod()]
    public string GetRefundtype(int RefundTypeID, string RefundType, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string result = ScService.GetRefundtype(RefundTypeID, RefundType, UserType, Search1, Search2, Search3, Search4, Search5);
        if (result != null)
            return result;
        return "<Refundtypes></Refundtypes>";
    }

    /// <summary>
    /// Tagfield1 sits between the status name and UserType in both the signature and the forwarded
    /// call; all the string parameters share one type, so a reordering here would still compile and
    /// silently shift every filter.
    /// </summary>
    [WebMethod()]
    public string GetRefundrequeststatus(int RefundRequeststatusID, string RefundRequeststatus, string Tagfield1, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string result = ScService.GetRefundrequeststatus(RefundRequeststatusID, RefundRequeststatus, Tagfield1, UserType, Search1, Search2, Search3, Search4, Search5);
        if (result != null)
            return result;
        // The fallback root is Status rather than a plural of the method name, so a client
        // matching on the root element must expect this name.
        return "<Status></Status>";
    }

    /// <summary>
    /// Showdebitaccount and Showcreditaccount are forwarded as independent flags, so all four
    /// true/false combinations reach ScService.GetAccount unchanged.
    /// </summary>
    [WebMethod()]
    public string GetAccount(int AccountID, string Account, bool Showdebitaccount, bool Showcreditaccount, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string result = ScService.GetAccount(AccountID, Account, Showdebitaccount, Showcreditaccount, UserType, Search1, Search2, Search3, Search4, Search5);
        if (result != null)
            return result;
        return "<Accounts></Accounts>";
    }

    /// <summary>
    /// The school year ID is the only filter, so the lookup is driven entirely by that one value.
    /// </summary>
    [WebMethod()]
    public string GetAutonumber(int SchoolyearID)
    {
        string result = ScService.GetAutonumber(SchoolyearID);
        if (result != null)
            return result;
        return "<Autonumbers></Autonumbers>";
    }

    /// <summary>
    /// The empty string short-circuits to xmlEmptyMsg before any deserialization; a null argument
    /// is not equal to "" and so passes this check into the deserializer, as does whitespace-only
    /// text.
    /// </summary>
    [WebMethod()]
    public string InsertAutonumber(string AutonumberInfoXml)
    {
        if (AutonumberInfoXml != "")
        {
            // The explicit cast throws InvalidCastException if the deserializer returns an object
            // of another type; only a null result reaches the check below.
            AutonumberInfo objAutonumbInfo = (AutonumberInfo)SerializationUtil.Instance.Deserialize(AutonumberInfoXml, typeof(AutonumberInfo));
            // A null result is reported as unparseable input with xmlParsingMsg, and ScService is
            // not called at all.
            if (objAutonumbInfo != null)
            {
                return ScService.InsertAutonumber(objAutonumbInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string UpdateAutonumber(string AutonumberInfoXml)
    {
        if (AutonumberInfoXml != "")
        {
            // Deserializes into AutonumberIns, not the AutonumberInfo type InsertAutonumber uses,
            // so update XML must follow AutonumberIns's layout even though the parameter name
            // matches the insert method's.
            AutonumberIns objAutonumbInfo = (AutonumberIns)SerializationUtil.Instance.Deserialize(AutonumberInfoXml, typeof(AutonumberIns));
            if (objAutonumbInfo != null)
            {
                return ScService.UpdateAutonumber(objAutonumbInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    /// <summary>
    /// The ID is a byte, so only 0 through 255 can be passed; there is no name filter, only
    /// UserType and the five Search slots.
    /// </summary>
    [WebMethod()]
    public string GetInstrumentType(byte InstrumenttypeID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string result = ScService.GetInstrumentType(InstrumenttypeID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (result != null)
            return result;
        return "<Instrumenttypes></Instrumenttypes>";
    }    
   
    [WebMethod()]
    public string GetAdmissionstatusList(byte AdmissionstatusID, string Admissionstatus, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Same null-to-empty-root pattern, here with a byte status ID and the status text as
        // leading filters.
        string result = ScService.GetAdmissionstatusList(AdmissionstatusID, Admissionstatus, UserType, Search1, Search2, Search3, Search4, Search5);
        if (result != null)
            return result;
        return "<Admissionstatuses></Admissionstatuses>";
    }

    /// <summary>
    /// Takes only an ID and a source name, with no UserType or Search slots, and shares its
    /// fallback root with GetInquirySourcemap.
    /// </summary>
    [WebMethod()]
    public string GetInquirysource(byte InquirysourceID, string Sourcename)
    {
        string result = ScService.GetInquirysource(InquirysourceID, Sourcename);
        if (result != null)
            return result;
        return "<Inquirysources></Inquirysources>";
    }

    /// <summary>
    /// Country sits at the top of a lookup chain: State filters by CountryID, City by StateID, and
    /// Area by CityID, each parent key typed to match the ID of the level above (byte, short, int).
    /// </summary>
    [WebMethod()]
    public string GetCountry(byte CountryID, string Name)
    {
        string result = ScService.GetCountry(CountryID, Name);
        if (result != null)
            return result;
        return "<Countries></Countries>";
    }

    [WebMethod()]
    public string GetState(short StateID, string Name, byte CountryID)
    {
        // CountryID is a byte here to match GetCountry's key, so a country ID above 255 cannot be
        // sent.
        string result = ScService.GetState(StateID, Name, CountryID);
        if (result != null)
            return result;
        return "<States></States>";
    }

    [WebMethod()]
    public string GetCity(int CityID, string Name, short StateID)
    {
        // StateID is a short to match GetState's key type.
        string result = ScService.GetCity(CityID, Name, StateID);
        if (result != null)
            return result;
        return "<Cities></Cities>";
    }

    [WebMethod()]
    public string GetArea(int AreaID, string Name, int CityID)
    {
        // Both the area ID and its parent CityID are int, matching GetCity's key.
        string result = ScService.GetArea(AreaID, Name, CityID);
        if (result != null)
            return result;
        return "<Areas></Areas>";
    }

    [WebMethod()]
    public string GetReligion(byte ReligionID, string Name)
    {
        // Two-argument lookup like GetCountry, with Religions as the fallback root.
        string result = ScService.GetReligion(ReligionID, Name);
        if (result != null)
            return result;
        return "<Religions></Religions>";
    }

    [WebMethod()]
    public string GetStudentType(byte StudenttypeID, string Name, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // The student type ID is a byte here; the delete method below takes a short.
        string result = ScService.GetStudentType(StudenttypeID, Name, UserType, Search1, Search2, Search3, Search4, Search5);
        if (result != null)
            return result;
        return "<Studenttypes></Studenttypes>";
    }

    [WebMethod()]
    public string InsertStudentType(string StudentTypeInfoXml)
    {
        if (StudentTypeInfoXml != "")
        {
            // Parsing mirrors the other insert methods; the parsed StudentTypeInfo goes to
            // ScService only when it is non-null.
            StudentTypeInfo objStudentTypeInfo = (StudentTypeInfo)SerializationUtil.Instance.Deserialize(StudentTypeInfoXml, typeof(StudentTypeInfo));
            if (objStudentTypeInfo != null)
            {
                return ScService.InsertStudentType(objStudentTypeInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string UpdateStudentType(string StudentTypeInfoXml)
    {
        if (StudentTypeInfoXml != "")
        {
            // Update reuses the same StudentTypeInfo type as insert, so one XML shape serves both
            // operations.
            StudentTypeInfo objStudentTypeInfo = (StudentTypeInfo)SerializationUtil.Instance.Deserialize(StudentTypeInfoXml, typeof(StudentTypeInfo));
            if (objStudentTypeInfo != null)
            {
                return ScService.UpdateStudentType(objStudentTypeInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string DeleteStudentType(short StudenttypeID)
    {
        // Returns ScService's reply directly, with no null fallback and no range check on the ID,
        // unlike the read methods.
        return ScService.DeleteStudentType(StudenttypeID);
    }

    #endregion Supporting

    #region School
    [WebMethod()]
    public string GetSchool(int SchoolID, string SchoolCode, string Schoolname, string Address, string Website, string EstablishDate, bool Exactsearch, bool WithActiveYear)
    {
        // EstablishDate is forwarded as text without conversion, unlike GetInquiry's dates;
        // Exactsearch and WithActiveYear are passed on as given.
        string result = ScService.GetSchool(SchoolID, SchoolCode, Schoolname, Address, Website, EstablishDate, Exactsearch, WithActiveYear);
        if (result != null)
            return result;
        return "<Schools></Schools>";
    }

    [WebMethod()]
    public string InsertSchool(string SchoolInfoXml)
    {
        if (SchoolInfoXml != "")
        {
            // Same empty-check, deserialize and null-check sequence as the other insert methods,
            // using SchoolInfo.
            SchoolInfo objSchoolInfo = (SchoolInfo)SerializationUtil.Instance.Deserialize(SchoolInfoXml, typeof(SchoolInfo));
            if (objSchoolInfo != null)
            {
                return ScService.InsertSchool(objSchoolInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string UpdateSchool(string SchoolInfoXml)
    {
        if (SchoolInfoXml != "")
        {
            // Update parses into the same SchoolInfo type as insert.
            SchoolInfo objSchoolInfo = (SchoolInfo)SerializationUtil.Instance.Deserialize(SchoolInfoXml, typeof(SchoolInfo));
            if (objSchoolInfo != null)
            {
                return ScService.UpdateSchool(objSchoolInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string DeleteSchool(int SchoolID)
    {
        // The school ID is forwarded as is and whatever ScService returns, including null, reaches
        // the caller.
        return ScService.DeleteSchool(SchoolID);
    }
    #endregion School

    #region Academic Year

    [WebMethod()]
    public string GetAcademicYear(int AcademicYearID, string AcademicYearCode, string FromDate, string ToDate,
                                string FinancialYearFromDate, string FinancialYearToDate, bool IsCurrent, bool Showall)
    {
        // All four date filters are forwarded as strings, without the empty-to-default
        // substitution GetInquiry applies.
        string result = ScService.GetAcademicYear(AcademicYearID, AcademicYearCode, FromDate, ToDate, 
                            FinancialYearFromDate, FinancialYearToDate, IsCurrent, Showall);
        if (result != null)
            return result;
        return "<AcademicYears></AcademicYears>";
    }

    [WebMethod()]
    public string InsertAcademicYear(string AcademicYearInfoXml)
    {
        if (AcademicYearInfoXml != "")
        {
            // Parsed into AcademicYearInfo, the same type UpdateAcademicYear uses.
            AcademicYearInfo objAcademicYearInfo = (AcademicYearInfo)SerializationUtil.Instance.Deserialize(AcademicYearInfoXml, typeof(AcademicYearInfo));
            if (objAcademicYearInfo != null)
            {
                return ScService.InsertAcademicYear(objAcademicYearInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string UpdateAcademicYear(string AcademicYearInfoXml)
    {
        if (AcademicYearInfoXml != "")
        {
            AcademicYearInfo objAcademicYearInfo = (AcademicYearInfo)SerializationUtil.Instance.Deserialize(AcademicYearInfoXml, typeof(AcademicYearInfo));
            if (objAcademicYearInfo != null)
            {
                return ScService.UpdateAcademicYear(objAcademicYearInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string DeleteAcademicYear(int AcademicYearID)
    {
        // No fallback; the reply is returned exactly as ScService gives it.
        return ScService.DeleteAcademicYear(AcademicYearID);
    }

    [WebMethod()]
    public string GetAcademicYearInfo(int SchoolyearID)
    {
        // Uses the AcademicYears fallback root, the same as GetAcademicYear, so an empty answer
        // from either method looks identical to a caller.
        string result = ScService.GetAcademicYearInfo(SchoolyearID);
        if (result != null)
            return result;
        return "<AcademicYears></AcademicYears>";
    }
    #endregion Academic Year

    #region SchoolYear Board

    [WebMethod()]
    public string GetSchoolYearBoard(int SchoolyearID, bool Mapped, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Mapped is forwarded unchanged alongside the school year; the fallback root Boards is
        // shared with GetBoard.
        string result = ScService.GetSchoolYearBoard(SchoolyearID, Mapped, UserType, Search1, Search2, Search3, Search4, Search5);
        if (result != null)
            return result;
        return "<Boards></Boards>";
    }

    [WebMethod()]
    public string GetBoard(int BoardID, string Boardname, bool Exactsearch)
    {
        // Exactsearch is passed on together with the board name; there are no UserType or Search
        // slots here.
        string result = ScService.GetBoard(BoardID, Boardname, Exactsearch);
        if (result != null)
            return result;
        return "<Boards></Boards>";
    }

    [WebMethod()]
    public string InsertBoard(string BoardInfoXml)
    {
        if (BoardInfoXml != "")
        {
            // BoardInfo is the entity type for both insert and update.
            BoardInfo objBoardInfo = (BoardInfo)SerializationUtil.Instance.Deserialize(BoardInfoXml, typeof(BoardInfo));
            if (objBoardInfo != null)
            {
                return ScService.InsertBoard(objBoardInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string UpdateBoard(string BoardInfoXml)
    {
        if (BoardInfoXml != "")
        {
            BoardInfo objBoardInfo = (BoardInfo)SerializationUtil.Instance.Deserialize(BoardInfoXml, typeof(BoardInfo));
            if (objBoardInfo != null)
            {
                return ScService.UpdateBoard(objBoardInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string DeleteBoard(int BoardID)
    {
        // Key goes straight through; no null fallback.
        return ScService.DeleteBoard(BoardID);
    }

    #endregion SchoolYear Board

    #region Board Class
    
    #region Class
    [WebMethod()]
    public string GetBoardClass(int SchoolyearboardID, bool Mapped, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Keyed by a school-year-board ID, and its fallback root is the singular BoardClass.
        string result = ScService.GetBoardClass(SchoolyearboardID, Mapped, UserType, Search1, Search2, Search3, Search4, Search5);
        if (result != null)
            return result;
        return "<BoardClass></BoardClass>";
    }

    [WebMethod()]
    public string GetClass(int ClassID, string Classname, bool Exactsearch, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Unlike GetBoard, this lookup also takes UserType and the five Search slots after
        // Exactsearch.
        string result = ScService.GetClass(ClassID, Classname, Exactsearch, UserType, Search1, Search2, Search3, Search4, Search5);
        if (result != null)
            return result;
        return "<Classes></Classes>";
    }

    [WebMethod()]
    public string InsertClass(string ClassInfoXml)
    {
        if (ClassInfoXml != "")
        {
            // ClassInfo is shared by insert and update.
            ClassInfo objClassInfo = (ClassInfo)SerializationUtil.Instance.Deserialize(ClassInfoXml, typeof(ClassInfo));
            if (objClassInfo != null)
            {
                return ScService.InsertClass(objClassInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string UpdateClass(string ClassInfoXml)
    {
        if (ClassInfoXml != "")
        {
            ClassInfo objClassInfo = (ClassInfo)SerializationUtil.Instance.Deserialize(ClassInfoXml, typeof(ClassInfo));
            if (objClassInfo != null)
            {
                return ScService.UpdateClass(objClassInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string DeleteClass(int ClassID)
    {
        // Forwards the class ID with no fallback.
        return ScService.DeleteClass(ClassID);
    }

    #endregion Class
  
    #region Division

    [WebMethod()]
    public string GetBoardClassDivision(int BoardclassID, bool Mapped, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Keyed by a board-class ID with the Mapped flag; shares the Divisions fallback root with
        // GetDivision.
        string result = ScService.GetBoardClassDivision(BoardclassID, Mapped, UserType, Search1, Search2, Search3, Search4, Search5);
        if (result != null)
            return result;
        return "<Divisions></Divisions>";
    }

    [WebMethod()]
    public string GetDivision(int DivisionID, string Divisionname, string Tag1)
    {
        // Tag1 is forwarded as a third filter after the division name.
        string result = ScService.GetDivision(DivisionID, Divisionname, Tag1);
        if (result != null)
            return result;
        return "<Divisions></Divisions>";
    }

    [WebMethod()]
    public string InsertDivision(string DivisionInfoXml)
    {
        if (DivisionInfoXml != "")
        {
            // DivisionInfo is the entity type for both insert and update.
            DivisionInfo objDivisionInfo = (DivisionInfo)SerializationUtil.Instance.Deserialize(DivisionInfoXml, typeof(DivisionInfo));
            if (objDivisionInfo != null)
            {
                return ScService.InsertDivision(objDivisionInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string UpdateDivision(string DivisionInfoXml)
    {
        if (DivisionInfoXml != "")
        {
            DivisionInfo objDivisionInfo = (DivisionInfo)SerializationUtil.Instance.Deserialize(DivisionInfoXml, typeof(DivisionInfo));
            if (objDivisionInfo != null)
            {
                return ScService.UpdateDivision(objDivisionInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string DeleteDivision(int DivisionID)
    {
        // Returns ScService's reply unchanged.
        return ScService.DeleteDivision(DivisionID);
    }
    #endregion Division

    #region House

    [WebMethod()]
    public string GetHouse(int HouseID, string Housename)
    {
        // Two-argument lookup by ID and house name, with Houses as the fallback root.
        string result = ScService.GetHouse(HouseID, Housename);
        if (result != null)
            return result;
        return "<Houses></Houses>";
    }

    [WebMethod()]
    public string InsertHouse(string HouseInfoXml)
    {
        if (HouseInfoXml != "")
        {
            // HouseInfo is shared by insert and update.
            HouseInfo objHouseInfo = (HouseInfo)SerializationUtil.Instance.Deserialize(HouseInfoXml, typeof(HouseInfo));
            if (objHouseInfo != null)
            {
                return ScService.InsertHouse(objHouseInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string UpdateHouse(string HouseInfoXml)
    {
        if (HouseInfoXml != "")
        {
            HouseInfo objHouseInfo = (HouseInfo)SerializationUtil.Instance.Deserialize(HouseInfoXml, typeof(HouseInfo));
            if (objHouseInfo != null)
            {
                return ScService.UpdateHouse(objHouseInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string DeleteHouse(int HouseID)
    {
        // No null fallback for the delete reply.
        return ScService.DeleteHouse(HouseID);
    }
    #endregion House

    #region Term

    [WebMethod()]
    public string GetTerm(int TermID, string Termname, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Same pattern as GetStudentType, with an int term ID and Terms as the fallback root.
        string result = ScService.GetTerm(TermID, Termname, UserType, Search1, Search2, Search3, Search4, Search5);
        if (result != null)
            return result;
        return "<Terms></Terms>";
    }

    [WebMethod()]
    public string InsertTerm(string TermInfoXml)
    {
        if (TermInfoXml != "")
        {
            // TermInfo is shared by insert and update.
            TermInfo objTermInfo = (TermInfo)SerializationUtil.Instance.Deserialize(TermInfoXml, typeof(TermInfo));
            if (objTermInfo != null)
            {
                return ScService.InsertTerm(objTermInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string UpdateTerm(string TermInfoXml)
    {
        if (TermInfoXml != "")
        {
            TermInfo objTermInfo = (TermInfo)SerializationUtil.Instance.Deserialize(TermInfoXml, typeof(TermInfo));
            if (objTermInfo != null)
            {
                return ScService.UpdateTerm(objTermInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string DeleteTerm(int TermID)
    {
        // The term ID is forwarded without checks.
        return ScService.DeleteTerm(TermID);
    }

    #endregion Term

    #endregion Board Class

    #region Subject

    #region Subject Type
    [WebMethod()]
    public string GetSubjectType(short SubjectTypeID)
    {
        // Takes only the short subject type ID, with no name or search filters.
        string result = ScService.GetSubjectType(SubjectTypeID);
        if (result != null)
            return result;
        return "<Subjecttypes></Subjecttypes>";
    }

    [WebMethod()]
    public string InsertSubjectType(string SubjectTypeInfoXml)
    {
        if (SubjectTypeInfoXml != "")
        {
            // SubjectTypeInfo is shared by insert and update.
            SubjectTypeInfo objSubjectTypeInfo = (SubjectTypeInfo)SerializationUtil.Instance.Deserialize(SubjectTypeInfoXml, typeof(SubjectTypeInfo));
            if (objSubjectTypeInfo != null)
            {
                return ScService.InsertSubjectType(objSubjectTypeInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string UpdateSubjectType(string SubjectTypeInfoXml)
    {
        if (SubjectTypeInfoXml != "")
        {
            SubjectTypeInfo objSubjectTypeInfo = (SubjectTypeInfo)SerializationUtil.Instance.Deserialize(SubjectTypeInfoXml, typeof(SubjectTypeInfo));
            if (objSubjectTypeInfo != null)
            {
                return ScService.UpdateSubjectType(objSubjectTypeInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string DeleteSubjectType(short SubjectTypeID)
    {
        // Short ID forwarded as is; no fallback.
        return ScService.DeleteSubjectType(SubjectTypeID);
    }
    #endregion Subject Type

    #region Subject

    [WebMethod()]
    public string GetSubject(short SubjectID, short ParentSubjectID, short SubjectTypeID, string Subjectname, bool Exactsearch,
                                string BoardID, string ClassID, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // BoardID and ClassID arrive as strings here while other methods take them as int, and
        // they are forwarded as text; ParentSubjectID and SubjectTypeID are short keys passed in
        // order.
        string result = ScService.GetSubject(SubjectID, ParentSubjectID, SubjectTypeID, Subjectname, Exactsearch, BoardID, ClassID, Search1, Search2, Search3, Search4, Search5);
        if (result != null)
            return result;
        return "<Subjects></Subjects>";
    }

    [WebMethod()]
    public string InsertSubject(string SubjectInfoXml)
    {
        if (SubjectInfoXml != "")
        {
            // SubjectInfo is shared by insert and update.
            SubjectInfo objSubjectInfo = (SubjectInfo)SerializationUtil.Instance.Deserialize(SubjectInfoXml, typeof(SubjectInfo));
            if (objSubjectInfo != null)
            {
                return ScService.InsertSubject(objSubjectInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string UpdateSubject(string SubjectInfoXml)
    {
        if (SubjectInfoXml != "")
        {
            SubjectInfo objSubjectInfo = (SubjectInfo)SerializationUtil.Instance.Deserialize(SubjectInfoXml, typeof(SubjectInfo));
            if (objSubjectInfo != null)
            {
                return ScService.UpdateSubject(objSubjectInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string DeleteSubject(short SubjectID)
    {
        // Reply returned unchanged.
        return ScService.DeleteSubject(SubjectID);
    }

    #endregion Subject

    #endregion Subject

    #region Inquiry

    #region Basic
    [WebMethod()]
    public string GetInquiry(long InquiryID, int SchoolyearID, string InquiryNo, string Referencenumber, string Firstname, string Lastname, int SchoolID, 
        int AcademicYearID, int BoardID, int ClassID, bool Showall, string Kitnumber, string FromDateofbirth, string ToDateofbirth, 
        string Area, string Pincode, string Residenceno, string Mobileno, string Email, string Attendedstartdate, string Attendedenddate, 
        byte AdmissionStatusID, bool InquirywithKit, bool InquirywithoutKit, byte InquirysourceID, string InquiryForAcademicYear, 
        int InqForSchId, int InqForId, int ContactModeId, string Tagfield, string Tagfield1)
    {
        // Each blank date filter is replaced with 1900-01-01 so the conversions below get
        // parseable text; a null argument is not caught by these checks, and Convert.ToDateTime
        // turns a null string into DateTime.MinValue.
        if (Attendedstartdate == "") { Attendedstartdate = "1900-01-01"; }
        if (Attendedenddate == "") { Attendedenddate = "1900-01-01"; }
        if (FromDateofbirth == "") { FromDateofbirth = "1900-01-01"; }
        if (ToDateofbirth == "") { ToDateofbirth = "1900-01-01"; }
      
        // Conversion uses the current culture; the substituted yyyy-MM-dd text parses the same
        // everywhere, but caller text in another layout can throw FormatException before ScService
        // is called. Example: Attendedstartdate "" becomes "1900-01-01" and then midnight on 1
        // January 1900.
        var Attendedstartdates = Convert.ToDateTime(Attendedstartdate);
        var Attendedenddates = Convert.ToDateTime(Attendedenddate);
        var FromDateofbirths = Convert.ToDateTime(FromDateofbirth);
        var ToDateofbirths = Convert.ToDateTime(ToDateofbirth);

        // Argument order matches this method's own parameter list, with the four date strings
        // replaced in place by their DateTime values.
        string result = ScService.GetInquiry(InquiryID, SchoolyearID, InquiryNo, Referencenumber, Firstname, Lastname, SchoolID, AcademicYearID,
            BoardID, ClassID, Showall, Kitnumber, FromDateofbirths, ToDateofbirths, Area, Pincode, Residenceno, Mobileno, Email, Attendedstartdates, 
            Attendedenddates, AdmissionStatusID, InquirywithKit, InquirywithoutKit, InquirysourceID, InquiryForAcademicYear, InqForSchId, 
            InqForId, ContactModeId, Tagfield, Tagfield1);
        if (result != null)
            return result;
        return "<Inquiries></Inquiries>";
    }

    [WebMethod()]
    public string InsertInquiry(string InquiryInfoXml)
    {
        if (InquiryInfoXml != "")
        {
            // InquiryInfo is the entity type for both insert and update.
            InquiryInfo objInquiryInfo = (InquiryInfo)SerializationUtil.Instance.Deserialize(InquiryInfoXml, typeof(InquiryInfo));
            if (objInquiryInfo != null)
            {
                return ScService.InsertInquiry(objInquiryInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string UpdateInquiry(string InquiryInfoXml)
    {
        if (InquiryInfoXml != "")
        {
            InquiryInfo objInquiryInfo = (InquiryInfo)SerializationUtil.Instance.Deserialize(InquiryInfoXml, typeof(InquiryInfo));
            if (objInquiryInfo != null)
            {
                return ScService.UpdateInquiry(objInquiryInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    [WebMethod()]
    public string DeleteInquiry(long InquiryID)
    {
        // The long inquiry ID is forwarded with no fallback.
        return ScService.DeleteInquiry(InquiryID);
    }

    #endregion Basic

    #region Supporting

    [WebMethod()]
    public string GetInquirySourcemap(long InquiryID)
    {
        // Keyed by inquiry, yet it returns the same Inquirysources fallback root as
        // GetInquirysource.
        string result = ScService.GetInquirySourcemap(InquiryID);
        if (result != null)
            return result;
        return "<Inquirysources></Inquirysources>";
    }

    [WebMethod()]
    public string GetSiblingDetails(long InquiryID)
    {
        // Sibling records for one inquiry, with InquirySiblingDetail as the fallback root.
        string result = ScService.GetSiblingDetails(InquiryID);
        if (result != null)
            return result;
        return "<InquirySiblingDetail></InquirySiblingDetail>";
    }

    [WebMethod()]
    public string GetContactModeDetails(long InquiryID)
    {
        // Contact-mode records for one inquiry, with InquiryContactModeDetails as the fallback
        // root.
        string result = ScService.GetContactModeDetails(InquiryID);
        if (result != null)
            return result;
        return "<InquiryContactModeDetails></InquiryContactModeDetails>";
    }
    #endregion Supporting

    #endregion Inquiry

    #region Student

    [WebMethod()]
    public string GetClassStudent(int BoardclassdivisionID, long AdmissionID, string EnrollmentNo, int SchoolyearID, int DivisionID,
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Eleven filters, from the board-class-division ID through the five Search slots, are
        // forwarded in order; a null reply becomes an empty Students element.
        string result = ScService.GetClassStudent(BoardclassdivisionID, AdmissionID, EnrollmentNo, SchoolyearID, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (result != null)
            return result;
        return "<Students></Students>";
    }
    #endregion Student

}
