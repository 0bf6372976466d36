/*
 * Business-layer methods for fee-receipt, refund, inquiry, leaving-certificate and contact
 * reports, plus upkeep of caste, sub-caste, religion, nationality, area, bank and
 * year-interest-rate lists. Nearly every method hands its arguments unchanged, in the same order,
 * to the like-named method on the scDalc member and returns that result as is: a DataSet for most
 * reports and a string for lists and updates. The batch writers go through an entity's Items
 * collection, call scDalc once per item, and stop at the first item whose result code is -1. The
 * only state the methods share is scDalc.
 */
using School.API.BusinessEntity;
using System.Data;
using School.API.DataAccess;

namespace School.API.BusinessService
{
    public partial class SchoolService
    {
        #region "Feereceipt"

        #region "Reports"

        /// <summary>
        /// Returns the fee-type-wise summary DataSet for the receipt filters given. No checks or
        /// defaults are applied here, so an inverted From/To pair, a zero ID or a null string
        /// reaches scDalc exactly as passed. Because the call is positional, any change to this
        /// parameter list has to be matched in the scDalc signature in the same order.
        /// </summary>
        public DataSet GetSummary_FeetypeWise(int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, string EnrollmentNo, string ApplicationNo, string Firstname, string Lastname, int FromReceiptNumber, int ToReceiptNumber, System.DateTime FromReceiptdate, System.DateTime ToReceiptdate, string Instrumentnumber, System.DateTime FromInstrumentdate, System.DateTime ToInstrumentdate, System.DateTime FromInstrumentclearancedate, System.DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeereceiptnumber, bool ClearedReceipts, bool ShowallClearedReceipts, bool ChequeBounced, bool ShowallChequeBounced, bool Postedtotally, bool Showallpostedtotally, bool Cancelledentry, bool Showallcancelledentry, System.DateTime FromEntryDate, System.DateTime ToEntryDate, long UserID, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Receipttype, string Feetype, string Columns, string Area, string Address, System.DateTime FromModifyDate, System.DateTime ToModifyDate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Arguments are passed in the same order as they are declared, so adding or reordering
            // a parameter means editing both lines together.
            return scDalc.GetSummary_FeetypeWise(FeereceiptID, AdmissionID, StudentID, SchoolyearID, EnrollmentNo, ApplicationNo, Firstname, Lastname, FromReceiptNumber, ToReceiptNumber, FromReceiptdate, ToReceiptdate, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromInstrumentclearancedate, ToInstrumentclearancedate, Bankname, Remark, Referencenumber, Adjustedfeereceiptnumber, ClearedReceipts, ShowallClearedReceipts, ChequeBounced, ShowallChequeBounced, Postedtotally, Showallpostedtotally, Cancelledentry, Showallcancelledentry, FromEntryDate, ToEntryDate, UserID, Boardclass, strDivision, Admissionstatus, Instrumenttype, Receipttype, Feetype, Columns, Area, Address, FromModifyDate, ToModifyDate, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Takes the same receipt filter list as GetSummary_FeetypeWise but has no Feetype
        /// parameter, so a collection listing cannot be narrowed by fee type from this layer. The
        /// DataSet from scDalc is returned unchanged.
        /// </summary>
        public DataSet GetFeereceipt_Collection(int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, string EnrollmentNo, string ApplicationNo, string Firstname, string Lastname, int FromReceiptNumber, int ToReceiptNumber, System.DateTime FromReceiptdate, System.DateTime ToReceiptdate, string Instrumentnumber, System.DateTime FromInstrumentdate, System.DateTime ToInstrumentdate, System.DateTime FromInstrumentclearancedate, System.DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeereceiptnumber, bool ClearedReceipts, bool ShowallClearedReceipts, bool ChequeBounced, bool ShowallChequeBounced, bool Postedtotally, bool Showallpostedtotally, bool Cancelledentry, bool Showallcancelledentry, System.DateTime FromEntryDate, System.DateTime ToEntryDate, long UserID, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Receipttype, string Columns, string Area, string Address, System.DateTime FromModifyDate, System.DateTime ToModifyDate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeereceipt_Collection(FeereceiptID, AdmissionID, StudentID, SchoolyearID, EnrollmentNo, ApplicationNo, Firstname, Lastname, FromReceiptNumber, ToReceiptNumber, FromReceiptdate, ToReceiptdate, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromInstrumentclearancedate, ToInstrumentclearancedate, Bankname, Remark, Referencenumber, Adjustedfeereceiptnumber, ClearedReceipts, ShowallClearedReceipts, ChequeBounced, ShowallChequeBounced, Postedtotally, Showallpostedtotally, Cancelledentry, Showallcancelledentry, FromEntryDate, ToEntryDate, UserID, Boardclass, strDivision, Admissionstatus, Instrumenttype, Receipttype, Columns, Area, Address, FromModifyDate, ToModifyDate, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Same filter set as GetSummary_FeetypeWise, including Feetype, sent on to the
        /// student-level fee-type query. Because the parameter lists match, callers can pass one
        /// set of report filters to either method.
        /// </summary>
        public DataSet GetFeetypeWise_Student(int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, string EnrollmentNo, string ApplicationNo, string Firstname, string Lastname, int FromReceiptNumber, int ToReceiptNumber, System.DateTime FromReceiptdate, System.DateTime ToReceiptdate, string Instrumentnumber, System.DateTime FromInstrumentdate, System.DateTime ToInstrumentdate, System.DateTime FromInstrumentclearancedate, System.DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeereceiptnumber, bool ClearedReceipts, bool ShowallClearedReceipts, bool ChequeBounced, bool ShowallChequeBounced, bool Postedtotally, bool Showallpostedtotally, bool Cancelledentry, bool Showallcancelledentry, System.DateTime FromEntryDate, System.DateTime ToEntryDate, long UserID, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Receipttype, string Feetype, string Columns, string Area, string Address, System.DateTime FromModifyDate, System.DateTime ToModifyDate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeetypeWise_Student(FeereceiptID, AdmissionID, StudentID, SchoolyearID, EnrollmentNo, ApplicationNo, Firstname, Lastname, FromReceiptNumber, ToReceiptNumber, FromReceiptdate, ToReceiptdate, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromInstrumentclearancedate, ToInstrumentclearancedate, Bankname, Remark, Referencenumber, Adjustedfeereceiptnumber, ClearedReceipts, ShowallClearedReceipts, ChequeBounced, ShowallChequeBounced, Postedtotally, Showallpostedtotally, Cancelledentry, Showallcancelledentry, FromEntryDate, ToEntryDate, UserID, Boardclass, strDivision, Admissionstatus, Instrumenttype, Receipttype, Feetype, Columns, Area, Address, FromModifyDate, ToModifyDate, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Besides the shared receipt filters, this adds ColumnName, OrderByColumnName,
        /// SortByColumnName and GroupByColumnName. The fee-type argument here is spelled Feettype
        /// and is forwarded under that name; its position in the list is what matters to scDalc.
        /// </summary>
        public DataSet ActivitywiseStudentInfo_FeeReceipt(int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, string EnrollmentNo, string ApplicationNo, string Firstname, string Lastname, int FromReceiptNumber, int ToReceiptNumber, System.DateTime FromReceiptdate, System.DateTime ToReceiptdate, string Instrumentnumber, System.DateTime FromInstrumentdate, System.DateTime ToInstrumentdate, System.DateTime FromInstrumentclearancedate, System.DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeereceiptnumber, bool ClearedReceipts, bool ShowallClearedReceipts, bool ChequeBounced, bool ShowallChequeBounced, bool Postedtotally, bool Showallpostedtotally, bool Cancelledentry, bool Showallcancelledentry, System.DateTime FromEntryDate, System.DateTime ToEntryDate, long UserID, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Receipttype, string Feettype, string Columns, string ColumnName, string OrderByColumnName, string SortByColumnName, string GroupByColumnName, string Area, string Address, System.DateTime FromModifyDate, System.DateTime ToModifyDate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.ActivitywiseStudentInfo_FeeReceipt(FeereceiptID, AdmissionID, StudentID, SchoolyearID, EnrollmentNo, ApplicationNo, Firstname, Lastname, FromReceiptNumber, ToReceiptNumber, FromReceiptdate, ToReceiptdate, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromInstrumentclearancedate, ToInstrumentclearancedate, Bankname, Remark, Referencenumber, Adjustedfeereceiptnumber, ClearedReceipts, ShowallClearedReceipts, ChequeBounced, ShowallChequeBounced, Postedtotally, Showallpostedtotally, Cancelledentry, Showallcancelledentry, FromEntryDate, ToEntryDate, UserID, Boardclass, strDivision, Admissionstatus, Instrumenttype, Receipttype, Feettype, Columns, ColumnName, OrderByColumnName, SortByColumnName, GroupByColumnName, Area, Address, FromModifyDate, ToModifyDate, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Same filter list as GetFeetypeWise_Student but without the column, order, sort and group
        /// arguments that ActivitywiseStudentInfo_FeeReceipt takes. The DataSet is returned
        /// directly.
        /// </summary>
        public DataSet GetFeetypeWise_FeeReceipt(int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, string EnrollmentNo, string ApplicationNo, string Firstname, string Lastname, int FromReceiptNumber, int ToReceiptNumber, System.DateTime FromReceiptdate, System.DateTime ToReceiptdate, string Instrumentnumber, System.DateTime FromInstrumentdate, System.DateTime ToInstrumentdate, System.DateTime FromInstrumentclearancedate, System.DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeereceiptnumber, bool ClearedReceipts, bool ShowallClearedReceipts, bool ChequeBounced, bool ShowallChequeBounced, bool Postedtotally, bool Showallpostedtotally, bool Cancelledentry, bool Showallcancelledentry, System.DateTime FromEntryDate, System.DateTime ToEntryDate, long UserID, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Receipttype, string Feettype, string Columns, string Area, string Address, System.DateTime FromModifyDate, System.DateTime ToModifyDate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeetypeWise_FeeReceipt(FeereceiptID, AdmissionID, StudentID, SchoolyearID, EnrollmentNo, ApplicationNo, Firstname, Lastname, FromReceiptNumber, ToReceiptNumber, FromReceiptdate, ToReceiptdate, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromInstrumentclearancedate, ToInstrumentclearancedate, Bankname, Remark, Referencenumber, Adjustedfeereceiptnumber, ClearedReceipts, ShowallClearedReceipts, ChequeBounced, ShowallChequeBounced, Postedtotally, Showallpostedtotally, Cancelledentry, Showallcancelledentry, FromEntryDate, ToEntryDate, UserID, Boardclass, strDivision, Admissionstatus, Instrumenttype, Receipttype, Feettype, Columns, Area, Address, FromModifyDate, ToModifyDate, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Uses a smaller filter set than the receipt reports: an as-on date, a From/To date pair,
        /// a byte StudentTypeID and the ShowOnlyRegular/ShowOnlyOptional flags. All of them go to
        /// scDalc as given, so setting both flags to true is not rejected at this layer.
        /// </summary>
        public DataSet GetStudentFee_Outstanding(int SchoolyearID, long AdmissionID, string EnrollmentNo, string OldEnrollmentNo, string Firstname, string Lastname, byte StudentTypeID, bool Showall, System.DateTime Asondate, long UserID, string Boardclass, string strDivision, string Admissionstatus, string Columns, System.DateTime Fromdate, System.DateTime Todate, bool ShowOnlyRegular, bool ShowOnlyOptional, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudentFee_Outstanding(SchoolyearID, AdmissionID, EnrollmentNo, OldEnrollmentNo, Firstname, Lastname, StudentTypeID, Showall, Asondate, UserID, Boardclass, strDivision, Admissionstatus, Columns, Fromdate, Todate, ShowOnlyRegular, ShowOnlyOptional, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        #endregion

        #endregion

        #region "Curriculum Plan User Report"
        /// <summary>
        /// The three role flags (IsPrincipal, IsCoordinator, IsTeacher) and the Showall/Showall3
        /// switches go to scDalc as separate booleans, and nothing here requires any of them to be
        /// set. UserID is an int here, while most other report methods take a long.
        /// </summary>
        public DataSet CurriculumPlanUser_rpt(string Boardclass, string Subject, string Planstr, int UserID, bool IsPrincipal, bool IsCoordinator, bool IsTeacher, bool IsActive, bool Showall, bool Showall3)
        {
            return scDalc.CurriculumPlanUser_rpt(Boardclass, Subject, Planstr, UserID, IsPrincipal, IsCoordinator, IsTeacher, IsActive, Showall, Showall3);
        }
        #endregion

        #region "Curriculum Subject Mapped Unmapped Report"
        /// <summary>
        /// Returns a string rather than a DataSet, so the caller receives whatever text scDalc
        /// builds for the division and admission given.
        /// </summary>
        public string GetSubject_MappedUnmapped(int BoardclassdivisionID, long Admission_ID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetSubject_MappedUnmapped(BoardclassdivisionID, Admission_ID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        #endregion

        #region "Refund Module"

        #region "Feerefundrequest"

        #region "Reports"

        /// <summary>
        /// Refund request report. RefundRequeststatusID and InstrumenttypeID are bytes, so values
        /// above 255 cannot be passed. The four ShowCancel/ShowNonCancel flags go to scDalc
        /// separately, and no combination of them is checked here.
        /// </summary>
        public DataSet GetFeeRefundRequest_rpt(long AdmissionID, long StudentID, int SchoolyearID, string EnrollmentNo, string ApplicationNo, string RefundType, byte RefundRequeststatusID, string Feerequestnumber, string RequestReferencenumber, System.DateTime FromRequestdate, System.DateTime ToRequestdate, string Feerefundnumber, System.DateTime FromRefunddate, System.DateTime ToRefunddate, string RefundReferencenumber, byte InstrumenttypeID, string Instrumentnumber, System.DateTime FromInstrumentdate, System.DateTime ToInstrumentdate, string Bankname, string RequestRemark, string RefundRemark, bool ShowCancelRequest, bool ShowNonCancelRequest, bool ShowCancelRefund, bool ShowNonCancelRefund, string Receiptnumber, long UserID, string Boardclass, string strDivision, string Admissionstatus, string Infavorof, string Area, string Address, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeeRefundRequest_rpt(AdmissionID, StudentID, SchoolyearID, EnrollmentNo, ApplicationNo, RefundType, RefundRequeststatusID, Feerequestnumber, RequestReferencenumber, FromRequestdate, ToRequestdate, Feerefundnumber, FromRefunddate, ToRefunddate, RefundReferencenumber, InstrumenttypeID, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, Bankname, RequestRemark, RefundRemark, ShowCancelRequest, ShowNonCancelRequest, ShowCancelRefund, ShowNonCancelRefund, Receiptnumber, UserID, Boardclass, strDivision, Admissionstatus, Infavorof, Area, Address, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// An extended version of GetFeeRefundRequest_rpt. It adds a request ID, a byte
        /// RefundTypeID in place of the string RefundType, entry-date ranges for both request and
        /// refund, the column, order, sort and group names, Tagfield1 and ReportType. It has no
        /// Receiptnumber filter.
        /// </summary>
        public DataSet GetFeeRefundRequest_rpt_Custom(long AdmissionID, long StudentID, int SchoolyearID, string EnrollmentNo, string ApplicationNo, int FeerefundrequestID, byte RefundTypeID, byte RefundRequeststatusID, string Feerequestnumber, string RequestReferencenumber, System.DateTime FromRequestdate, System.DateTime ToRequestdate, System.DateTime FromRequestEntrydate, System.DateTime ToRequestEntrydate, string Feerefundnumber, System.DateTime FromRefunddate, System.DateTime ToRefunddate, System.DateTime FromRefundEntrydate, System.DateTime ToRefundEntrydate, string RefundReferencenumber, byte InstrumenttypeID, string Instrumentnumber, System.DateTime FromInstrumentdate, System.DateTime ToInstrumentdate, string Bankname, string RequestRemark, string RefundRemark, bool ShowCancelRequest, bool ShowNonCancelRequest, bool ShowCancelRefund, bool ShowNonCancelRefund, long UserID, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Infavorof, string ColumnName, string OrderByColumnName, string SortByColumnName, string GroupByColumnName, string Tagfield1, string Area, string Address, string ReportType, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeeRefundRequest_rpt_Custom(AdmissionID, StudentID, SchoolyearID, EnrollmentNo, ApplicationNo, FeerefundrequestID, RefundTypeID, RefundRequeststatusID, Feerequestnumber, RequestReferencenumber, FromRequestdate, ToRequestdate, FromRequestEntrydate, ToRequestEntrydate, Feerefundnumber, FromRefunddate, ToRefunddate, FromRefundEntrydate, ToRefundEntrydate, RefundReferencenumber, InstrumenttypeID, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, Bankname, RequestRemark, RefundRemark, ShowCancelRequest, ShowNonCancelRequest, ShowCancelRefund, ShowNonCancelRefund, UserID, Boardclass, strDivision, Admissionstatus, Instrumenttype, Infavorof, ColumnName, OrderByColumnName, SortByColumnName, GroupByColumnName, Tagfield1, Area, Address, ReportType, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        #endregion
        #endregion

        #endregion
        #region "User Contacts Report"

        /// <summary>
        /// Returns the contact data as a string. strDataSet, Columns and the column, order, sort
        /// and group names are passed next to the demographic filters, and how the output is shaped
        /// is decided in scDalc. StudentTypeID is a short here, while GetStudentFee_Outstanding
        /// takes a byte.
        /// </summary>
        public string GetStudentcontactData(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, System.DateTime FromBirthdate, System.DateTime ToBirthdate, byte NationalityID, byte ReligionID, string Caste, string Subcaste, string Homelanguage, short StudentTypeID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, System.DateTime FromApplicationdate, System.DateTime ToApplicationdate, System.DateTime FromAdmissiondate, System.DateTime ToAdmissiondate, System.DateTime FromJoiningdate, System.DateTime ToJoiningdate, System.DateTime FromDeenrolldate, System.DateTime ToDeenrolldate, int BoardID, int ClassID, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, string BloodGroup, long UserID, string Boardclass, string strDivision, string Admissionstatus, string House, string Columns, string strDataSet, string ColumnName, string OrderByColumnName, string SortByColumnName, string GroupByColumnName, string Area, string Address, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudentcontactData(StudentID, SchoolyearID, AdmissionID, AdmissionschoolyearID, Firstname, Lastname, Fathername, Mothername, Guardiansfullname, FromBirthdate, ToBirthdate, NationalityID, ReligionID, Caste, Subcaste, Homelanguage, StudentTypeID, InquiryNo, Gender, Showall_Gender, Referencenumber, GRnumber, EnrollmentNo, OldEnrollmentNo, ApplicationNo, FromApplicationdate, ToApplicationdate, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, FromDeenrolldate, ToDeenrolldate, BoardID, ClassID, ShowNewAdmission, Showall_NewAdmission, OldGRnumber, BloodGroup, UserID, Boardclass, strDivision, Admissionstatus, House, Columns, strDataSet, ColumnName, OrderByColumnName, SortByColumnName, GroupByColumnName, Area, Address, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        #endregion

        #region "Caste"
        /// <summary>
        /// Forwards the name filter and showall flag, and returns the caste list string from
        /// scDalc.
        /// </summary>
        public string GetCaste(string caste, bool showall)
        {
            return scDalc.GetCaste(caste, showall);
        }

        /// <summary>
        /// Applies every caste replacement in objCasteIns.Items one at a time. If the first item
        /// fails, nothing after it is tried, and this method does not undo items that were already
        /// written.
        /// </summary>
        public string UpdateCaste(CasteIns objCasteIns)
        {
            // Stays as set here when Items is empty, so an empty batch returns this initial value
            // without calling scDalc.
            string strRet = "";
            // Overwritten by the out argument on each call. The starting value only matters
            // because the language requires the local to be assigned before the loop.
            int iRet = 1;

            // Items are handled in collection order, so the first failing item decides where the
            // batch stops.
            foreach (CasteInfo objParams in objCasteIns.Items)
            {
                // The batch-level CreatedBy replaces each item's own value, and this change is
                // made on the caller's objects. After the call, every processed item carries the
                // batch's CreatedBy.
                objParams.CreatedBy = objCasteIns.CreatedBy;
                strRet = scDalc.UpdateCaste(objParams.Caste, objParams.CasteReplace, objParams.CreatedBy, out iRet);
                // A code of -1 ends the loop and returns that item's string. Example: with three
                // items where the second returns -1, the third is never sent, and the caller gets
                // the second item's string.
                if (iRet == -1)
                {
                    return strRet;
                }
            }
            // When no item returns -1, only the last item's string comes back. Results from
            // earlier items are replaced on each pass.
            return strRet;
        }
        #endregion

        #region "Sub Caste"
        /// <summary>
        /// Forwards the filter and flag, and returns the sub-caste list string.
        /// </summary>
        public string GetSubCaste(string SubCaste, bool showall)
        {
            return scDalc.GetSubCaste(SubCaste, showall);
        }

        /// <summary>
        /// Same batch pattern as UpdateCaste: each item's SubCaste and SubCasteReplace are sent in
        /// turn, and the loop stops at the first -1 code.
        /// </summary>
        public string UpdateSubCaste(SubCastIns objSubCastIns)
        {
            string strRet = "";
            int iRet = 1;

            foreach (SubCastInfo objParams in objSubCastIns.Items)
            {
                // Like the caste batch, the container's CreatedBy is copied onto each item before
                // it is sent.
                objParams.CreatedBy = objSubCastIns.CreatedBy;
                strRet = scDalc.UpdateSubCaste(objParams.SubCaste, objParams.SubCasteReplace, objParams.CreatedBy, out iRet);
                // On -1 the failing item's string is returned at once, and any items after it are
                // skipped.
                if (iRet == -1)
                {
                    return strRet;
                }
            }
            return strRet;
        }
        #endregion

        #region "Religion"
        /// <summary>
        /// Forwards the name filter and flag, and returns the religion list string.
        /// </summary>
        public string GetReligions(string Name, bool showall)
        {
            return scDalc.GetReligions(Name, showall);
        }

        /// <summary>
        /// Updates a single religion by ID. The status code from scDalc is received into iRet but
        /// never read, so the caller gets only the returned string.
        /// </summary>
        public string UpdateReligion(ReligionInfo objReligionInfo)
        {
            int iRet = 1;
            return scDalc.UpdateReligion(objReligionInfo.ReligionID, objReligionInfo.Name, objReligionInfo.CreatedBy, out iRet);
        }

        /// <summary>
        /// Inserts each religion in objReligionIns.Items in order and stops at the first -1 code.
        /// An empty list returns the initial value of strRet.
        /// </summary>
        public string InsertReligion(ReligionIns objReligionIns)
        {
            string strRet = "";
            int iRet = 1;

            // Unlike the caste and bank batches, no container-level CreatedBy is copied onto the
            // items. Each item's own CreatedBy is used as supplied.
            foreach (ReligionInfo objParams in objReligionIns.Items)
            {
                // No ID is sent for an insert; only Name and CreatedBy go to scDalc.
                strRet = scDalc.InsertReligion(objParams.Name, objParams.CreatedBy, out iRet);
                if (iRet == -1)
                {
                    return strRet;
                }
            }
            // On success this holds the string from the last inserted item only.
            return strRet;
        }

        /// <summary>
        /// Passes the ID straight through and returns the scDalc string. No check for zero or a
        /// negative ID is done here.
        /// </summary>
        public string DeleteReligion(int ReligionID)
        {
            return scDalc.DeleteReligion(ReligionID);
        }
        #endregion

        #region "Nationality"

        /// <summary>
        /// Forwards the name filter and flag, and returns the nationality list string.
        /// </summary>
        public string GetNationality(string Name, bool showall)
        {
            return scDalc.GetNationality(Name, showall);
        }

        /// <summary>
        /// Same shape as UpdateReligion: the out code is received but ignored, and only the string
        /// is returned.
        /// </summary>
        public string UpdateNationality(NationalityInfo objNationalityInfo)
        {
            int iRet = 1;
            return scDalc.UpdateNationality(objNationalityInfo.NationalityID, objNationalityInfo.Name, objNationalityInfo.CreatedBy, out iRet);
        }

        /// <summary>
        /// Inserts each nationality in order and returns early with the failing item's string on
        /// the first -1 code. Otherwise it returns the last item's string.
        /// </summary>
        public string InsertNationality(NationalityIns objNationalityIns)
        {
            string strRet = "";
            int iRet = 1;

            foreach (NationalityInfo objParams in objNationalityIns.Items)
            {
                // Each item's own Name and CreatedBy are sent; nothing is copied down from
                // objNationalityIns.
                strRet = scDalc.InsertNationality(objParams.Name, objParams.CreatedBy, out iRet);
                if (iRet == -1)
                {
                    return strRet;
                }
            }
            return strRet;
        }

        /// <summary>
        /// Forwards the ID unchanged and returns the scDalc string.
        /// </summary>
        public string DeleteNationality(int NationalityID)
        {
            return scDalc.DeleteNationality(NationalityID);
        }
        #endregion
        #region BattleShip Reports

        #region LeavingCertificate_rpt
        /// <summary>
        /// Leaving-certificate report. The three flags ShowPendingDeenrolled, ShowDeenrolled and
        /// ConsiderDeenrolldate, along with AsonDate, are passed on without any check that they
        /// agree with each other.
        /// </summary>
        public DataSet LeavingCertificate_rpt(long LeaveapplicationID, string Leaveapplicationno, long ApplicantID, long RoleuserID, int LeaveTypeID, int LeavestatusID, System.DateTime FromApplicationdate, System.DateTime ToApplicationdate, string Progress, string Conduct, string Reason, string Remarks, bool ShowPendingDeenrolled, bool ShowDeenrolled, bool ConsiderDeenrolldate, System.DateTime AsonDate, long UserID, string Boardclass, string strDivision, string Admissionstatus, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.LeavingCertificate_rpt(LeaveapplicationID, Leaveapplicationno, ApplicantID, RoleuserID, LeaveTypeID, LeavestatusID, FromApplicationdate, ToApplicationdate, Progress, Conduct, Reason, Remarks, ShowPendingDeenrolled, ShowDeenrolled, ConsiderDeenrolldate, AsonDate, UserID, Boardclass, strDivision, Admissionstatus, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion

        #endregion


        /// <summary>
        /// Forwards the area filter and flag, and returns the area list string.
        /// </summary>
        public string GetArealist(string Area, bool showall)
        {
            return scDalc.GetArealist(Area, showall);
        }

        /// <summary>
        /// Sends each item's Area, AreaReplace and CreatedBy in order and stops at the first -1
        /// code. It relies on each item already carrying CreatedBy, since no container value is
        /// copied onto the items here.
        /// </summary>
        public string UpdateArealist(AreaIns objAreaIns)
        {
            string strRet = "";
            int iRet = 1;

            foreach (AreaInfo objParams in objAreaIns.Items)
            {
                // Each item's own CreatedBy is used, so a batch whose items carry different users
                // is written with those different values.
                strRet = scDalc.UpdateArealist(objParams.Area, objParams.AreaReplace, objParams.CreatedBy, out iRet);
                if (iRet == -1)
                {
                    return strRet;
                }
            }
            return strRet;
        }
        #region "Inquiry Report"
        /// <summary>
        /// Inquiry report. Inquiry numbers come both as an int range (FromInquiryno/ToInquiryno)
        /// and as a string (InquiryNo), and two birth-date ranges are passed. All of them go to
        /// scDalc unchanged.
        /// </summary>
        public DataSet GetInquiry_rpt(int SchoolyearID, int AdmissionschoolyearID, string Firstname, string Lastname, string Area, string Pincode, int FromInquiryno, int ToInquiryno, System.DateTime Attendedstartdate, System.DateTime Attendedenddate, System.DateTime FromBirthdate, System.DateTime ToBirthdate, string Kitnumber, bool InquirywithKit, bool InquirywithoutKit, byte InquirysourceID, bool Foradmittedstudent, long UserID, string Boardclass, string Admissionstatus, string Board, string Class, string Columns, string StudentArea, string StudentAddress, string Inquirysource, string InquiryYear, string ColumnName, string OrderByColumnName, string SortByColumnName, string GroupByColumnName, string ReportType, string InquiryNo, string Referencenumber, string Residenceno, string Mobileno, string Email, System.DateTime FromDateofbirth, System.DateTime ToDateofbirth, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetInquiry_rpt(SchoolyearID, AdmissionschoolyearID, Firstname, Lastname, Area, Pincode, FromInquiryno, ToInquiryno, Attendedstartdate, Attendedenddate, FromBirthdate, ToBirthdate, Kitnumber, InquirywithKit, InquirywithoutKit, InquirysourceID, Foradmittedstudent, UserID, Boardclass, Admissionstatus, Board, Class, Columns, StudentArea, StudentAddress, Inquirysource, InquiryYear, ColumnName, OrderByColumnName, SortByColumnName, GroupByColumnName, ReportType, InquiryNo, Referencenumber, Residenceno, Mobileno, Email, FromDateofbirth, ToDateofbirth, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion


        #region "Fee Summary Report"
        /// <summary>
        /// Returns a fee summary DataSet. All seventeen arguments go, in declared order, to a
        /// scDalc summary method whose name differs from this one's. Callers should go by the
        /// argument order, not by the name.
        /// </summary>
        public DataSet GetJalroNor_Summaryrpt(System.DateTime FromReceiptDate, System.DateTime ToReceiptDate, System.DateTime FromInstrumentDate, System.DateTime ToInstrumentDate, System.DateTime FromInstrumentclearancedate, System.DateTime ToInstrumentclearancedate, System.DateTime FromEntryDate, System.DateTime ToEntryDate, bool Postedtotally, bool Showallpostedtotally, bool Cancelledentry, bool Showallcancelledentry, long UserID, string Instrumenttype, string Receipttype, string Columns, string Admissionstatus)
        {
            return scDalc.GetHighKids_Summaryrpt(FromReceiptDate, ToReceiptDate, FromInstrumentDate, ToInstrumentDate, FromInstrumentclearancedate, ToInstrumentclearancedate, FromEntryDate, ToEntryDate, Postedtotally, Showallpostedtotally, Cancelledentry, Showallcancelledentry, UserID, Instrumenttype, Receipttype, Columns, Admissionstatus);
        }


        #endregion
        #region "YearinterestRate"

        /// <summary>
        /// Saves a batch of year interest rates and returns a long status. Each item with
        /// YearinterestrateID 0 is inserted, and any other ID updates that row. A -1 from either
        /// path stops the batch at once.
        /// </summary>
        public long UpdateYearInterestRate(XMLRootClass objXMLRootClass)
        {
            // Starts at -1, so an empty Items list returns -1 without calling scDalc. The caller
            // cannot tell that case apart from a failure.
            long iRet = -1;
            foreach (YearinterestrateInfo objparams in objXMLRootClass.Items)
            {
                // An ID of 0 marks a new row. Example: for items with IDs 0 and 7, the first goes
                // to InsertYearInterestRate and the second to UpdateYearInterestRate with ID 7.
                if (objparams.YearinterestrateID == 0)
                {
                    // The insert sends every rate field except the ID, including the TDS fields
                    // and Tag1 to Tag4, in the order scDalc expects.
                    iRet = scDalc.InsertYearInterestRate(objparams.Years, objparams.InterestRate, objparams.SchoolyearID, objparams.SchoolyearboardID, objparams.Tag1, objparams.Tag2, objparams.CreatedBy, objparams.FromDate, objparams.ToDate, objparams.ReceiptTypeID, objparams.TDSRate, objparams.TDSExemptedAmount, objparams.TDSPaidBySchool, objparams.TDSDeducted, objparams.Tag3, objparams.Tag4);
                }
                else
                {
                    // Same field list as the insert, with the existing YearinterestrateID placed
                    // first.
                    iRet = scDalc.UpdateYearInterestRate(objparams.YearinterestrateID, objparams.Years, objparams.InterestRate, objparams.SchoolyearID, objparams.SchoolyearboardID, objparams.Tag1, objparams.Tag2, objparams.CreatedBy, objparams.FromDate, objparams.ToDate, objparams.ReceiptTypeID, objparams.TDSRate, objparams.TDSExemptedAmount, objparams.TDSPaidBySchool, objparams.TDSDeducted, objparams.Tag3, objparams.Tag4);

                }
                // If an earlier item has already been saved and a later one returns -1, the
                // earlier change stays in place, and the caller only sees -1.
                if (iRet == -1)
                {
                    return iRet;
                }
            }
            // After a fully successful batch, this is the value from the last insert or update
            // only.
            return iRet;
        }

        /// <summary>
        /// Forwards every filter, including the float InterestRate, and returns the string from
        /// scDalc. A zero or empty filter is passed on as given.
        /// </summary>
        public string GetYearInterestRate(int YearinterestrateID, string Year, float InterestRate, int SchoolyearID, int SchoolyearboardID, int Tag1, string Tag2, byte ReceiptTypeID, string Tag3, string Tag4, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetYearInterestRate(YearinterestrateID, Year, InterestRate, SchoolyearID, SchoolyearboardID, Tag1, Tag2, ReceiptTypeID, Tag3, Tag4, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion
        #region "Bank"
        /// <summary>
        /// Forwards the bank-name filter and flag, and returns the list string.
        /// </summary>
        public string GetBankname(string Bankname, bool showall)
        {
            return scDalc.GetBankname(Bankname, showall);
        }

        /// <summary>
        /// Bank-name replacement batch, using the same pattern as UpdateCaste. It returns the first
        /// failing item's string, or the last item's string if none fail.
        /// </summary>
        public string UpdateBankname(BankIns objBankIns)
        {
            string strRet = "";
            int iRet = 1;

            foreach (BankInfo objParams in objBankIns.Items)
            {
                // Overwrites each item's CreatedBy with objBankIns.CreatedBy on the caller's
                // objects before sending.
                objParams.CreatedBy = objBankIns.CreatedBy;
                strRet = scDalc.UpdateBankname(objParams.Bankname, objParams.BanknameReplace, objParams.CreatedBy, out iRet);
                if (iRet == -1)
                {
                    return strRet;
                }
            }
            return strRet;
        }
        #endregion
        #region "FeeReceipt"

        #region "Interest Calculation"
        /// <summary>
        /// Returns the interest amount result as a string. TypeID is a byte, and the Asondate,
        /// ConsiderClearanceDate and ConsiderDeEnrollDate inputs go to scDalc as given, with no
        /// calculation done in this layer.
        /// </summary>
        public string CalculateInterestRateAmount(int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, byte TypeID, long AdmissionID, long StudentID, string EnrollmentNo, string ApplicationNo, System.DateTime Asondate, bool ConsiderClearanceDate, bool ConsiderDeEnrollDate)
        {
            return scDalc.CalculateInterestRateAmount(SchoolyearID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, DivisionID, TypeID, AdmissionID, StudentID, EnrollmentNo, ApplicationNo, Asondate, ConsiderClearanceDate, ConsiderDeEnrollDate);
        }
        #endregion
        #endregion
    }
}
