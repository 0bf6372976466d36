/*
 * Exposes school-administration operations, nearly all of which pass their arguments straight to
 * one SchoolDalc object and return its string result unchanged. That object is created in the
 * constructor and shared by every method of the service instance. A few lookups replace empty date
 * strings with a fixed default before forwarding. UpdateAutonumber, InsertInquiry and
 * UpdateInquiry make several data-layer calls inside one TransactionScope. They stop at the first
 * call that reports -1 and complete the scope only when every call succeeded, so writes made in
 * that ambient transaction are rolled back on failure. Native entry points from RTSLink.dll are
 * also declared for the class.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Runtime.InteropServices;
using School.API.BusinessEntity;
using School.API.DataAccess;
using System.Transactions;
namespace School.API.BusinessService
{
    public partial class SchoolService
    {
        /// <summary>
        /// Data-access object used by every method below. Each SchoolService instance builds its
        /// own in the constructor, so no state in it is shared between service instances.
        /// </summary>
        SchoolDalc scDalc;
        string xmlResult;

        #region RTSLink Functions

        /// <summary>
        /// Platform-invoke declarations for RTSLink.dll. SetLastError = true makes the runtime keep
        /// the native error code, so Marshal.GetLastWin32Error can read it right after a call.
        /// </summary>
        [DllImport("RTSLink.dll", SetLastError = true)]
        static extern int Open();

        /// <summary>
        /// The managed string is marshaled to a native string for the duration of the call only.
        /// The int result is handed back as returned by the library.
        /// </summary>
        [DllImport("RTSLink.dll", SetLastError = true)]
        static extern int Send(string tallyXML);

        /// <summary>
        /// With default marshaling, the runtime copies the returned native string into a managed
        /// string and then frees the native buffer with CoTaskMemFree. The library must therefore
        /// allocate the buffer in a way that call can release.
        /// </summary>
        [DllImport("RTSLink.dll", SetLastError = true)]
        static extern string ResponseText();
        #endregion
        /// <summary>
        /// Every public method relies on scDalc, so it must be created here before any of them
        /// runs.
        /// </summary>
        public SchoolService()
        {
            scDalc = new SchoolDalc();
        }

        public string RenderTest()
        {
            return scDalc.RenderTest();
        }

        /// <summary>
        /// Returns the web server's local clock, not the database server's or the caller's.
        /// </summary>
        public DateTime GetServerdate()
        {
            return DateTime.Now;
        }
       
        /// <summary>
        /// Like most members of this class, this method adds no checks of its own. Arguments reach
        /// the data layer in the same order, and its string result, including any error text, goes
        /// back to the caller as is.
        /// </summary>
        public string GetReceipttype(int ReceipttypeID, string Receipttype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetReceipttype(ReceipttypeID, Receipttype, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        public string GetRefundtype(int RefundTypeID, string RefundType, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetRefundtype(RefundTypeID, RefundType, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        public string GetRefundrequeststatus(int RefundRequeststatusID, string RefundRequeststatus, string Tagfield1, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetRefundrequeststatus(RefundRequeststatusID, RefundRequeststatus, Tagfield1, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// The two booleans are forwarded separately, so callers can ask for debit accounts, credit
        /// accounts, both, or neither.
        /// </summary>
        public string GetAccount(int AccountID, string Account, bool Showdebitaccount, bool Showcreditaccount, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetAccount(AccountID, Account, Showdebitaccount, Showcreditaccount, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        public string GetAutonumber(int SchoolyearID)
        {
            return scDalc.GetAutonumber(SchoolyearID);
        }

        /// <summary>
        /// The item's own SchoolyearID and CreatedBy are sent here. UpdateAutonumber instead
        /// overwrites them from its envelope object.
        /// </summary>
        public string InsertAutonumber(AutonumberInfo objAutonumberInfo)
        {
            return scDalc.InsertAutonumber(objAutonumberInfo.SchoolyearID, objAutonumberInfo.Autonumberttype, objAutonumberInfo.Prefix, objAutonumberInfo.LastID, objAutonumberInfo.Continuepreviousyear, objAutonumberInfo.PreviousschoolyearID, objAutonumberInfo.CreatedBy);
        }

        /// <summary>
        /// Updates each autonumber item in one transaction. The SchoolyearID and CreatedBy of the
        /// envelope win over those on each item. The Autonumberttype field is not passed on update,
        /// so this path cannot change it.
        /// </summary>
        public string UpdateAutonumber(AutonumberIns objAutonumberIns)
        {
            int ErrValue;
            string ResultValue = "";
            // The timeout is TimeSpan.FromDays(0), which is zero. For TransactionScope, a zero
            // timeout means no scope-level timeout, within the machine-wide maximum.
            using (TransactionScope Scope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (AutonumberInfo objAutonumberInfo in objAutonumberIns.Items)
                {
                    // Each item is changed in place, so after the call the caller's items carry
                    // the envelope's SchoolyearID and CreatedBy.
                    objAutonumberInfo.SchoolyearID = objAutonumberIns.SchoolyearID;
                    objAutonumberInfo.CreatedBy = objAutonumberIns.CreatedBy;

                    ResultValue = scDalc.UpdateAutonumber(objAutonumberInfo.AutonumberID, objAutonumberInfo.Prefix, objAutonumberInfo.LastID, objAutonumberInfo.Continuepreviousyear, objAutonumberInfo.PreviousschoolyearID, objAutonumberInfo.CreatedBy, out ErrValue);
                    // Leaving the using block without Complete disposes the scope and aborts the
                    // transaction. Updates already made for earlier items are undone along with
                    // this one.
                    if (ErrValue == -1)
                    {
                        return ResultValue;
                    }
                }
                // Complete is reached only after every item reported something other than -1. With
                // an empty Items list it is reached immediately, and the method returns an empty
                // string.
                Scope.Complete();
            }
            // On success, only the last item's result string is returned. Results from earlier
            // items are overwritten in the loop.
            return ResultValue;
        }

        /// <summary>
        /// These IDs are byte-typed, so only values 0 to 255 can be requested. A caller passing a
        /// larger number must convert it first.
        /// </summary>
        public string GetInstrumentType(byte InstrumenttypeID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetInstrumentType(InstrumenttypeID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        public string GetAdmissionstatusList(byte AdmissionstatusID, string Admissionstatus, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetAdmissionstatusList(AdmissionstatusID, Admissionstatus, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        public string GetInquirysource(byte InquirysourceID, string Sourcename)
        {
            return scDalc.GetInquirysource(InquirysourceID, Sourcename);
        }

        public string GetCountry(byte CountryID, string Name)
        {
            return scDalc.GetCountry(CountryID, Name);
        }

        /// <summary>
        /// Location lookups form a chain in which each level filters by its parent's ID. Key widths
        /// grow along the way: Country byte, State Int16, City int, Area int.
        /// </summary>
        public string GetState(Int16 StateID, string Name, byte CountryID)
        {
            return scDalc.GetState(StateID, Name, CountryID);
        }

        public string GetCity(int CityID, string Name, Int16 StateID)
        {
            return scDalc.GetCity(CityID, Name, StateID);
        }

        public string GetArea(int AreaID, string Name, int CityID)
        {
            return scDalc.GetArea(AreaID, Name, CityID);
        }

        public string GetReligion(byte ReligionID, string Name)
        {
            return scDalc.GetReligion(ReligionID, Name);
        }

        public string GetStudentType(byte StudenttypeID, string Name, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudentType(StudenttypeID, Name, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Only Name and CreatedBy are sent. The type ID is left for the data layer to produce.
        /// </summary>
        public string InsertStudentType(StudentTypeInfo objStudentTypeInfo)
        {
            return scDalc.InsertStudentType(objStudentTypeInfo.Name, objStudentTypeInfo.CreatedBy);
        }

        public string UpdateStudentType(StudentTypeInfo objStudentTypeInfo)
        {
            return scDalc.UpdateStudentType(objStudentTypeInfo.StudenttypeID, objStudentTypeInfo.Name, objStudentTypeInfo.CreatedBy);
        }

        /// <summary>
        /// The ID here is Int16, while GetStudentType takes a byte. An ID above 255 can be deleted
        /// but not looked up by ID.
        /// </summary>
        public string DeleteStudentType(Int16 StudenttypeID)
        {
            return scDalc.DeleteStudentType(StudenttypeID);
        }

        /// <summary>
        /// Empty strings are the only values replaced. A null or whitespace EstablishDate reaches
        /// the data layer unchanged.
        /// </summary>
        public string GetSchool(int SchoolID, string SchoolCode, string Schoolname, string Address, string Website, string EstablishDate, bool Exactsearch, bool WithActiveYear)
        {
            // For example, a caller sending "" gets the lookup run with "1/1/1900" in its place.
            // Any other text, valid date or not, is forwarded as given.
            if (EstablishDate == "")
            {
                EstablishDate = "1/1/1900";
            }

            return scDalc.GetSchool(SchoolID, SchoolCode, Schoolname, Address, Website, EstablishDate, Exactsearch, WithActiveYear);
        }

        public string InsertSchool(SchoolInfo objSchoolInfo)
        {
            return scDalc.InsertSchool(objSchoolInfo.Schoolname, objSchoolInfo.Schoolcode, objSchoolInfo.Address, objSchoolInfo.EstablishDate, objSchoolInfo.Website, objSchoolInfo.CreatedBy);
        }

        public string UpdateSchool(SchoolInfo objSchoolInfo)
        {
            return scDalc.UpdateSchool(objSchoolInfo.SchoolID, objSchoolInfo.Schoolname, objSchoolInfo.Schoolcode, objSchoolInfo.Address, objSchoolInfo.EstablishDate, objSchoolInfo.Website, objSchoolInfo.CreatedBy);
        }

        public string DeleteSchool(int SchoolID)
        {
            return scDalc.DeleteSchool(SchoolID);
        }

        /// <summary>
        /// Each of the four date filters is defaulted on its own. A call with only FromDate = ""
        /// forwards "1/1/1900" for that one and the other three as given.
        /// </summary>
        public string GetAcademicYear(int AcademicYearID, string AcademicYearCode, string FromDate, string ToDate, string FinancialYearFromDate, string FinancialYearToDate, bool IsCurrent, bool Showall)
        {
            if (FromDate == "")
            {
                FromDate = "1/1/1900";
            }
            if (ToDate == "")
            {
                ToDate = "1/1/1900";
            }
            if (FinancialYearFromDate == "")
            {
                FinancialYearFromDate = "1/1/1900";
            }
            if (FinancialYearToDate == "")
            {
                FinancialYearToDate = "1/1/1900";
            }

            return scDalc.GetAcademicYear(AcademicYearID, AcademicYearCode, FromDate, ToDate, FinancialYearFromDate, FinancialYearToDate, IsCurrent, Showall);
        }

        /// <summary>
        /// Dates are taken from the entity as they are, with no empty-string defaulting. That
        /// defaulting is applied only on the lookup path above.
        /// </summary>
        public string InsertAcademicYear(AcademicYearInfo objAcademicYearInfo)
        {
            return scDalc.InsertAcademicYear(objAcademicYearInfo.AcademicYearCode, objAcademicYearInfo.FromDate, objAcademicYearInfo.ToDate, objAcademicYearInfo.FinancialYearFromDate, objAcademicYearInfo.FinancialYearToDate, objAcademicYearInfo.IsCurrent, objAcademicYearInfo.CreatedBy);
        }

        /// <summary>
        /// Same field order as the insert, with AcademicYearID first. The ID picks the row to
        /// change.
        /// </summary>
        public string UpdateAcademicYear(AcademicYearInfo objAcademicYearInfo)
        {
            return scDalc.UpdateAcademicYear(objAcademicYearInfo.AcademicYearID, objAcademicYearInfo.AcademicYearCode, objAcademicYearInfo.FromDate, objAcademicYearInfo.ToDate, objAcademicYearInfo.FinancialYearFromDate, objAcademicYearInfo.FinancialYearToDate, objAcademicYearInfo.IsCurrent, objAcademicYearInfo.CreatedBy);
        }
        
        public string DeleteAcademicYear(int AcademicYearID)
        {
            return scDalc.DeleteAcademicYear(AcademicYearID);
        }       
       

        public string GetAcademicYearInfo(int SchoolyearID)
        {
            return scDalc.GetAcademicYearInfo(SchoolyearID);
        }

        /// <summary>
        /// School-year boards, board classes and board-class divisions form a chain.
        /// GetSchoolYearBoard filters by SchoolyearID, GetBoardClass by SchoolyearboardID, and
        /// GetBoardClassDivision by BoardclassID, each with its own Mapped flag.
        /// </summary>
        public string GetSchoolYearBoard(int SchoolyearID, bool Mapped, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetSchoolYearBoard(SchoolyearID, Mapped, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        public string GetBoard(int BoardID, string Boardname, bool Exactsearch)
        {
            return scDalc.GetBoard(BoardID, Boardname, Exactsearch);
        }

        public string InsertBoard(BoardInfo objBoardInfo)
        {
            return scDalc.InsertBoard(objBoardInfo.Boardname, objBoardInfo.CreatedBy);
        }

        public string UpdateBoard(BoardInfo objBoardInfo)
        {
            return scDalc.UpdateBoard(objBoardInfo.BoardID, objBoardInfo.Boardname, objBoardInfo.CreatedBy);
        }

        public string DeleteBoard(int BoardID)
        {
            return scDalc.DeleteBoard(BoardID);
        }

        public string GetBoardClass(int SchoolyearboardID, bool Mapped, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetBoardClass(SchoolyearboardID, Mapped, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        public string GetClass(int ClassID, string Classname, bool Exactsearch, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetClass(ClassID, Classname, Exactsearch, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        public string InsertClass(ClassInfo objClassInfo)
        {
            return scDalc.InsertClass(objClassInfo.Classname, objClassInfo.CreatedBy);
        }

        public string UpdateClass(ClassInfo objClassInfo)
        {
            return scDalc.UpdateClass(objClassInfo.ClassID, objClassInfo.Classname, objClassInfo.CreatedBy);
        }

        public string DeleteClass(int ClassID)
        {
            return scDalc.DeleteClass(ClassID);
        }

        public string GetBoardClassDivision(int BoardclassID, bool Mapped, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetBoardClassDivision(BoardclassID, Mapped, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        public string GetDivision(int DivisionID, string Divisionname, string Tag1)
        {
            return scDalc.GetDivision(DivisionID, Divisionname, Tag1);
        }

        /// <summary>
        /// Tag1 comes after CreatedBy in this call, unlike the usual name-then-creator shape of the
        /// other simple inserts. Keep the position when editing.
        /// </summary>
        public string InsertDivision(DivisionInfo objDivisionInfo)
        {
            return scDalc.InsertDivision(objDivisionInfo.Divisionname, objDivisionInfo.CreatedBy, objDivisionInfo.Tag1);
        }

        public string UpdateDivision(DivisionInfo objDivisionInfo)
        {
            return scDalc.UpdateDivision(objDivisionInfo.DivisionID, objDivisionInfo.Divisionname, objDivisionInfo.CreatedBy, objDivisionInfo.Tag1);
        }

        public string DeleteDivision(int DivisionID)
        {
            return scDalc.DeleteDivision(DivisionID);
        }

        public string GetHouse(int HouseID, string Housename)
        {
            return scDalc.GetHouse(HouseID, Housename);
        }

        public string InsertHouse(HouseInfo objHouseInfo)
        {
            return scDalc.InsertHouse(objHouseInfo.Housename, objHouseInfo.CreatedBy);
        }

        public string UpdateHouse(HouseInfo objHouseInfo)
        {
            return scDalc.UpdateHouse(objHouseInfo.HouseID, objHouseInfo.Housename, objHouseInfo.CreatedBy);
        }

        public string DeleteHouse(int HouseID)
        {
            return scDalc.DeleteHouse(HouseID);
        }

        public string GetTerm(int TermID, string Termname, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetTerm(TermID, Termname, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Sequenceno and Disc1 to Disc10 are forwarded in fixed order. Swapping two of them would
        /// not be caught at compile time if their types match.
        /// </summary>
        public string InsertTerm(TermInfo objTermInfo)
        {
            return scDalc.InsertTerm(objTermInfo.Termname, objTermInfo.FromDate, objTermInfo.ToDate, objTermInfo.CreatedBy, objTermInfo.Sequenceno, objTermInfo.Disc1, objTermInfo.Disc2, objTermInfo.Disc3, objTermInfo.Disc4, objTermInfo.Disc5, objTermInfo.Disc6, objTermInfo.Disc7, objTermInfo.Disc8, objTermInfo.Disc9, objTermInfo.Disc10);
        }

        public string UpdateTerm(TermInfo objTermInfo)
        {
            return scDalc.UpdateTerm(objTermInfo.TermID, objTermInfo.Termname, objTermInfo.FromDate, objTermInfo.ToDate, objTermInfo.CreatedBy, objTermInfo.Sequenceno,objTermInfo.Disc1, objTermInfo.Disc2, objTermInfo.Disc3, objTermInfo.Disc4, objTermInfo.Disc5, objTermInfo.Disc6, objTermInfo.Disc7, objTermInfo.Disc8, objTermInfo.Disc9, objTermInfo.Disc10);
        }

        public string DeleteTerm(int TermID)
        {
            return scDalc.DeleteTerm(TermID);
        }

        public string GetSubjectType(Int16 SubjectTypeID)
        {
            return scDalc.GetSubjectType(SubjectTypeID);
        }

        public string InsertSubjectType(SubjectTypeInfo objSubjectTypeInfo)
        {
            return scDalc.InsertSubjectType(objSubjectTypeInfo.SubjectTypename, objSubjectTypeInfo.CreatedBy);
        }

        public string UpdateSubjectType(SubjectTypeInfo objSubjectTypeInfo)
        {
            return scDalc.UpdateSubjectType(objSubjectTypeInfo.SubjectTypeID, objSubjectTypeInfo.SubjectTypename, objSubjectTypeInfo.CreatedBy);
        }

        public string DeleteSubjectType(Int16 SubjectTypeID)
        {
            return scDalc.DeleteSubjectType(SubjectTypeID);
        }

        /// <summary>
        /// BoardID and ClassID are strings here, while they are int in GetInquiry. Whatever text
        /// the caller sends is what the data layer filters on.
        /// </summary>
        public string GetSubject(Int16 SubjectID, Int16 ParentSubjectID, Int16 SubjectTypeID, string Subjectname, bool Exactsearch, string BoardID, string ClassID, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetSubject(SubjectID, ParentSubjectID, SubjectTypeID, Subjectname, Exactsearch, BoardID, ClassID, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// This call takes 23 positional arguments, ten of them Ds1 to Ds10. UpdateSubject uses the
        /// same order with SubjectID in front.
        /// </summary>
        public string InsertSubject(SubjectInfo objSubjectInfo)
        {
            return scDalc.InsertSubject(objSubjectInfo.Subjectname, objSubjectInfo.ParentSubjectID, objSubjectInfo.SubjectTypeID, objSubjectInfo.BoardID, objSubjectInfo.ClassID, objSubjectInfo.BoardclassdivisionID, objSubjectInfo.Allowaccesment, objSubjectInfo.CreatedBy, objSubjectInfo.Tag1, objSubjectInfo.Tag2, objSubjectInfo.Tag3, objSubjectInfo.Tag4, objSubjectInfo.Tag5, objSubjectInfo.Ds1, objSubjectInfo.Ds2, objSubjectInfo.Ds3, objSubjectInfo.Ds4, objSubjectInfo.Ds5, objSubjectInfo.Ds6, objSubjectInfo.Ds7, objSubjectInfo.Ds8, objSubjectInfo.Ds9, objSubjectInfo.Ds10);
        }

        public string UpdateSubject(SubjectInfo objSubjectInfo)
        {
            return scDalc.UpdateSubject(objSubjectInfo.SubjectID, objSubjectInfo.Subjectname, objSubjectInfo.ParentSubjectID, objSubjectInfo.SubjectTypeID, objSubjectInfo.BoardID, objSubjectInfo.ClassID, objSubjectInfo.BoardclassdivisionID, objSubjectInfo.Allowaccesment, objSubjectInfo.CreatedBy, objSubjectInfo.Tag1, objSubjectInfo.Tag2, objSubjectInfo.Tag3, objSubjectInfo.Tag4, objSubjectInfo.Tag5, objSubjectInfo.Ds1, objSubjectInfo.Ds2, objSubjectInfo.Ds3, objSubjectInfo.Ds4, objSubjectInfo.Ds5, objSubjectInfo.Ds6, objSubjectInfo.Ds7, objSubjectInfo.Ds8, objSubjectInfo.Ds9, objSubjectInfo.Ds10);
        }

        public string DeleteSubject(Int16 SubjectID)
        {
            return scDalc.DeleteSubject(SubjectID);
        }

        /// <summary>
        /// All 31 filters are forwarded positionally. The DateTime filters get no defaulting here,
        /// unlike the string dates in GetSchool and GetAcademicYear.
        /// </summary>
        public string GetInquiry(long InquiryID, int SchoolyearID, string InquiryNo, string Referencenumber, string Firstname, string Lastname, int SchoolID, int AcademicYearID, int BoardID, int ClassID, bool Showall, string Kitnumber, DateTime FromDateofbirth, DateTime ToDateofbirth, string Area, string Pincode, string Residenceno, string Mobileno, string Email, DateTime Attendedstartdate, DateTime Attendedenddate, byte AdmissionStatusID, bool InquirywithKit, bool InquirywithoutKit, byte InquirysourceID, string InquiryForAcademicYear, int InqForSchId, int InqForId, int ContactModeId, string Tagfield, string Tagfield1)
        {
            return scDalc.GetInquiry(InquiryID, SchoolyearID, InquiryNo, Referencenumber, Firstname, Lastname, SchoolID, AcademicYearID, BoardID, ClassID, Showall, Kitnumber, FromDateofbirth, ToDateofbirth, Area, Pincode, Residenceno, Mobileno, Email, Attendedstartdate, Attendedenddate, AdmissionStatusID, InquirywithKit, InquirywithoutKit, InquirysourceID, InquiryForAcademicYear, InqForSchId, InqForId, ContactModeId, Tagfield, Tagfield1);
        }

        /// <summary>
        /// Inserts the inquiry header, then each child item, all in one transaction. Child rows get
        /// the new InquiryID. Any -1 result returns that step's message and aborts every write made
        /// in the scope.
        /// </summary>
        public string InsertInquiry(InquiryInfo objInquiryInfo)
        {
            string ResultValue = "";
            string ResultValue1 = "";
            Int64 InquiryID = 1;
            Int16 NumericResult = 1;

            Int64 NumericResult1 = 1;
            bool boolResult = false;

            // An exception thrown anywhere inside this block also leaves the scope uncompleted, so
            // the transaction is aborted just as on a -1 result.
            using (TransactionScope Scope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                // InquiryID is an out value. The data layer sets it to the new key, or to -1 on
                // failure.
                ResultValue = scDalc.InsertInquiry(objInquiryInfo.SchoolyearID, objInquiryInfo.Referencenumber, objInquiryInfo.Firstname, objInquiryInfo.Lastname, objInquiryInfo.Fathername, objInquiryInfo.Mothername, objInquiryInfo.Dateofbirth, objInquiryInfo.Address, objInquiryInfo.Residenceno, objInquiryInfo.Mobileno, objInquiryInfo.Email, objInquiryInfo.CurrentSchool, objInquiryInfo.CurrentBoardID, objInquiryInfo.CurrentClassID, objInquiryInfo.SchoolID, objInquiryInfo.AcademicYearID, objInquiryInfo.BoardID, objInquiryInfo.ClassID, objInquiryInfo.AttendedDay, objInquiryInfo.AdmissionStatus, objInquiryInfo.Kittaken, objInquiryInfo.Kitnumber, objInquiryInfo.CreatedBy, out InquiryID, objInquiryInfo.InquiryForAcademicYear, objInquiryInfo.Tagfield, objInquiryInfo.Tagfield1, objInquiryInfo.InqForSchId, objInquiryInfo.InqForId);
                // The header insert failed, so no child items are written and its message goes
                // back to the caller.
                if (InquiryID == -1)
                {
                    return ResultValue;
                }
                // Items are matched by exact runtime type. A subclass of one of these three types,
                // or any other object, is skipped without error.
                for (int i = 0; i < objInquiryInfo.Items.Count; i++)
                {
                    if (objInquiryInfo.Items[i].GetType() == typeof(InquirySiblingInfo))
                    {
                        InquirySiblingInfo InquirySiblingInfo1 = (InquirySiblingInfo)objInquiryInfo.Items[i];
                        // The sibling object in the caller's list is changed in place to carry the
                        // new key.
                        InquirySiblingInfo1.InquiryID = InquiryID;
                        // boolResult is false on insert and true in UpdateInquiry. The same
                        // data-layer method is reached with a different flag on each path.
                        ResultValue1 = scDalc.InsertUpdateInquirySiblingInfo(InquirySiblingInfo1.StudentsiblingID, InquirySiblingInfo1.CreatedBy, InquirySiblingInfo1.SiblingclassID, InquirySiblingInfo1.SiblingboardID, InquirySiblingInfo1.Gender, InquirySiblingInfo1.Remarks, InquirySiblingInfo1.Siblingname, InquirySiblingInfo1.InquiryID, out NumericResult1, boolResult);

                        if (NumericResult1 == -1)
                        {
                            return ResultValue1;
                        }
                    }

                    else if (objInquiryInfo.Items[i].GetType() == typeof(InquirySourceInfo))
                    {
                        InquirySourceInfo objInquirySourceInfo = (InquirySourceInfo)objInquiryInfo.Items[i];
                        objInquirySourceInfo.InquiryID = InquiryID;
                        // Source rows take CreatedBy from the inquiry header. Contact-mode rows
                        // below keep their own CreatedBy.
                        objInquirySourceInfo.CreatedBy = objInquiryInfo.CreatedBy;
                        ResultValue1 = scDalc.ModifyInquirySourcemap(objInquirySourceInfo.InquiryID, objInquirySourceInfo.InquirysourceID, objInquirySourceInfo.CreatedBy, objInquirySourceInfo.Fordelete, out NumericResult);

                        if (NumericResult == -1)
                        {
                            return ResultValue1;
                        }
                    }
                    else if (objInquiryInfo.Items[i].GetType() == typeof(ContactModeInfo))
                    {
                        ContactModeInfo objContactModeInfo = (ContactModeInfo)objInquiryInfo.Items[i];
                        // Convert.ToInt32 throws OverflowException if InquiryID exceeds
                        // Int32.MaxValue. The exception leaves the scope uncompleted, so the
                        // transaction is aborted.
                        ResultValue1 = scDalc.InsertUpdateInquiryContactModeInfo(objContactModeInfo.MOdeofContactDetailID, objContactModeInfo.ContactModeId, Convert.ToInt32(InquiryID), objContactModeInfo.IsActive, objContactModeInfo.CreatedBy, objContactModeInfo.Tag1, objContactModeInfo.Tag2, objContactModeInfo.Tag3, objContactModeInfo.Tag4, objContactModeInfo.Tag5, boolResult, out NumericResult);

                        if (NumericResult == -1)
                        {
                            return ResultValue1;
                        }
                    }
                }
                // Reached only if the header and every matched child reported something other than
                // -1, or if there were no children.
                Scope.Complete();
            }
            // The header insert's message is returned on success. Messages from child calls are
            // discarded unless one of them failed.
            return ResultValue;
        }

        /// <summary>
        /// Mirrors InsertInquiry with an existing key. The header is updated first, then the child
        /// items are written against objInquiryInfo.InquiryID, all in one transaction.
        /// </summary>
        public string UpdateInquiry(InquiryInfo objInquiryInfo)
        {
           
            string ResultValue = "";
            string ResultValue1 = "";
            Int16 NumericResult = 1;
            Int64 NumericResult1 = 1;
            Int64 InquiryID = 1;
            // This receives the result of each source-map and contact-mode change. A -1 stops the
            // loop and discards the whole transaction.
            Int16 SourceDeleteResult = 1;
            // This flag is passed to both the sibling and the contact-mode calls. It is the only
            // argument that differs from the insert path for those calls.
            bool boolResult = true;



            using (TransactionScope Scope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                // Here the status comes back through NumericResult (Int16) rather than through the
                // key. The key is not produced by the update.
                ResultValue = scDalc.UpdateInquiry(objInquiryInfo.InquiryID, objInquiryInfo.Referencenumber, objInquiryInfo.Firstname, objInquiryInfo.Lastname, objInquiryInfo.Fathername, objInquiryInfo.Mothername, objInquiryInfo.Dateofbirth, objInquiryInfo.Address, objInquiryInfo.Residenceno, objInquiryInfo.Mobileno, objInquiryInfo.Email, objInquiryInfo.CurrentSchool, objInquiryInfo.CurrentBoardID, objInquiryInfo.CurrentClassID, objInquiryInfo.SchoolID, objInquiryInfo.AcademicYearID, objInquiryInfo.BoardID, objInquiryInfo.ClassID, objInquiryInfo.AttendedDay, objInquiryInfo.AdmissionStatus, objInquiryInfo.Kittaken, objInquiryInfo.Kitnumber, objInquiryInfo.CreatedBy, out NumericResult, objInquiryInfo.InquiryForAcademicYear, objInquiryInfo.Tagfield, objInquiryInfo.Tagfield1, objInquiryInfo.InqForSchId, objInquiryInfo.InqForId);
                // The key always comes from the request object. Children are linked to whatever ID
                // the caller supplied, whether or not the header update matched a row.
                InquiryID = objInquiryInfo.InquiryID;
                if (NumericResult == -1)
                {
                    return ResultValue;
                }
                for (int i = 0; i < objInquiryInfo.Items.Count; i++)
                {
                    if (objInquiryInfo.Items[i].GetType() == typeof(InquirySiblingInfo))
                    {
                        InquirySiblingInfo InquirySiblingInfo1 = (InquirySiblingInfo)objInquiryInfo.Items[i];
                        InquirySiblingInfo1.InquiryID = InquiryID;
                        // Siblings report through the Int64 NumericResult1, while sources and
                        // contact modes share SourceDeleteResult.
                        ResultValue1 = scDalc.InsertUpdateInquirySiblingInfo(InquirySiblingInfo1.StudentsiblingID, InquirySiblingInfo1.CreatedBy, InquirySiblingInfo1.SiblingclassID, InquirySiblingInfo1.SiblingboardID, InquirySiblingInfo1.Gender, InquirySiblingInfo1.Remarks, InquirySiblingInfo1.Siblingname, InquirySiblingInfo1.InquiryID, out NumericResult1, boolResult);
                        if (NumericResult1 == -1)
                        {
                            return ResultValue1;
                        }
                    }
                    else if (objInquiryInfo.Items[i].GetType() == typeof(InquirySourceInfo))
                    {
                        InquirySourceInfo objInquirySourceInfo = (InquirySourceInfo)objInquiryInfo.Items[i];
                        objInquirySourceInfo.InquiryID = InquiryID;
                        objInquirySourceInfo.CreatedBy = objInquiryInfo.CreatedBy;
                        ResultValue1 = scDalc.ModifyInquirySourcemap(objInquirySourceInfo.InquiryID, objInquirySourceInfo.InquirysourceID, objInquirySourceInfo.CreatedBy, objInquirySourceInfo.Fordelete, out SourceDeleteResult);

                        if (SourceDeleteResult == -1)
                        {
                            return ResultValue1;
                        }
                    }
                    else if (objInquiryInfo.Items[i].GetType() == typeof(ContactModeInfo))
                    {
                        ContactModeInfo objContactModeInfo = (ContactModeInfo)objInquiryInfo.Items[i];
                        ResultValue1 = scDalc.InsertUpdateInquiryContactModeInfo(objContactModeInfo.MOdeofContactDetailID, objContactModeInfo.ContactModeId, Convert.ToInt32(InquiryID), objContactModeInfo.IsActive, objContactModeInfo.CreatedBy, objContactModeInfo.Tag1, objContactModeInfo.Tag2, objContactModeInfo.Tag3, objContactModeInfo.Tag4, objContactModeInfo.Tag5, boolResult, out SourceDeleteResult);

                        if (SourceDeleteResult == -1)
                        {
                            return ResultValue1;
                        }
                    }
                }
                // Same completion rule as the insert: every step must avoid -1, or the scope ends
                // uncompleted.
                Scope.Complete();
            }
            return ResultValue;
        }

        /// <summary>
        /// This delete runs outside any TransactionScope here. Any removal of sibling, source or
        /// contact-mode rows is left to the data layer.
        /// </summary>
        public string DeleteInquiry(long InquiryID)
        {
            return scDalc.DeleteInquiry(InquiryID);
        }

        /// <summary>
        /// Along with the two methods after it, this reads one of the child lists that
        /// InsertInquiry and UpdateInquiry write, keyed by the inquiry's long ID.
        /// </summary>
        public string GetInquirySourcemap(long InquiryID)
        {
            return scDalc.GetInquirySourcemap(InquiryID);
        }

        public string GetSiblingDetails(long InquiryID)
        {
            return scDalc.GetSiblingDetails(InquiryID);
        }
        public string GetContactModeDetails(long InquiryID)
        {
            return scDalc.GetContactModeDetails(InquiryID);
        }

        /// <summary>
        /// Forwards the class, admission, enrollment and school-year filters, then the UserType and
        /// Search1 to Search5 arguments used across this class's list lookups.
        /// </summary>
        public string GetClassStudent(int BoardclassdivisionID, long AdmissionID, string EnrollmentNo, int SchoolyearID, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetClassStudent(BoardclassdivisionID, AdmissionID, EnrollmentNo, SchoolyearID, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        }


    }
}
