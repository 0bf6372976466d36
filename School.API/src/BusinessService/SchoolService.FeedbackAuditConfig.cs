/*
 * Exposes SchoolService operations for inquiry and contact-mode lookups, feedback and feedback
 * coordinator settings, audits with their detail rows, audit columns, entry types, post-dated
 * cheque MICR updates, staff records, config values, effort grades and a set of reports. Most
 * methods pass their arguments unchanged to the matching scDalc method and return its string or
 * DataSet as is. The write methods unpack a container object field by field, and many read an out
 * row count where -1 stops the method and returns the string from that call. Audit, audit column
 * and entry type writes run inside a TransactionScope, so leaving early without Complete rolls
 * back the enlisted work. The MICR, config, staff subject and effort-grading batches run without
 * one.
 */
using System;
using School.API.BusinessEntity;
using School.API.DataAccess;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;

namespace School.API.BusinessService
{
    public partial class SchoolService
    {
        #region InquiryForSchool
        /// <summary>
        /// Returns the string that scDalc builds for the inquiry filter, with no checking or change
        /// of the arguments at this level.
        /// </summary>
        public string GetInquiryForSchlist(int InquiryForSchoolId, string InquiryForSchool, int TagField1, int TagField2, string TagField3, string TagField4, string TagField5)
        {
            return scDalc.GetInquiryForSchlist(InquiryForSchoolId, InquiryForSchool, TagField1, TagField2, TagField3, TagField4, TagField5);
        }
        #endregion

        #region ModeOfContact
        /// <summary>
        /// Same plain pass-through as the inquiry lookup, for contact modes; any filtering meaning
        /// of the tag fields is decided by scDalc.
        /// </summary>
        public string GetContactModeList(int ModeOfContactId, string ModeOfContact, int TagField1, int TagField2, string TagField3, string TagField4, string TagField5)
        {
            return scDalc.GetContactModeList(ModeOfContactId, ModeOfContact, TagField1, TagField2, TagField3, TagField4, TagField5);
        }
        #endregion

        #region PromoteDemote
        /// <summary>
        /// Returns the DataSet from scDalc untouched, so the number of tables and their columns are
        /// set entirely below this layer; the fee and admission flags are passed through without
        /// combining or checking them here.
        /// </summary>
        public DataSet PromoteDemote_rpt_list(int SchoolyearID, long StudentID, long AdmissionID, string Firstname, string Lastname, string Fathername, string Mothername, string EnrollmentNo, string GRnumber, bool ShowNewAdmission, bool Showall_NewAdmission, bool ConsiderOnlyOptionalFee, bool ConsiderOnlyRegularFee, long UserID, string Boardclass, string ReceiptType, string Admissionstatus, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.PromoteDemote_rpt_list(SchoolyearID, StudentID, AdmissionID, Firstname, Lastname, Fathername, Mothername, EnrollmentNo, GRnumber, ShowNewAdmission, Showall_NewAdmission, ConsiderOnlyOptionalFee, ConsiderOnlyRegularFee, UserID, Boardclass, ReceiptType, Admissionstatus, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion

        #region CenterClassSubjectVerify
        /// <summary>
        /// Passes all 26 filter values in the same order to scDalc; reordering or adding a
        /// parameter here must be matched in that call.
        /// </summary>
        public DataSet CenterClassSubjectVerify(int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, short SubjecttypeID, int TermID, long DivisionsubjectID, string Usedfor, string UserType, long UserID, string BoardClass, string HIghBoardClass, string KidsBoardClass, string CenterID, string CenterCode, string CenterSequenceNo, string Centers, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.CenterClassSubjectVerify(SchoolyearboardID, BoardclassID, BoardclassdivisionID, SubjecttypeID, TermID, DivisionsubjectID, Usedfor, UserType, UserID, BoardClass, HIghBoardClass, KidsBoardClass, CenterID, CenterCode, CenterSequenceNo, Centers, Tag1, Tag2, Tag3, Tag4, Tag5, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion

        #region RptStaffBGD
        /// <summary>
        /// Report query returned as a DataSet; the Fromdate and Todate pair is not validated here,
        /// so a reversed range reaches scDalc as given.
        /// </summary>
        public DataSet GetStaffBGD_Rpt(int BoardclassID, bool Mapped, long StaffBGDID, long AdmissionID, int DivisionID, DateTime Fromdate, DateTime Todate, bool IsActive, bool Showall, string Tag1, string Tag2, string Tag3, string Tag4, int NoOfDivisions, long UserID, string Role, int RoleID, bool ActiveDiv, bool ShowallDiv)
        {
            return scDalc.GetStaffBGD_Rpt(BoardclassID, Mapped, StaffBGDID, AdmissionID, DivisionID, Fromdate, Todate, IsActive, Showall, Tag1, Tag2, Tag3, Tag4, NoOfDivisions, UserID, Role, RoleID, ActiveDiv, ShowallDiv);
        }
        #endregion

        /// <summary>
        /// Feedback lookup that forwards every filter value to scDalc and returns its string
        /// result.
        /// </summary>
        public string GetFeedback(long FeedbackID, long UserID, string FeedbckSubject, string Observation, string Followup, int Mobile, string Email, int TagField1, int TagField2, int TagField3, string TagField4, string TagField5)
        {
            return scDalc.GetFeedback(FeedbackID,UserID,FeedbckSubject,Observation,Followup,Mobile,Email,TagField1,TagField2,TagField3,TagField4,TagField5);
        }
        #region Feedback
        
        /// <summary>
        /// Updates one feedback entry from the fields of objInfo, sending ModifiedBy and no
        /// CreatedBy.
        /// </summary>
        public string UpdateFeedback(FeedbackInfo objInfo)
        {
            // The starting value 1 is replaced by the out argument, and the count is never read
            // afterwards, so the caller learns the outcome only from the returned string.
            int RowsAffect = 1;
            return scDalc.UpdateFeedback(objInfo.FeedbackID, objInfo.UserID, objInfo.FeedbckSubject, objInfo.Observation, objInfo.Followup, objInfo.Mobile, objInfo.Email, objInfo.ModifiedBy, objInfo.TagField1, objInfo.TagField2, objInfo.TagField3, objInfo.TagField4, objInfo.TagField5, out RowsAffect);
        }

        /// <summary>
        /// Inserts one feedback entry, sending both CreatedBy and ModifiedBy but no FeedbackID.
        /// </summary>
        public string InsertFeedback(FeedbackInfo objInfo)
        {
            string Str = "";
            // Needed only to satisfy the out parameter; the row count it receives is discarded.
            int RowsAffect;
            Str = scDalc.InsertFeedback(objInfo.UserID, objInfo.FeedbckSubject, objInfo.Observation, objInfo.Followup, objInfo.Mobile, objInfo.Email, objInfo.CreatedBy, objInfo.ModifiedBy, objInfo.TagField1, objInfo.TagField2, objInfo.TagField3, objInfo.TagField4, objInfo.TagField5, out RowsAffect);
            return Str;
        }
        #endregion

        #region 13May2013
        #region FeedbackConfig
        /// <summary>
        /// Pass-through lookup for the feedback coordinator settings.
        /// </summary>
        public string GetFeedbackConfig(int ConfigID, string CoordinatorName, string CoordinatorEmail, int TagField1, int TagField2, int TagField3, string TagField4, string TagField5)
        {
            return scDalc.GetFeedbackConfig(ConfigID, CoordinatorName, CoordinatorEmail, TagField1, TagField2, TagField3, TagField4, TagField5);
        }
        /// <summary>
        /// Updates one coordinator config row keyed by ConfigID; the out count is ignored as in
        /// UpdateFeedback.
        /// </summary>
        public string UpdateFeedbackConfig(FeedbackConfigInfo objInfo)
        {
            int RowsAffect = 1;
            return scDalc.UpdateFeedbackConfig(objInfo.ConfigID, objInfo.CoordinatorName, objInfo.CoordinatorEmail, objInfo.TagField1, objInfo.TagField2, objInfo.TagField3, objInfo.TagField4, objInfo.TagField5, out RowsAffect);
        }

        /// <summary>
        /// Inserts a coordinator config row without ConfigID and without any audit user fields, and
        /// returns only the string from scDalc.
        /// </summary>
        public string InsertFeedbackConfig(FeedbackConfigInfo objInfo)
        {
            string Str = "";
            int RowsAffect;
            Str = scDalc.InsertFeedbackConfig(objInfo.CoordinatorName, objInfo.CoordinatorEmail, objInfo.TagField1, objInfo.TagField2, objInfo.TagField3, objInfo.TagField4, objInfo.TagField5, out RowsAffect);
            return Str;
        }
        #endregion
        #endregion

        #region EA_Audit
        /// <summary>
        /// Audit header lookup passed straight to scDalc; the ShowAllActive flag travels beside
        /// IsActive and is not combined with it here.
        /// </summary>
        public string GetAudit(int AuditID, string AuditName, int UserID, DateTime FromDate, DateTime ToDate, bool IsActive, bool ShowAllActive, int TagField1, int TagField2, int TagField3, string TagField4, string TagField5)
        {
            return scDalc.GetAudit(AuditID, AuditName, UserID, FromDate, ToDate, IsActive, ShowAllActive, TagField1, TagField2, TagField3, TagField4, TagField5);
        }

        /// <summary>
        /// Returns the detail rows for one audit as the string produced by scDalc.
        /// </summary>
        public string GetAuditDetail(int AuditID)
        {
            return scDalc.GetAuditDetail(AuditID);
        }

        /// <summary>
        /// Writes an audit header and all its detail items as one unit: AuditID 0 means insert, any
        /// other value means update. Each step reads an out value where -1 ends the method early,
        /// returning the string from the failing call while the scope is disposed without Complete.
        /// Items must not be null, because foreach on a null collection throws.
        /// </summary>
        public string InsertUpdateAudit(EA_AuditInfo objInfo)
        {
            string Str = "";
            // Starts at -1 but is always overwritten by the out argument of the first header call,
            // on either branch.
            int RowsAffect = -1;
            // Only exactly zero takes the insert branch; a negative AuditID is treated as an
            // existing audit and sent to UpdateAudit.
            if (objInfo.AuditID == 0)
            {
                // Required joins an ambient transaction if the caller has one, otherwise it starts
                // a new one; the zero TimeSpan is read by TransactionScope as no timeout of its
                // own, bounded by the machine-wide maximum.
                using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
                {
                    // On insert the out value is the new header key, not a row count, and the
                    // details below depend on it.
                    Str = scDalc.InsertAudit(objInfo.AuditName, objInfo.UserID, objInfo.FromDate, objInfo.ToDate, objInfo.IsActive, objInfo.CreatedBy, objInfo.ModifiedBy, objInfo.TagField1, objInfo.TagField2, objInfo.TagField3, objInfo.TagField4, objInfo.TagField5, out RowsAffect);
                    // Returning inside the using block disposes the scope without Complete, so the
                    // header insert is rolled back if it enlisted.
                    if (RowsAffect == -1)
                        return Str;
                    // With an empty Items collection the loop is skipped and the header alone is
                    // committed.
                    foreach (EA_AuditDetailInfo objItem in objInfo.Items)
                    {
                        // Each detail is stamped with the new key, so if InsertAudit reports 42,
                        // every item is inserted with AuditID 42, overwriting whatever the caller
                        // set; the input objects are changed in place.
                        objItem.AuditID = RowsAffect;
                        // A separate variable keeps the header key in RowsAffect intact while each
                        // detail reports its own result.
                        int RowsAffectDetail = -1;
                        Str = scDalc.InsertAuditDetail(objItem.AuditID, objItem.EntryTypeID, objItem.AuditParams, objItem.IsActive, objItem.CreatedBy, objItem.ModifiedBy, objItem.TagField1, objItem.TagField2, objItem.TagField3, objItem.TagField4, objItem.TagField5, out RowsAffectDetail);
                        // A failure on, say, the third item returns that item's string and rolls
                        // back the header and the first two details together.
                        if (RowsAffectDetail == -1)
                            return Str;
                    }

                    // Reached only when the header and every detail succeeded; nothing is
                    // committed before this point.
                    ts.Complete();
                }
            }
            else
            {
                using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
                {
                    // On update the out value only signals success or -1; the header key is the
                    // AuditID already supplied.
                    Str = scDalc.UpdateAudit(objInfo.AuditID, objInfo.AuditName, objInfo.UserID, objInfo.FromDate, objInfo.ToDate, objInfo.IsActive, objInfo.ModifiedBy, objInfo.TagField1, objInfo.TagField2, objInfo.TagField3, objInfo.TagField4, objInfo.TagField5, out RowsAffect);
                    if (RowsAffect == -1)
                        return Str;
                    // Details keep their own AuditDetailID and AuditID as sent by the caller;
                    // unlike the insert branch, the header's AuditID is not copied onto them.
                    foreach (EA_AuditDetailInfo objItem in objInfo.Items)
                    {
                        // RowsAffect is reused for each detail, so after the loop it holds the
                        // last detail's result, not the header's.
                        Str = scDalc.UpdateAuditDetail(objItem.AuditDetailID, objItem.AuditID, objItem.EntryTypeID, objItem.AuditParams, objItem.IsActive, objItem.ModifiedBy, objItem.TagField1, objItem.TagField2, objItem.TagField3, objItem.TagField4, objItem.TagField5, out RowsAffect);
                        if (RowsAffect == -1)
                            return Str;
                    }
                    // Commits the header and detail updates together only after the loop finishes
                    // without a -1.
                    ts.Complete();
                }
            }
            // Holds the string from the last scDalc call: the final detail, or the header when
            // Items is empty.
            return Str;
        }

        #region Rprt
        /// <summary>
        /// Report form of the audit detail query, returned as a DataSet rather than a string.
        /// </summary>
        public DataSet SelectAuditDetail_rpt(int AuditID)
        {
            return scDalc.SelectAuditDetail_rpt(AuditID);
        }
        #endregion

        #region Historical

        #region Blank
        /// <summary>
        /// Returns what scDalc reports for the date range; the range is passed unvalidated.
        /// </summary>
        public string GetAuditBlank(DateTime FromDate, DateTime ToDate)
        {
            return scDalc.GetAuditBlank(FromDate, ToDate);
        }
        #endregion
        #endregion
        #endregion

        #region AuditColumn
        /// <summary>
        /// Lists the configured audit columns as the string from scDalc.
        /// </summary>
        public string GetAuditColumn()
        {
            return scDalc.GetAuditColumn();
        }
        /// <summary>
        /// Updates every audit column in objIns.Items inside one transaction, keyed by ColumnID,
        /// and stops at the first -1 result.
        /// </summary>
        public string UpdateAuditColumn(EA_AuditColumnIns objIns)
        {
            string Str = "";
            // The value 1 is overwritten by each call's out argument.
            int RowsAffect = 1;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (EA_AuditColumnInfo objInfo in objIns.Items)
                {
                    Str = scDalc.UpdateAuditColumn(objInfo.ColumnID, objInfo.ColumnName, objInfo.XmlAttribute, objInfo.IsFromERP, objInfo.SequenceNo, objInfo.IsActive, objInfo.ModifiedBy, objInfo.TagField1, objInfo.TagField2, objInfo.TagField3, objInfo.TagField4, objInfo.TagField5, out RowsAffect);

                    // Early return leaves the scope uncompleted, so all column updates made
                    // earlier in the loop are rolled back.
                    if (RowsAffect == -1)
                        return Str;
                }
                // An empty Items collection commits an empty scope and returns the empty string.
                ts.Complete();
            }
            // Only the last column's string is returned; earlier strings are overwritten.
            return Str;
        }

        /// <summary>
        /// Inserts each audit column in one transaction; the same all-or-nothing rule as
        /// UpdateAuditColumn applies.
        /// </summary>
        public string InsertAuditColumn(EA_AuditColumnIns objIns)
        {
            string Str = "";
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                // No initial value is needed because the out argument assigns it before the -1
                // check reads it.
                int RowsAffect;
                foreach (EA_AuditColumnInfo objInfo in objIns.Items)
                {
                    Str = scDalc.InsertAuditColumn(objInfo.ColumnName, objInfo.XmlAttribute, objInfo.IsFromERP, objInfo.SequenceNo, objInfo.IsActive, objInfo.CreatedBy, objInfo.ModifiedBy, objInfo.TagField1, objInfo.TagField2, objInfo.TagField3, objInfo.TagField4, objInfo.TagField5, out RowsAffect);
                    if (RowsAffect == -1)
                        return Str;
                }
                ts.Complete();
            }
            // Empty Items yields the empty string; otherwise the string from the last successful
            // insert.
            return Str;
        }

        #endregion

        #region EntryType
        /// <summary>
        /// Lists entry types as the string from scDalc; the audit detail items refer to these
        /// through EntryTypeID.
        /// </summary>
        public string GetEntryType()
        {
            return scDalc.GetEntryType();
        }
        /// <summary>
        /// Updates each entry type by EntryTypeID within one transaction, returning the failing
        /// call's string on the first -1.
        /// </summary>
        public string UpdateEntryType(EA_EntryTypeIns objIns)
        {
            string Str = "";
            int RowsAffect = 1;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (EA_EntryTypeInfo objInfo in objIns.Items)
                {
                    Str = scDalc.UpdateEntryType(objInfo.EntryTypeID, objInfo.EntryType, objInfo.ModuleName, objInfo.SequenceNo, objInfo.IsActive, objInfo.ModifiedBy, objInfo.TagField1, objInfo.TagField2, objInfo.TagField3, objInfo.TagField4, objInfo.TagField5, out RowsAffect);

                    if (RowsAffect == -1)
                        return Str;
                }
                // Reached only when every item succeeded, committing all updates at once.
                ts.Complete();
            }
            return Str;
        }

        /// <summary>
        /// Inserts each entry type with both CreatedBy and ModifiedBy inside a single transaction,
        /// all or nothing.
        /// </summary>
        public string InsertEntryType(EA_EntryTypeIns objIns)
        {
            string Str = "";
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                int RowsAffect;
                foreach (EA_EntryTypeInfo objInfo in objIns.Items)
                {
                    Str = scDalc.InsertEntryType(objInfo.EntryType, objInfo.ModuleName, objInfo.SequenceNo, objInfo.IsActive, objInfo.CreatedBy, objInfo.ModifiedBy, objInfo.TagField1, objInfo.TagField2, objInfo.TagField3, objInfo.TagField4, objInfo.TagField5, out RowsAffect);
                    // A -1 on any item undoes every insert made earlier in this call.
                    if (RowsAffect == -1)
                        return Str;
                }
                ts.Complete();
            }
            return Str;
        }
        #endregion

        #region CheckapplicableDay_Curriculum
        /// <summary>
        /// Pass-through check for a curriculum date range and class; Tag3 and Tag4 are ints while
        /// Tag1 and Tag2 are strings.
        /// </summary>
        public string CheckapplicableDay_Curriculum(DateTime Fromdate, DateTime Todate, int CurBoardclassID, string Tag1, string Tag2, int Tag3, int Tag4)
        {
            return scDalc.CheckapplicableDay_Curriculum(Fromdate, Todate, CurBoardclassID, Tag1, Tag2, Tag3, Tag4);
        }
        #endregion

        #region Center
        /// <summary>
        /// Center lookup forwarded to scDalc with the caller's user type and search values.
        /// </summary>
        public string getCenter(string Center, string CenterType, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.getCenter(Center, CenterType, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion

        #region StudentPDC

        #region MICR
        /// <summary>
        /// Post-dated cheque MICR lookup; all date ranges and flags go to scDalc unchanged, so
        /// DateTime defaults reach it as given.
        /// </summary>
        public string GetPDCmicr(int PDCReceiptdetailID, int StudentID, string PDCnoteNumber, DateTime Fromnotedate, DateTime Tonotedate, DateTime Fromentrydate, DateTime Toentrydate, string PDCNoteRemark, int PDCReceiptID, string PDCInstrumentnumber, DateTime PDCFromInstrumentdate, DateTime PDCToInstrumentdate, DateTime PDCAsonduedate, string Bankname, string PDCStatus, string PDCRemark, bool ShowActive, bool ShowCanceled, int Tag1, string Tag2, string Tag3, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetPDCmicr(PDCReceiptdetailID, StudentID, PDCnoteNumber, Fromnotedate, Tonotedate, Fromentrydate, Toentrydate, PDCNoteRemark, PDCReceiptID, PDCInstrumentnumber, PDCFromInstrumentdate, PDCToInstrumentdate, PDCAsonduedate, Bankname, PDCStatus, PDCRemark, ShowActive, ShowCanceled, Tag1, Tag2, Tag3, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion

        #region MICR
        /// <summary>
        /// Updates the MICR code of each fee receipt in turn, with no transaction scope, so updates
        /// that succeeded before a -1 stay applied.
        /// </summary>
        public string UpdateReceiptMICR(XMLRootClass objXMLRootClass)
        {
            string Str = "";
            // Items must not be null; with an empty collection the method returns the empty
            // string.
            foreach (FeeReceiptInfo objInfo in objXMLRootClass.Items)
            {
                int RowsAffect;
                // Unlike the other batch methods, the strings are appended: two successful items
                // returning "A" and "B" give "AB", and a failure on the third returns "AB"
                // followed by its own string.
                Str += scDalc.UpdateReceiptMICR(objInfo.PDCReceiptdetailID, objInfo.FeereceiptID, objInfo.MICRCode, objInfo.Param1, objInfo.Param2, objInfo.Param3, objInfo.ModifyBy, out RowsAffect);
                if (RowsAffect == -1)
                    return Str;
            }
            return Str;
        }
        #endregion
        #endregion

        #region FeeReceipt

        /// <summary>
        /// Fee receipt lookup with MICR data; the byte TypeID and InstrumenttypeID are passed
        /// through without range checks.
        /// </summary>
        public string GetFeeReceiptMICR(int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, int ACsubdivisionID, int AccountID, byte TypeID, string EnrollmentNo, string ApplicationNo, string Receiptnumber, DateTime FromReceiptdate, DateTime ToReceiptdate, byte InstrumenttypeID, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeerecceiptnumber, bool Postedtotally, bool Shoallpostedtotally, bool Cancelledentry, bool Shoallcancelledentry, DateTime FromCreateDate, DateTime ToCreateDate, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeeReceiptMICR(SchoolyearboardID, BoardclassID, BoardclassdivisionID, FeereceiptID, AdmissionID, StudentID, SchoolyearID, ACsubdivisionID, AccountID, TypeID, EnrollmentNo, ApplicationNo, Receiptnumber, FromReceiptdate, ToReceiptdate, InstrumenttypeID, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromInstrumentclearancedate, ToInstrumentclearancedate, Bankname, Remark, Referencenumber, Adjustedfeerecceiptnumber, Postedtotally, Shoallpostedtotally, Cancelledentry, Shoallcancelledentry, FromCreateDate, ToCreateDate, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);         
        }
        #endregion

        #region RPTPDCList
        /// <summary>
        /// Report list of post-dated cheque notes as a DataSet; the list, WithMICRCode and ShowAll
        /// switches are interpreted by scDalc.
        /// </summary>
        public DataSet GetPDCNotelistWith_rpt(int PDCReceiptID, int StudentID, string PDCnoteNumber, DateTime FromInstrumentDate, DateTime ToInstrumentDate, string BankName, DateTime Fromnotedate, DateTime Tonotedate, DateTime Fromentrydate, DateTime Toentrydate, string PDCNoteRemark, bool ShowActive, bool ShowCanceled, int Tag1, string Tag2, string Tag3, bool list, bool WithMICRCode, bool ShowAll)
        {
            return scDalc.GetPDCNotelistWith_rpt(PDCReceiptID, StudentID, PDCnoteNumber, FromInstrumentDate, ToInstrumentDate, BankName, Fromnotedate, Tonotedate, Fromentrydate, Toentrydate, PDCNoteRemark, ShowActive, ShowCanceled, Tag1, Tag2, Tag3, list, WithMICRCode, ShowAll);
        }
        #endregion

        #region RP_FeesCollection_HistoricalBreakup
        /// <summary>
        /// Historical fee collection breakup; Boards, strClass, ReceiptTypes and Feetypes are
        /// passed as single strings, any list format being set by scDalc.
        /// </summary>
        public DataSet GetFeesCollection_HistoricalBreakup(int SchoolyearID, string Boards, string strClass, string ReceiptTypes, string Feetypes, bool RegularFeetype, bool OptionalFeetype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeesCollection_HistoricalBreakup(SchoolyearID, Boards, strClass, ReceiptTypes, Feetypes, RegularFeetype, OptionalFeetype, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion
        #region TERMCLASSPAPERGROUP
        /// <summary>
        /// Term paper group lookup; the decimal Outof, Weightage and Bestof values are forwarded
        /// without rounding or checks.
        /// </summary>
        public string GetClasspapergroup_term(int ClasspaperGroupID, int DivisionsubjectID, int TermID, string Description, int GrouptypeID, bool Average, bool ShowAll, decimal Outof, decimal Weightage, decimal Bestof, string Remark, string Tagfield1,string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetClasspapergroup_term(ClasspaperGroupID, DivisionsubjectID, TermID, Description, GrouptypeID, Average, ShowAll, Outof, Weightage, Bestof, Remark, Tagfield1, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion

        #region RptStaffBGDSubject
        /// <summary>
        /// Staff subject report returned as a DataSet, with the argument order kept identical to
        /// scDalc.getStaffBGDSubject_rpt.
        /// </summary>
        public DataSet getStaffBGDSubject_rpt(string Role, int BoardclassID, int BoardclassdivisionID, int DivisionID, int SubjecttypeID, int RoleID, int NoOfDivisions, bool Showall, bool IsActive, bool Mapped, bool ActiveDiv, bool ShowallDiv, long UserID, long StaffSubjectID, long StaffBGDID, long AdmissionID, long DivisionsubjectID, long RoleUserID, long StaffRoleID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.getStaffBGDSubject_rpt(Role, BoardclassID, BoardclassdivisionID, DivisionID, SubjecttypeID, RoleID, NoOfDivisions, Showall, IsActive, Mapped, ActiveDiv, ShowallDiv, UserID, StaffSubjectID, StaffBGDID, AdmissionID, DivisionsubjectID, RoleUserID, StaffRoleID, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion

        #region Test_rpt
        /// <summary>
        /// Parameterless report query returned as a DataSet.
        /// </summary>
        public DataSet getTest_rpt()
        {
            return scDalc.getTest_rpt();
        }
        #endregion

        #region XML
        /// <summary>
        /// Returns the string produced by scDalc.GetXML for the given user type and search values.
        /// </summary>
        public string GetXML(string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetXML(UserType, Search1, Search2, Search3, Search4, Search5);
        }

        #endregion
        #region Config
        /// <summary>
        /// Config value lookup; UserID is the last argument here and in the scDalc call.
        /// </summary>
        public string GetConfigInfo(int Id, string Value, string Group, bool Active, bool Fix, string Tag2, string Tag3, string Tag4, string Tag5, int UserID)
        {
            return scDalc.GetConfigInfo(Id, Value, Group, Active, Fix, Tag2, Tag3, Tag4, Tag5, UserID);
        }
        #endregion

        #region InsertUpdateStaffSubject
        /// <summary>
        /// Saves each staff subject item by calling scDalc once per item; no result is checked and
        /// no transaction is opened, so every item is attempted even after one fails.
        /// </summary>
        public string InsertUpdateStaffSubject(StaffSubjectIns objIns)
        {
            string Str = "";
            foreach (StaffSubjectInfo objInfo in objIns.Items)
            {
                // Convert.ToDateTime turns AppliedDate into a DateTime, and a null AppliedDate
                // becomes DateTime.MinValue rather than an error.
                Str = scDalc.InsertUpdateStaffSubject(objInfo.StaffSubjectID, objInfo.AdmissionID, objInfo.StaffBGDID, objInfo.DivisionsubjectID, objInfo.ActivityTypeID, objInfo.IsCurrent, objInfo.IsClassTeacher, Convert.ToDateTime(objInfo.AppliedDate), objInfo.Createdby, objInfo.Tag1, objInfo.Tag2, objInfo.Tag3, objInfo.Tag4, objInfo.Tag5, objInfo.Tag6);
            }
            // Only the string from the last item survives; with no items the empty string is
            // returned.
            return Str;
        }
        #endregion

        #region 10 Sep
        #region UpdateConfigInfo
        /// <summary>
        /// Updates the Value of each config item by Id, stamping every item with the container's
        /// ModifiedBy first.
        /// </summary>
        public string UpdateConfigInfo(ConfigIns conIns)
        {
            string Str = "";
            foreach (ConfigInfo objInfo in conIns.Items)
            {
                // Overwrites any per-item ModifiedBy on the caller's objects, so the
                // container-level user is recorded for all rows.
                objInfo.ModifiedBy = conIns.ModifiedBy;
                int RowsAffect;
                Str = scDalc.UpdateConfigInfo(objInfo.Id, objInfo.Value, objInfo.ModifiedBy, out RowsAffect);
                // Stops at the first -1; items before it stay updated because no transaction scope
                // surrounds the loop.
                if (RowsAffect == -1)
                    return Str;
            }
            return Str;
        }
        #endregion
        #endregion

        #region staff_educational
        /// <summary>
        /// Staff detail lookup with paired from/to ranges for passport expiry, number of children
        /// and modify date, all forwarded as given.
        /// </summary>
        public string GetStaffDetail(long StaffdetailID, long StudentID, string EnrollmentNo, string ApplicationNo, string UID, string PAN, string PassportNo, DateTime FromPassportExpiryDate, DateTime ToPassportExpiryDate, string EPFNo, string BankAccountNo, string BankName, string BankBranch, string DrivingLicenceNo, bool IsSmoker, bool ShowAllSmoker, bool IsHandicap, bool ShowAllHandicap, string HandicapDescription, byte FromNoOfChild, byte ToNoOfChild, string KeySkills, string Qualification, string WorkExperience, string ContactNumber1, string ContactNumber2, string LocalAddress, string PermanentAddress, string Email, int ModifiedBy, DateTime FromModifyDate, DateTime ToModifyDate, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStaffDetail(StaffdetailID, StudentID, EnrollmentNo, ApplicationNo, UID, PAN, PassportNo, FromPassportExpiryDate, ToPassportExpiryDate, EPFNo, BankAccountNo, BankName, BankBranch, DrivingLicenceNo, IsSmoker, ShowAllSmoker, IsHandicap, ShowAllHandicap, HandicapDescription, FromNoOfChild, ToNoOfChild, KeySkills, Qualification, WorkExperience, ContactNumber1, ContactNumber2, LocalAddress, PermanentAddress, Email, ModifiedBy, FromModifyDate, ToModifyDate, Tag1, Tag2, Tag3, Tag4, Tag5,UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion
        #region InsertUpdateStaff_Additional

        /// <summary>
        /// Inserts or updates one staff detail record taken from a StudentInfo, sending CreatedBy
        /// as the acting user.
        /// </summary>
        public string InsertUpdateStaffDetail(StudentInfo objStudentInfo)
        {
            string Str = "";
            // A long here, unlike the int counts elsewhere, because the scDalc overload takes a
            // long out parameter; its value is discarded.
            long RowsAffect;
            Str = scDalc.InsertUpdateStaffDetail(objStudentInfo.StaffdetailID, objStudentInfo.StudentID, objStudentInfo.UID, objStudentInfo.PAN, objStudentInfo.PassportNo, objStudentInfo.PassportExpiryDate, objStudentInfo.EPFNo, objStudentInfo.BankAccountNo, objStudentInfo.BankName, objStudentInfo.BankBranch, objStudentInfo.DrivingLicenceNo, objStudentInfo.IsSmoker, objStudentInfo.IsHandicap,objStudentInfo.HandicapDescription,objStudentInfo.NoOfChild, objStudentInfo.KeySkills, objStudentInfo.Qualification, objStudentInfo.WorkExperience, objStudentInfo.ContactNumber1, objStudentInfo.ContactNumber2, objStudentInfo.LocalAddress, objStudentInfo.PermanentAddress, objStudentInfo.Email, objStudentInfo.CreatedBy, objStudentInfo.Tag1, objStudentInfo.Tag2, objStudentInfo.Tag3,objStudentInfo.Tag4,objStudentInfo.Tag5, out RowsAffect);
            return Str;
        }
        #endregion

        #region PRO_DirectAssessmentEntry
        /// <summary>
        /// Forwards the seven parameters, the user and both ReturnMsg values to scDalc and returns
        /// its string.
        /// </summary>
        public string DirectAssessmentEntry(string Param1, string Param2, string Param3, string Param4, string Param5, string Param6, string Param7, long UserID, string ReturnMsg1, string ReturnMsg2)
        {
            return scDalc.DirectAssessmentEntry(Param1, Param2, Param3, Param4, Param5, Param6, Param7, UserID, ReturnMsg1, ReturnMsg2);
        }
        #endregion

        #region RoleUser
        /// <summary>
        /// Role and user mapping report as a DataSet; the Active/Showallrole and
        /// IsActive/Showalluser pairs travel separately.
        /// </summary>
        public DataSet GetRptRoleUser(long RoleuserID, int RoleID, long UserID, bool Active, bool Showallrole, bool IsActive, bool Showalluser, bool Mapped, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetRptRoleUser(RoleuserID, RoleID, UserID, Active, Showallrole, IsActive, Showalluser, Mapped, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion
        #region SaveUpdateStudenteffortgrading
        /// <summary>
        /// Saves effort grades item by item, using the container's Createdby for every row rather
        /// than any per-item value.
        /// </summary>
        public string InsertUpdateStudenteffortgrading(StudenteffortgradIns objIns)
        {
            string Str = "";
            foreach (StudenteffortgradInfo objInfo in objIns.Items)
            {
                // No result is checked, so every item is sent regardless of earlier outcomes, and
                // Str ends with the last item's string.
                Str = scDalc.InsertUpdateStudenteffortgrading(objInfo.BCDSTID, objInfo.AdmissionID, objInfo.TermID, objInfo.DivisionsubjectID, objInfo.EffortGrade, objInfo.Disc1, objInfo.Disc2, objInfo.Disc3, objInfo.Disc4, objInfo.Disc5, objInfo.Disc6, objInfo.Disc7, objInfo.Disc8, objInfo.Disc9, objInfo.Disc10, objIns.Createdby);
            }
            return Str;
        }
        #endregion
        #region GetStudenteffortgrading
        /// <summary>
        /// Effort grade lookup forwarded unchanged to scDalc.
        /// </summary>
        public string GetStudenteffortgrading(long BCDSTID, long AdmissionID, long StudentID, int SchoolyearID, int AdmissionschoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int TermID, int DivisionsubjectID, string UserTypeID, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudenteffortgrading(BCDSTID, AdmissionID, StudentID, SchoolyearID, AdmissionschoolyearID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, TermID, DivisionsubjectID, UserTypeID, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion

        #region 8Aug2014

        #region GetStaffSubject
        /// <summary>
        /// Staff subject lookup where ShowAllIsCurrent and IsCurrent are booleans but
        /// ShowAllIsClassTeacher and IsClassTeacher are strings; they are passed on as typed.
        /// </summary>
        public string GetStaffSubject(long StaffSubjectID, long StudentID, long AdmissionID, long StaffBGDID, int BoardClassID, int DivisionID, long DivisionsubjectID, int ActivityTypeID, bool ShowAllIsCurrent, bool IsCurrent, string ShowAllIsClassTeacher, string IsClassTeacher, DateTime AppliedDate, int SubjectTypeID, int SubjectID, int Createdby, string UserTypeID, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, string Tag6, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStaffSubject(StaffSubjectID, StudentID, AdmissionID, StaffBGDID, BoardClassID, DivisionID, DivisionsubjectID, ActivityTypeID, ShowAllIsCurrent, IsCurrent, ShowAllIsClassTeacher, IsClassTeacher, AppliedDate, SubjectTypeID, SubjectID, Createdby, UserTypeID, Tag1, Tag2, Tag3, Tag4, Tag5, Tag6, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion

        #endregion

        /// <summary>
        /// Returns the subject group levels that scDalc reports for the given Type string.
        /// </summary>
        public string GetSubjectGrouplevel(string Type)
        {
            return scDalc.GetSubjectGrouplevel(Type);
        }
    }
}
