/*
 * Business-layer methods for student marksheets, report grades, de-enrollment, re-enrollment,
 * promote/demote, fee refund requests and refunds, student tags, security deposits, advance fee
 * and fee generation, and Tally posting data. Every method hands its arguments to scDalc, and most
 * return whatever it returns. The four batch methods (ModifyDeenroll, StudentReenroll,
 * StudentUpdate_old_Enrollment_GR, ModifyStudentTag) walk XMLRootClass.Items one item at a time,
 * copy the root's CreatedBy onto each item, make one data-layer call per item, and then build a
 * single XML element listing the keys that succeeded and the keys that failed.
 * InsertFeerefundRequest and InsertFeeRefund wrap their one call in a TransactionScope and
 * complete it only when the returned ID is not -1. Apart from scDalc, these methods share no
 * state, so the order in which callers use them does not matter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using log4net;

using School.API.DataAccess;
using School.API.BusinessEntity;
using System.Configuration;

namespace School.API.BusinessService
{
    public partial class SchoolService
    {
        /// <summary>
        /// Marksheet insert with every value passed straight through, including the out Success
        /// flag and the returned string, so the caller sees exactly what the data layer reports.
        /// </summary>
        public string InsertStudentMarksheet(long AdmissionID, int TermID, string Description, string MarksheetURL, bool IsAvailable, int CreatedBy, out bool Success, string Tag1, string Tag2, string Tag3, string Tag4, bool Tag5, int Tag6, int Tag7, int Tag8, long StudentID, string Year, string OldIDs)
        {
            // The eight Tag parameters are forwarded in their declared order: four strings, then a
            // bool, then three ints. Callers that build this call positionally must keep that
            // order.
            return scDalc.InsertStudentMarksheet(AdmissionID, TermID, Description, MarksheetURL, IsAvailable, CreatedBy, out Success, Tag1, Tag2, Tag3, Tag4, Tag5, Tag6, Tag7, Tag8, StudentID, Year, OldIDs);
        }

        //======Marks Management

        //============Setting
        public DataSet GetRptGrade(int GradeID, int Lowerrange, int Upperrange, string Grade, 
                                   string Abbreviation, int Sequenceno, int SubjectTypeID, string DisplayName, 
                                   string Tagfield1, string Tagfield2, int Tagfield3, string UserType = "", 
                                   string Search1 = "", string Search2 = "", string Search3 = "", 
                                   string Search4 = "", string Search5 = "")
        {
            // Report-grade lookup with no logic of its own. UserType and Search1 to Search5
            // default to empty strings and are forwarded unchanged, so whatever an empty search
            // means is decided below this layer.
            return scDalc.GetRptGrade(GradeID, Lowerrange, Upperrange, Grade, Abbreviation, Sequenceno, 
                                                 SubjectTypeID, DisplayName, Tagfield1, Tagfield2, Tagfield3, 
                                                 UserType, Search1, Search2, Search3, Search4, Search5);

        }
        /// <summary>
        /// Board-grade report lookup filtered by SchoolyearboardID and BoardclassID. The optional
        /// search strings follow the same empty-default pass-through pattern as GetRptGrade.
        /// </summary>
        public DataSet GetRptBoardGrade(int SchoolyearboardID, int BoardclassID, string UserType = "", string Search1 = "", 
                                            string Search2 = "", string Search3 = "", 
                                            string Search4 = "", string Search5 = "")
        {
            return scDalc.GetRptBoardGrade(SchoolyearboardID, BoardclassID, UserType, 
                                                  Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// To ModifyDeenroll 
        /// </summary>
        /// <param name="objXMLRootClass"></param>
        /// <returns></returns>
        public string ModifyDeenroll(XMLRootClass objXMLRootClass)
        {

            // Comma-separated lists of OldEnrollmentNo values. Every item appends its number plus
            // a trailing comma to exactly one of the two lists, depending on the outcome of its
            // own call.
            string strenrollstudent = "";
            string strnotenrollstudent = "";
            string strMSG = "";
            bool Success;
            string xml_string = "";

            // Only commas are trimmed, and String.Trim removes them from both ends. An empty
            // OldEnrollmentNo at the very start or end of a list therefore leaves no visible
            // placeholder in the result.
            char[] charsToTrim = { ',' };
            // The foreach casts each element of Items to EnrollInfo, so the root must hold only
            // EnrollInfo objects. Each item is sent in a separate call with no enclosing
            // transaction. A failed item does not stop the loop, and items already processed stay
            // processed.
            foreach (EnrollInfo objEnrollInfo in objXMLRootClass.Items)
            {
                // The audit user always comes from the root object. Any CreatedBy already set on
                // an individual item is overwritten before the call.
                objEnrollInfo.CreatedBy = objXMLRootClass.CreatedBy;
                // De-enrolling forces Enrolled to false for every item, whatever the caller
                // supplied.
                objEnrollInfo.Enrolled = false;
                // Enrolldate is reset to a fixed placeholder date. Because day and month are both
                // 01, the string parses to 1 January 1900 whether the current culture reads dates
                // as day-first or month-first.
                objEnrollInfo.Enrolldate = Convert.ToDateTime("01/01/1900");

                // The returned string is kept but not used. The outcome is read only from the out
                // Success flag.
                xml_string = scDalc.ModifyDeenroll(objEnrollInfo.DeenrollID, objEnrollInfo.AdmissionID,
                                                   objEnrollInfo.Deenrolldate, objEnrollInfo.Enrolldate,
                                                   objEnrollInfo.Reenroll, objEnrollInfo.Enrolled,
                                                   objEnrollInfo.Remark, objEnrollInfo.CreatedBy, out Success);
                // Example: with three items where the second call fails, Success collects "A1,A3,"
                // and Fail collects "A2,". After trimming, the result is <xml Success="A1,A3"
                // Fail="A2" />.
                if (Success != false)
                {
                    strenrollstudent = strenrollstudent + objEnrollInfo.OldEnrollmentNo + ",";
                    strMSG = strMSG + "Student has been deenrolled successfully,";
                }
                else
                {
                    strnotenrollstudent = strnotenrollstudent + objEnrollInfo.OldEnrollmentNo + ",";
                    strMSG = strMSG + "Student has not been deenrolled,";
                }
            }
            // Removes the trailing comma left by the last append. With no items at all, both lists
            // stay empty and the method returns <xml Success="" Fail="" />.
            strenrollstudent = strenrollstudent.Trim(charsToTrim);
            strnotenrollstudent = strnotenrollstudent.Trim(charsToTrim);

            // The attribute values are the joined OldEnrollmentNo strings inserted as they are.
            // The caller splits Success and Fail on commas to learn which students were processed.
            return "<xml Success=\"" + strenrollstudent + "\" Fail=\"" + strnotenrollstudent + "\" />";
        }


        #region "Re-enrollment"
        /// <summary>
        /// Re-enrolls each EnrollInfo in the root's Items, one data-layer call per item. The
        /// results are reported in the same Success/Fail XML shape as ModifyDeenroll, except that
        /// each successful entry also carries the data layer's message.
        /// </summary>
        public string StudentReenroll(XMLRootClass objXMLRootClass)
        {
            long StudentID;
            long AdmissionID;
            string ReturnStatus;
            string PassResult = "";
            string strenrollstudent = "";
            string strnotenrollstudent = "";
            string strMSG = "";
            string ReturnMessage = "";
            foreach (EnrollInfo objEnrollInfo in objXMLRootClass.Items)
            {
                // As in the other batch methods, the root's CreatedBy replaces each item's own
                // value before the call.
                objEnrollInfo.CreatedBy = objXMLRootClass.CreatedBy;
                // DeenrollID and DeenrollStudentID identify the de-enrolled record being brought
                // back. The out StudentID, AdmissionID, ReturnStatus and ReturnMessage values are
                // refreshed on every iteration, so only the current item's values are ever
                // inspected.
                PassResult = scDalc.StudentReenroll(objEnrollInfo.DeenrollID, objEnrollInfo.SchoolyearID,
                                                     objEnrollInfo.DeenrollStudentID, objEnrollInfo.StudentTypeID,
                                                     objEnrollInfo.Admissiondate, objEnrollInfo.Applicationdate,
                                                     objEnrollInfo.Joiningdate, objEnrollInfo.BoardclassID,
                                                     objEnrollInfo.BoardclassdivisionID, objEnrollInfo.IsActive,
                                                     objEnrollInfo.IsCanceled, objEnrollInfo.NewAdmission,
                                                     objEnrollInfo.HouseID, objEnrollInfo.CreatedBy,
                                                     objEnrollInfo.Enrolldate, objEnrollInfo.Remark,out StudentID, 
                                                     out AdmissionID, out ReturnStatus, out ReturnMessage, objEnrollInfo.DivisionID);
                // Success here is judged by the new AdmissionID rather than by a bool flag. An
                // AdmissionID of -1 marks the item as failed. Any other value, including 0, counts
                // as re-enrolled.
                if (AdmissionID != -1)
                {
                    // A successful entry has the form OldEnrollmentNo|ReturnMessage. For example,
                    // two successes give "E10|msg1,E11|msg2", so a caller must split on commas
                    // first and then on the pipe.
                    strenrollstudent = strenrollstudent + objEnrollInfo.OldEnrollmentNo + "|" + ReturnMessage + ",";
                    strMSG = strMSG + "Student has been Reenrolled successfully,";
                }
                else
                {
                    // Failed entries carry only the OldEnrollmentNo, with no message.
                    strnotenrollstudent = strnotenrollstudent + objEnrollInfo.OldEnrollmentNo + ",";
                    strMSG = strMSG + "Student has not been Reenrolled successfully,";
                }
            }
            // The trim happens after the loop, so only the separator left by the last appended
            // entry is removed, along with any commas at the very start.
            char[] charsToTrim = { ',' };
            strenrollstudent = strenrollstudent.Trim(charsToTrim);
            strnotenrollstudent = strnotenrollstudent.Trim(charsToTrim);
            // Example: with items E10 (succeeds with message "ok") and E11 (returns -1), the
            // result is <xml Success="E10|ok" Fail="E11" />.
            return "<xml Success=\"" + strenrollstudent + "\" Fail=\"" + strnotenrollstudent + "\" />";
        }
        /// <summary>
        /// Lists students for the re-enrollment screen. The Enrolled and ShowallEnrolled flags,
        /// together with the year, board and class filters, are forwarded without interpretation.
        /// </summary>
        public string GetReenrollStudent(int SchoolyearID, long AdmissionID, int SchoolyearboardID, 
                                              int BoardclassID, bool Enrolled, bool ShowallEnrolled, 
                                              string UserType = "", string Search1 = "", 
                                              string Search2 = "", string Search3 = "", 
                                              string Search4 = "", string Search5 = "")
        {
            return scDalc.GetReenrollStudent(SchoolyearID, AdmissionID, SchoolyearboardID, BoardclassID, 
                                             Enrolled, ShowallEnrolled, 
                                             UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion

        /// <summary>
        /// To StudentUpdate_old_Enrollment_GR 
        /// </summary>
        /// <param name="objXMLRootClass"></param>
        /// <returns></returns>
        public string StudentUpdate_old_Enrollment_GR(XMLRootClass objXMLRootClass)
        {

            // These lists collect OldEnrollmentNo values. Here that is the new value being written
            // for each student, not a value that was read back.
            string strenrollstudent = "";
            string strnotenrollstudent = "";
            string strMSG = "";
            bool Success;
            string xml_string = "";

            char[] charsToTrim = { ',' };
            // The foreach casts each element of Items to EnrollInfo. Each item is one independent
            // update, and a failure is recorded without stopping the rest.
            foreach (EnrollInfo objEnrollInfo in objXMLRootClass.Items)
            {
                objEnrollInfo.CreatedBy = objXMLRootClass.CreatedBy;

                // Only StudentID, OldEnrollmentNo, OldGRnumber and the root's CreatedBy are sent.
                // Any other EnrollInfo fields set by the caller have no effect on this path.
                xml_string = scDalc.StudentUpdate_old_Enrollment_GR(objEnrollInfo.StudentID, objEnrollInfo.OldEnrollmentNo,
                                                                   objEnrollInfo.OldGRnumber,
                                                                   objEnrollInfo.CreatedBy, out Success);
                // The out Success flag alone decides which list the item lands in. The returned
                // string is not examined.
                if (Success != false)
                {
                    strenrollstudent = strenrollstudent + objEnrollInfo.OldEnrollmentNo + ",";
                    strMSG = strMSG + "Record updated,";
                }
                else
                {
                    strnotenrollstudent = strnotenrollstudent + objEnrollInfo.OldEnrollmentNo + ",";
                    strMSG = strMSG + "Error in Record updation,";
                }
            }
            // Same comma trimming as the other batch methods. With no items, the method returns
            // <xml Success="" Fail="" />.
            strenrollstudent = strenrollstudent.Trim(charsToTrim);
            strnotenrollstudent = strnotenrollstudent.Trim(charsToTrim);

            return "<xml Success=\"" + strenrollstudent + "\" Fail=\"" + strnotenrollstudent + "\" />";
        }

        /// <summary>
        /// Returns the promote/demote type list exactly as the data layer produces it, with no
        /// parameters.
        /// </summary>
        public string GetPromoteDemotetype()
        {
            return scDalc.GetPromoteDemotetype();
        }

        #region "Promote / Demote"

        /// <summary>
        /// Search over promote/demote records. The From/To Promotedemotedate pair bounds the date,
        /// the other IDs filter, and everything is forwarded positionally in the declared order.
        /// </summary>
        public string GetStudentPromoteDemotetype(int PromotedemoteID, int SchoolyearID, long StudentID,
                                                 DateTime FromPromotedemotedate, DateTime ToPromotedemotedate,
                                                 byte PromotedemotetypeID, int SchoolyearboardID, int BoardclassID,
                                                 int BoardclassdivisionID, short StudentTypeID,  short HouseID,
                                                 string Remark, int DivisionID,
                                                 string UserType = "", string Search1 = "", string Search2 = "",
                                                 string Search3 = "", string Search4 = "", string Search5 = "")
        {
            return scDalc.GetStudentPromoteDemotetype(PromotedemoteID, SchoolyearID, StudentID,
                                                                 FromPromotedemotedate, ToPromotedemotedate,
                                                                 PromotedemotetypeID, SchoolyearboardID, BoardclassID,
                                                                 BoardclassdivisionID, StudentTypeID, HouseID,
                                                                 Remark, DivisionID,
                                                                 UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Creates one promote/demote record from a StudentPromoteDemoteInfo and returns the data
        /// layer's string unchanged.
        /// </summary>
        public string InsertStudentPromoteDemote(StudentPromoteDemoteInfo objStudentPromoteDemoteInfo)
        {
            // These two receive the new record's IDs from the data layer but are not returned or
            // copied back. A caller that needs the new IDs must get them from the returned string.
            long PromotedemoteID;
            int AdmissionID;
            // Most values come from the object's Promotedemote-prefixed properties, while
            // SchoolyearID, Remark, NewAdmission and CreatedBy are read directly.
            // PromotedemoteDivisionID is passed last, after the out parameters.
            return scDalc.InsertStudentPromoteDemote(objStudentPromoteDemoteInfo.SchoolyearID,
                objStudentPromoteDemoteInfo.Promotedemotedate,
                objStudentPromoteDemoteInfo.PromotedemoteAdmissionID,objStudentPromoteDemoteInfo.PromotedemotetypeID, 
                objStudentPromoteDemoteInfo.Remark, 
                objStudentPromoteDemoteInfo.PromotedemoteStudentID, 
                objStudentPromoteDemoteInfo.PromotedemoteBoardclassID, 
                objStudentPromoteDemoteInfo.PromotedemoteBoardclassdivisionID, 
                objStudentPromoteDemoteInfo.PromotedemoteHouseID, 
                objStudentPromoteDemoteInfo.PromotedemoteStudenttypeID, 
                objStudentPromoteDemoteInfo.PromotedemoteAdmissiondate, 
                objStudentPromoteDemoteInfo.PromotedemoteJoiningdate,
                objStudentPromoteDemoteInfo.NewAdmission,
                objStudentPromoteDemoteInfo.CreatedBy, 
                out PromotedemoteID, out AdmissionID,objStudentPromoteDemoteInfo.PromotedemoteDivisionID);
            
        }

        /// <summary>
        /// Updates an existing promote/demote record identified by PromotedemoteID.
        /// </summary>
        public string UpdateStudentPromoteDemote(StudentPromoteDemoteInfo objStudentPromoteDemoteInfo)
        {
            bool Success;
            // Only the date, type, remark and CreatedBy are sent with the ID. Class, division,
            // house or student type values set on the object are ignored here. The out Success
            // flag is dropped, and the data layer's string is returned.
            return scDalc.UpdateStudentPromoteDemote(objStudentPromoteDemoteInfo.PromotedemoteID,
                objStudentPromoteDemoteInfo.Promotedemotedate,objStudentPromoteDemoteInfo.PromotedemotetypeID, 
                objStudentPromoteDemoteInfo.Remark, objStudentPromoteDemoteInfo.CreatedBy, out Success);                   
        }

        #endregion

        #region "Feerefund Window"
        /// <summary>
        /// Finds students eligible for a refund. Nearly every parameter is a filter forwarded
        /// positionally, with From/To pairs for application, admission and joining dates. Each Show
        /// flag is paired with a Showall flag, and ConsiderClearanceDate is passed through to the
        /// data layer.
        /// </summary>
        public string GetStudentforRefund(int StudentID, int SchoolyearID, long AdmissionID, 
                                                int AdmissionschoolyearID, string Firstname, string Lastname,
                                                string Fathername, string Mothername,
                                                string Guardiansfullname, DateTime Birthdate,
                                                byte NationalityID, byte ReligionID, string Caste, string Subcaste,
                                                string Homelanguage,
                                                short StudentTypeID, byte HouseID, int SchoolyearboardID,
                                                int BoardclassID, int BoardclassdivisionID, string InquiryNo,
                                                string Gender, bool Showall_Gender, 
                                                string Referencenumber,
                                                string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo,
                                                DateTime FromApplicationdate, DateTime ToApplicationdate,
                                                DateTime FromAdmissiondate, DateTime ToAdmissiondate,
                                                DateTime FromJoiningdate, DateTime ToJoiningdate,
                                                int BoardID, int ClassID, int AdmissionstatusID,                                                
                                                bool ShowActive, bool Showall_Active, bool ShowCanceled,
                                                bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission,
                                                string OldGRnumber, byte RefundTypeID, int DivisionID, bool ConsiderClearanceDate,
                                                string UserType = "", string Search1 = "", string Search2 = "",
                                                string Search3 = "", string Search4 = "", string Search5 = "")
        {
            return scDalc.GetStudentforRefund(StudentID, SchoolyearID, AdmissionID, AdmissionschoolyearID,
                                                    Firstname, Lastname, Fathername, Mothername,
                                                    Guardiansfullname, Birthdate, NationalityID, ReligionID,
                                                    Caste, Subcaste, Homelanguage,StudentTypeID, HouseID, SchoolyearboardID,
                                                    BoardclassID, BoardclassdivisionID, InquiryNo,
                                                    Gender, Showall_Gender, Referencenumber,
                                                    GRnumber, EnrollmentNo, OldEnrollmentNo, ApplicationNo,
                                                    FromApplicationdate, ToApplicationdate,
                                                    FromAdmissiondate, ToAdmissiondate,
                                                    FromJoiningdate, ToJoiningdate,
                                                    BoardID, ClassID, AdmissionstatusID,
                                                    ShowActive, Showall_Active, ShowCanceled,
                                                    Showall_Canceled, ShowNewAdmission, Showall_NewAdmission, 
                                                    OldGRnumber, RefundTypeID, DivisionID, ConsiderClearanceDate, 
                                                    UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Inserts a fee refund request inside a transaction scope. On success it stores the new
        /// request ID on the passed object. In both cases it returns the data layer's string.
        /// </summary>
        public string InsertFeerefundRequest(FeeRefundrequestInfo objFeeRefundrequestInfo)
        {
            string strResult = "";
            int intFeerefundrequestID = 0;
            string strReceiptentryNo = "";

            // TransactionScopeOption.Required joins an existing ambient transaction or starts a
            // new one. A TimeSpan of zero means no timeout for the scope, subject to the
            // machine-wide maximum. Connections the data layer opens inside this block enlist in
            // the scope.
            using (TransactionScope dtscope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                // The out receipt entry number is captured but not returned. Tagfield1 sits before
                // CreatedBy, while Tagfield2 to Tagfield9 follow Infavorof after the out
                // parameters, so the argument order must match the data-layer signature exactly.
                strResult = scDalc.InsertFeerefundRequest(objFeeRefundrequestInfo.AdmissionID,
                    objFeeRefundrequestInfo.StudentID, objFeeRefundrequestInfo.SchoolyearID,
                    objFeeRefundrequestInfo.RefundTypeID, objFeeRefundrequestInfo.RefundRequeststatusID,
                    objFeeRefundrequestInfo.Feerequestnumber, objFeeRefundrequestInfo.Requestdate, objFeeRefundrequestInfo.Requestedamount, objFeeRefundrequestInfo.Approvedamount,
                    objFeeRefundrequestInfo.Remark, objFeeRefundrequestInfo.Referencenumber,
                    objFeeRefundrequestInfo.Tagfield1, objFeeRefundrequestInfo.CreatedBy,
                    out intFeerefundrequestID, out strReceiptentryNo, objFeeRefundrequestInfo.Infavorof,
                    objFeeRefundrequestInfo.Tagfield2, objFeeRefundrequestInfo.Tagfield3, objFeeRefundrequestInfo.Tagfield4,
                    objFeeRefundrequestInfo.Tagfield5, objFeeRefundrequestInfo.Tagfield6, objFeeRefundrequestInfo.Tagfield7, objFeeRefundrequestInfo.Tagfield8, objFeeRefundrequestInfo.Tagfield9);



                // A request ID of -1 is the data layer's failure signal.
                if (intFeerefundrequestID == -1)
                {
                    // Returning from inside the using block disposes the scope without Complete,
                    // so the enlisted work is rolled back. If the scope joined an outer
                    // transaction, that outer transaction is aborted as well. The data layer's
                    // string is still returned to the caller.
                    return strResult;
                }
                else
                {
                    // Stores the new key on the request object so the same object can be used
                    // directly in a later call that needs FeerefundrequestID.
                    objFeeRefundrequestInfo.FeerefundrequestID = intFeerefundrequestID;
                }

                // Complete must run before the using block ends. Without it, disposal would roll
                // back even a successful insert.
                dtscope.Complete();
            }
            // The same string is returned whether the insert succeeded or failed, so callers must
            // read the outcome from its content.
            return strResult;
        }

        /// <summary>
        /// Updates a refund request without a transaction scope. Cancel is one of the passed
        /// fields, so cancelling a request also goes through this method. The data layer's string
        /// is returned as is.
        /// </summary>
        public string UpdateFeerefundRequest(FeeRefundrequestInfo objFeeRefundrequestInfo)
        {
            string strResult = "";

            // Status, requested and approved amounts, remark and all nine Tagfields are sent
            // together. Each property therefore has to be filled with its current value, not only
            // the ones that changed.
            strResult = scDalc.UpdateFeerefundRequest(objFeeRefundrequestInfo.FeerefundrequestID,
                objFeeRefundrequestInfo.Requestdate, objFeeRefundrequestInfo.Referencenumber,
                objFeeRefundrequestInfo.RefundRequeststatusID, objFeeRefundrequestInfo.Requestedamount, objFeeRefundrequestInfo.Approvedamount, objFeeRefundrequestInfo.Cancel,
                objFeeRefundrequestInfo.Remark, objFeeRefundrequestInfo.Tagfield1,
                objFeeRefundrequestInfo.CreatedBy, objFeeRefundrequestInfo.Infavorof,
                objFeeRefundrequestInfo.Tagfield2, objFeeRefundrequestInfo.Tagfield3, objFeeRefundrequestInfo.Tagfield4,
                objFeeRefundrequestInfo.Tagfield5, objFeeRefundrequestInfo.Tagfield6, objFeeRefundrequestInfo.Tagfield7, objFeeRefundrequestInfo.Tagfield8, objFeeRefundrequestInfo.Tagfield9);


            return strResult;
        }


        /// <summary>
        /// Refund request search, forwarded positionally. Cancel and ShoallCancel travel as a pair,
        /// and FromRequestdate/ToRequestdate bound the request date.
        /// </summary>
        public string GetFeerefundRequest(int FeerefundrequestID, long AdmissionID, long StudentID,
                                                  int SchoolyearID, byte RefundTypeID, byte RefundRequeststatusID,
                                                  string EnrollmentNo, string ApplicationNo, string Referencenumber,string Feerequestnumber,
                                                  DateTime FromRequestdate, DateTime ToRequestdate,
                                                  string Remark, string Tagfield1,
                                                  bool Cancel, bool ShoallCancel, string Infavorof, bool ConsiderClearanceDate, 
                                                  string UserType = "", string Search1 = "", string Search2 = "",
                                                  string Search3 = "", string Search4 = "", string Search5 = "")
        {
            return scDalc.GetFeerefundRequest(FeerefundrequestID, AdmissionID, StudentID, SchoolyearID,
                                                       RefundTypeID, RefundRequeststatusID,
                                                       EnrollmentNo, ApplicationNo, Referencenumber, Feerequestnumber,
                                                   FromRequestdate, ToRequestdate,
                                                       Remark, Tagfield1, Cancel, ShoallCancel, Infavorof, ConsiderClearanceDate,
                                                       UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Inserts an actual fee refund payment, linked to its request through FeerefundrequestID.
        /// It uses the same transaction pattern as InsertFeerefundRequest.
        /// </summary>
        public string InsertFeeRefund(FeeRefundInfo objFeeRefundInfo)
        {
            string strResult = "";
            int intFeerefundID = 0;
            string strReceiptentryNo = "";
            string strFullvoucherno = "";

            // Same scope settings as InsertFeerefundRequest: join or create the ambient
            // transaction, with a zero timeout meaning no scope-level limit.
            using (TransactionScope dtscope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                // Instrument, bank, account, cost-center and Tally-posting fields travel with the
                // refund. The out receipt entry number and full voucher number are captured but
                // not returned. Costclass comes after the out parameters.
                strResult = scDalc.InsertFeeRefund(objFeeRefundInfo.Refunddate, objFeeRefundInfo.Feerefundnumber, 
                                                   objFeeRefundInfo.Referencenumber, objFeeRefundInfo.FeerefundrequestID,
                                                   objFeeRefundInfo.SchoolyearID, objFeeRefundInfo.Refundamount,
	                                                objFeeRefundInfo.InstrumenttypeID, objFeeRefundInfo.Instrumentnumber, 
                                                    objFeeRefundInfo.Instrumentdate, 
                                                    objFeeRefundInfo.Instrumentclearancedate, objFeeRefundInfo.Bankname,
                                                    objFeeRefundInfo.Cancel, objFeeRefundInfo.ACsubdivisionID, objFeeRefundInfo.AccountID, 
                                                    objFeeRefundInfo.Postedtotally, objFeeRefundInfo.NoofChequebounce,
                                                    objFeeRefundInfo.Remark, objFeeRefundInfo.Tagfield1, objFeeRefundInfo.CreatedBy, 
                                                    objFeeRefundInfo.CostCenterCategory, objFeeRefundInfo.OH_CostCenter,
                                                   out intFeerefundID, out strReceiptentryNo, out strFullvoucherno, objFeeRefundInfo.Costclass);



                // An ID of -1 signals failure. Leaving the block here without Complete rolls back
                // the scope and any outer transaction it joined.
                if (intFeerefundID == -1)
                {
                    return strResult;
                }

                // Reached only when the refund ID is not -1. This is the one point where the
                // insert is committed.
                dtscope.Complete();
            }
            return strResult;
        }

        /// <summary>
        /// Updates an existing fee refund by FeerefundID with no transaction scope. The data
        /// layer's string is returned.
        /// </summary>
        public string UpdateFeeRefund(FeeRefundInfo objFeeRefundInfo)
        {

            string strResult = "";
            int intresult = 0;

            // Every editable refund field is sent, including Cancel and Postedtotally, so the
            // object must carry full current values. The out intresult receives the data layer's
            // status code.
            strResult = scDalc.UpdateFeeRefund(objFeeRefundInfo.FeerefundID,
                objFeeRefundInfo.Refunddate, objFeeRefundInfo.Refundamount,
                objFeeRefundInfo.InstrumenttypeID, objFeeRefundInfo.Instrumentnumber,
                objFeeRefundInfo.Instrumentdate, objFeeRefundInfo.Instrumentclearancedate,
                objFeeRefundInfo.Bankname, objFeeRefundInfo.Cancel, objFeeRefundInfo.ACsubdivisionID,
                objFeeRefundInfo.AccountID, objFeeRefundInfo.Postedtotally,
                objFeeRefundInfo.NoofChequebounce, objFeeRefundInfo.Remark,
                objFeeRefundInfo.Tagfield1, objFeeRefundInfo.CreatedBy,
                objFeeRefundInfo.CostCenterCategory, objFeeRefundInfo.OH_CostCenter,
                out intresult, objFeeRefundInfo.Costclass);

            // Whatever value intresult has, the method returns strResult unchanged. The status
            // code does not change the result.
            if (intresult == -1)
            {
                return strResult;
            }

            return strResult;

        }

        /// <summary>
        /// Fee refund search with ranges for refund date, amount, instrument date and clearance
        /// date, plus a cheque-bounce range given as MaxChequebounce before MinChequebounce. The
        /// amount bounds here are float, while the report version uses double.
        /// </summary>
        public string GetFeeRefund(int FeerefundID, string Feerefundnumber,
                                                       DateTime FromRefunddate, DateTime ToRefunddate,
                                                       string Referencenumber, int FeerefundrequestID,
                                                       int SchoolyearID, long AdmissionID, long StudentID, 
                                                       byte RefundTypeID, byte RefundRequeststatusID,
                                                       string EnrollmentNo, string ApplicationNo, 
                                                       float FromRefundamount, float ToRefundamount,
                                                       byte InstrumenttypeID, string Instrumentnumber,
                                                       DateTime FromInstrumentdate, DateTime ToInstrumentdate,
                                                       DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate,
                                                       string Bankname, bool Postedtotally,
                                                       bool Shoallpostedtotally, byte MaxChequebounce,
                                                       byte MinChequebounce, string Remark,
                                                       string Tagfield1, bool Cancel,
                                                       bool ShoallCancel,
                                                       string UserType = "", string Search1 = "", string Search2 = "",
                                                       string Search3 = "", string Search4 = "", string Search5 = "")
        {
            return scDalc.GetFeeRefund(FeerefundID, Feerefundnumber,
                                       FromRefunddate, ToRefunddate,
                                       Referencenumber, FeerefundrequestID,
                                       SchoolyearID, AdmissionID, StudentID, 
                                       RefundTypeID, RefundRequeststatusID,
                                       EnrollmentNo, ApplicationNo, 
                                       FromRefundamount, ToRefundamount,
                                       InstrumenttypeID, Instrumentnumber,
                                       FromInstrumentdate, ToInstrumentdate,
                                       FromInstrumentclearancedate, ToInstrumentclearancedate,
                                       Bankname, Postedtotally,
                                       Shoallpostedtotally, MaxChequebounce,
                                       MinChequebounce, Remark,
                                       Tagfield1, Cancel,
                                       ShoallCancel,
                                       UserType, Search1, Search2, Search3, Search4, Search5);
        }



        /// <summary>
        /// Report variant of GetFeeRefund with the same filters in the same order. It takes double
        /// amount bounds and returns a DataSet instead of a string.
        /// </summary>
        public DataSet GetFeeRefundlist_rpt(int FeerefundID, string Feerefundnumber,
                                                       DateTime FromRefunddate, DateTime ToRefunddate,
                                                       string Referencenumber, int FeerefundrequestID,
                                                       int SchoolyearID, long AdmissionID, long StudentID, 
                                                       byte RefundTypeID, byte RefundRequeststatusID,
                                                       string EnrollmentNo, string ApplicationNo, 
                                                       double FromRefundamount, double ToRefundamount,
                                                       byte InstrumenttypeID, string Instrumentnumber,
                                                       DateTime FromInstrumentdate, DateTime ToInstrumentdate,
                                                       DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate,
                                                       string Bankname, bool Postedtotally,
                                                       bool Shoallpostedtotally, byte MaxChequebounce,
                                                       byte MinChequebounce, string Remark,
                                                       string Tagfield1, bool Cancel,
                                                       bool ShoallCancel,
                                                       string UserType = "", string Search1 = "", string Search2 = "",
                                                       string Search3 = "", string Search4 = "", string Search5 = "")
        {
            return scDalc.GetFeeRefundlist_rpt(FeerefundID, Feerefundnumber,
                                       FromRefunddate, ToRefunddate,
                                       Referencenumber, FeerefundrequestID,
                                       SchoolyearID, AdmissionID, StudentID, 
                                       RefundTypeID, RefundRequeststatusID,
                                       EnrollmentNo, ApplicationNo, 
                                       FromRefundamount, ToRefundamount,
                                       InstrumenttypeID, Instrumentnumber,
                                       FromInstrumentdate, ToInstrumentdate,
                                       FromInstrumentclearancedate, ToInstrumentclearancedate,
                                       Bankname, Postedtotally,
                                       Shoallpostedtotally, MaxChequebounce,
                                       MinChequebounce, Remark,
                                       Tagfield1, Cancel,
                                       ShoallCancel,
                                       UserType, Search1, Search2, Search3, Search4, Search5);
        }


        #endregion

        #region "Student Tag"

        /// <summary>
        /// To ModifyStudentTag 
        /// </summary>
        /// <param name="objXMLRootClass"></param>
        /// <returns></returns>
        public string ModifyStudentTag(XMLRootClass objXMLRootClass)
        {

            // Here the lists hold EnrollmentNo|ApplicationNo pairs rather than a single enrollment
            // number.
            string strenrollstudent="";
            string strnotenrollstudent="";
            string strMSG="";
            bool Success;
            string xml_string = "";

            char[] charsToTrim = { ',' };
            // The foreach casts each element of Items to StudentTagInfo, so the same root type
            // must be filled with tag objects here. Each tag is saved in its own call, and
            // failures do not stop the loop.
            foreach (StudentTagInfo objStudentTagInfo in objXMLRootClass.Items)
            {
                // The root's CreatedBy overrides each tag item's own value.
                objStudentTagInfo.CreatedBy = objXMLRootClass.CreatedBy;
                
                // StudenttagID, Tag1, Tag2 and IsActive go to the data layer. The out Success flag
                // alone decides the outcome, and the returned string is not used.
                xml_string = scDalc.ModifyStudentTag(objStudentTagInfo.StudenttagID,objStudentTagInfo.StudentID, 
                                                objStudentTagInfo.AdmissionID, 
                                                objStudentTagInfo.Tag1, objStudentTagInfo.Tag2,
                                                objStudentTagInfo.IsActive,
                                                objStudentTagInfo.CreatedBy, out Success);
                if (Success != false)
                {
                    // Example: enrollment E5 with application A9 produces the entry "E5|A9,". An
                    // empty EnrollmentNo still leaves a leading pipe, as in "|A9,".
                    strenrollstudent = strenrollstudent + objStudentTagInfo.EnrollmentNo + "|" + objStudentTagInfo.ApplicationNo + ",";
                    strMSG = strMSG + "Record updated,";
                }
                else
                {
                    // Failed entries use the same EnrollmentNo|ApplicationNo form, so callers can
                    // parse both attributes the same way.
                    strnotenrollstudent = strnotenrollstudent + objStudentTagInfo.EnrollmentNo + "|" + objStudentTagInfo.ApplicationNo + ",";
                    strMSG = strMSG + "Error in Record updation,";
                }
            }
            strenrollstudent = strenrollstudent.Trim(charsToTrim);
            strnotenrollstudent = strnotenrollstudent.Trim(charsToTrim);

            // Result shape: <xml Success="E5|A9,E6|A10" Fail="" />. Both attributes are empty when
            // Items is empty.
            return "<xml Success=\"" + strenrollstudent + "\" Fail=\"" + strnotenrollstudent + "\" />";
        }

        #endregion


        #region "Security Deposit"
        /// <summary>
        /// Lists students for security-deposit handling. DivisionID comes after ApplicationNo here,
        /// which differs from the two amount methods below, so positional callers must not reuse
        /// the same argument order.
        /// </summary>
        public string GetSecurityDepositestudent(int SchoolyearID, int SchoolyearboardID, int BoardclassID,
                                                 int BoardclassdivisionID, byte TypeID,
                                                 long AdmissionID, long StudentID, string EnrollmentNo, 
                                                 string ApplicationNo,
                                                 int DivisionID,
                                                 string UserType = "", string Search1 = "", string Search2 = "",
                                                 string Search3 = "", string Search4 = "", string Search5 = "")
        {
            return scDalc.GetSecurityDepositestudent(SchoolyearID, SchoolyearboardID, BoardclassID,
                                                 BoardclassdivisionID, TypeID,
                                                 AdmissionID, StudentID, EnrollmentNo, 
                                                 ApplicationNo,DivisionID,
                                                 UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Security-deposit amounts for the same kind of filters. DivisionID sits before TypeID in
        /// this signature.
        /// </summary>
        public string GetSecurityDepositeamount(int SchoolyearID, int SchoolyearboardID, int BoardclassID,
                                                 int BoardclassdivisionID, int DivisionID, byte TypeID,
                                                 long AdmissionID, long StudentID, string EnrollmentNo, string ApplicationNo,
                                                 string UserType = "", string Search1 = "", string Search2 = "",
                                                 string Search3 = "", string Search4 = "", string Search5 = "")
        {
            return scDalc.GetSecurityDepositeamount(SchoolyearID, SchoolyearboardID, BoardclassID,
                                                 BoardclassdivisionID, DivisionID, TypeID,
                                                 AdmissionID, StudentID, EnrollmentNo, ApplicationNo,
                                                 UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// The refund-oriented version of GetSecurityDepositeamount. It adds ConsiderClearanceDate
        /// after ApplicationNo and otherwise keeps the same order.
        /// </summary>
        public string GetSecurityDepositeamountForRefund(int SchoolyearID, int SchoolyearboardID, int BoardclassID,
                                                 int BoardclassdivisionID, int DivisionID, byte TypeID,
                                                 long AdmissionID, long StudentID, string EnrollmentNo, string ApplicationNo, bool ConsiderClearanceDate,
                                                 string UserType = "", string Search1 = "", string Search2 = "",
                                                 string Search3 = "", string Search4 = "", string Search5 = "")
        {
            return scDalc.GetSecurityDepositeamountForRefund(SchoolyearID, SchoolyearboardID, BoardclassID,
                                                 BoardclassdivisionID, DivisionID, TypeID,
                                                 AdmissionID, StudentID, EnrollmentNo, ApplicationNo, ConsiderClearanceDate,
                                                 UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion


        /// <summary>
        /// Advance fee data for a student being re-enrolled, keyed by AdmissionID and SchoolyearID,
        /// with the usual optional search strings forwarded.
        /// </summary>
        public DataSet GetAdvanceFeeStudentReenroll(long AdmissionID, int SchoolyearID, int CreatedBy, string UserType = "", string Search1 = "", string Search2 = "",
                                            string Search3 = "", string Search4 = "", string Search5 = "")
        {
            return scDalc.GetAdvanceFeeStudentReenroll(AdmissionID, SchoolyearID, CreatedBy, UserType, 
                                                  Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Advance fee data for promote/demote. Unlike the re-enroll version, it takes no search
        /// strings.
        /// </summary>
        public DataSet GetAdvanceFeePromoteDemote(long AdmissionID, int SchoolyearID, int CreatedBy)
        {
            return scDalc.GetAdvanceFeePromoteDemote(AdmissionID, SchoolyearID, CreatedBy);
        }

        #region "Feegenerate"

        public DataSet GetFeegenerateDataSet(long AdmissionID, int SchoolyearID, int CreatedBy, string UserType = "", string Search1 = "", string Search2 = "",
                                            string Search3 = "", string Search4 = "", string Search5 = "")
        {
            // The public name ends in DataSet, but the data-layer method called is GetFeegenerate,
            // with the same arguments in the same order.
            return scDalc.GetFeegenerate(AdmissionID, SchoolyearID, CreatedBy, UserType,
                Search1, Search2, Search3, Search4, Search5);
        }

        #endregion


        #region "Tally Posting"

        /// <summary>
        /// Builds one DataSet of fee receipts for Tally posting by letting two data-layer calls
        /// fill it in turn.
        /// </summary>
        public DataSet GetFeecollection(int FeereceiptID, int SchoolyearID,
                                                        DateTime FromReceiptDate, DateTime ToReceiptDate,
                                                        string FromReceiptNumber, string ToReceiptNumber,
                                                        bool Showcancelledentryonly, bool Shownoncancelledentryonly)
        {
            // The DataSet is created here and handed to both calls. Tables they add accumulate in
            // it, and anything a caller reads from the result depends on what these two calls put
            // in.
            DataSet ds = new DataSet();

            // The receipt-level call runs first. The detail call then receives exactly the same
            // filters, so both parts describe the same set of receipts.
            scDalc.GetFeecollection(ds, FeereceiptID, SchoolyearID,
                                        FromReceiptDate, ToReceiptDate,
                                        FromReceiptNumber, ToReceiptNumber,
                                        Showcancelledentryonly, Shownoncancelledentryonly);

            // The detail call fills the same DataSet after the receipts have been loaded.
            scDalc.GetFeecollectiondetail(ds, FeereceiptID, SchoolyearID,
                                        FromReceiptDate, ToReceiptDate,
                                        FromReceiptNumber, ToReceiptNumber,
                                        Showcancelledentryonly, Shownoncancelledentryonly);



            // The returned DataSet holds whatever tables both calls added. The two
            // cancelled/non-cancelled flags are forwarded untouched to both calls.
            return ds;

            
        }

        /// <summary>
        /// Refund data for Tally posting. A single data-layer call fills a new DataSet, using the
        /// same filter pattern as GetFeecollection.
        /// </summary>
        public DataSet GetFeerefundForTally(int FeerefundID, int SchoolyearID,
                                                        DateTime FromRefundDate, DateTime ToRefundDate,
                                                        string FromRefundNumber, string ToRefundNumber,
                                                        bool Showcancelledentryonly, bool Shownoncancelledentryonly)
        {
            DataSet ds = new DataSet();

            // Refund number and date ranges plus the cancelled flags bound which refunds are
            // loaded.
            scDalc.GetFeerefundForTally(ds, FeerefundID, SchoolyearID,
                                        FromRefundDate, ToRefundDate,
                                        FromRefundNumber, ToRefundNumber,
                                        Showcancelledentryonly, Shownoncancelledentryonly);

            return ds;


        }

        /// <summary>
        /// Marks one fee receipt as posted to Tally.
        /// </summary>
        public void FeeReceiptPostedtoTally(int intFeereceiptID)
        {
            bool Success;
            // The posted flag is always passed as true, so this method can only set it, never
            // clear it. The out Success flag is dropped because the method returns nothing.
            scDalc.FeeReceiptPostedtoTally(intFeereceiptID, true, out Success);
        }


        #endregion
    }
}
