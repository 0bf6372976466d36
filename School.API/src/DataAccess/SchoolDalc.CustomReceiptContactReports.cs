/*
 * Runs two report queries against SQL Server and returns their rows as DataSets: one lists fee
 * receipts, the other lists student addresses, contacts and mailing details. Each method turns its
 * long list of filter arguments into typed, sized parameters and opens a connection. It then fills
 * a DataSet that was created before any database work, under a fixed table name. Errors are logged
 * with the class and method name and are not rethrown. The connection is closed in a finally block
 * on every path that enters the try. The receipt query gets ten times the shared command timeout,
 * while the student query uses it unchanged.
 */
using System;
using System.Data;
using System.Reflection;
using System.Xml.Serialization;
using System.Data.SqlClient;
using School.API.Framework;


namespace School.API.DataAccess
{
    /// <summary>
    /// Data access methods for School
    /// </summary>
    internal partial class SchoolDalc : BaseDalc
    {
        #region "FeeReceipt"

        /// <summary>
        /// Sends every filter argument to the receipt report query as a parameter with the same
        /// name and an @ prefix. String filters carry the fixed VarChar lengths shown: Columns
        /// allows 2000 characters, and UserType and Search1 to Search5 allow 500 each. The filled
        /// DataSet is returned on success. After a caught exception the same object comes back in
        /// whatever state Fill left it, which is empty if Fill never started.
        /// </summary>
        internal DataSet Selectfeereceipt_custom_rpt_list(Int64 SchoolyearboardID, Int32 BoardclassID, Int64 BoardclassdivisionID, Int32 FeereceiptID, Int64 AdmissionID, Int64 StudentID, Int32 SchoolyearID, Int32 ACsubdivisionID, Int32 AccountID, Int32 TypeID, string EnrollmentNo, string ApplicationNo, string Receiptnumber, DateTime FromReceiptdate, DateTime ToReceiptdate, Int32 InstrumenttypeID, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeereceiptnumber, bool Postedtotally, bool Shoallpostedtotally, bool Cancelledentry, bool Shoallcancelledentry, Int16 FeetypeID, Int32 CollectionscheduleID, DateTime Asondate, bool Showall, bool ShowOnlyBalancreFeecomponent, bool ShowOnlyAdvanceFeecomponent, DateTime FromCreateDate, DateTime ToCreateDate, Int32 DivisionID, string Columns, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Created before the connection so that both the in-try return and the fallback return
            // at the end hand back the same object.
            DataSet objDS = new CustomDataset();
            // The connection and the parameter list are built here, outside the try below. Any
            // exception raised while creating them goes straight to the caller without being
            // logged.
            using (SqlConnection sqlCon = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand myCommand = SqlUtil.GetSpCommand(sqlCon, "usp_sch_feereceipt_customrpt_select",
                SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID),
                SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                SqlUtil.GetParameter("@ACsubdivisionID", SqlDbType.Int, ACsubdivisionID),
                SqlUtil.GetParameter("@AccountID", SqlDbType.Int, AccountID),
                SqlUtil.GetParameter("@TypeID", SqlDbType.TinyInt, TypeID),

                SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),

                SqlUtil.GetParameter("@Receiptnumber", SqlDbType.VarChar, 20, Receiptnumber),
                SqlUtil.GetParameter("@FromReceiptdate", SqlDbType.DateTime, FromReceiptdate),
                SqlUtil.GetParameter("@ToReceiptdate", SqlDbType.DateTime, ToReceiptdate),
                SqlUtil.GetParameter("@InstrumenttypeID", SqlDbType.TinyInt, InstrumenttypeID),
                SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber),
                SqlUtil.GetParameter("@FromInstrumentdate", SqlDbType.DateTime, FromInstrumentdate),
                SqlUtil.GetParameter("@ToInstrumentdate", SqlDbType.DateTime, ToInstrumentdate),
                SqlUtil.GetParameter("@FromInstrumentclearancedate", SqlDbType.DateTime, FromInstrumentclearancedate),
                SqlUtil.GetParameter("@ToInstrumentclearancedate", SqlDbType.DateTime, ToInstrumentclearancedate),
                SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname),
                SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100, Remark),
                SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
                SqlUtil.GetParameter("@Adjustedfeereceiptnumber", SqlDbType.VarChar, 20, Adjustedfeereceiptnumber),
                SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally),
                SqlUtil.GetParameter("@Shoallpostedtotally", SqlDbType.Bit, Shoallpostedtotally),
                SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry),
                SqlUtil.GetParameter("@Shoallcancelledentry", SqlDbType.Bit, Shoallcancelledentry),
                SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
                SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int, CollectionscheduleID),
                SqlUtil.GetParameter("@Asondate", SqlDbType.DateTime, Asondate),
                SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                SqlUtil.GetParameter("@ShowOnlyBalancreFeecomponent", SqlDbType.Bit, ShowOnlyBalancreFeecomponent),
                SqlUtil.GetParameter("@ShowOnlyAdvanceFeecomponent", SqlDbType.Bit, ShowOnlyAdvanceFeecomponent),
                SqlUtil.GetParameter("@FromCreateDate", SqlDbType.DateTime, FromCreateDate),
                SqlUtil.GetParameter("@ToCreateDate", SqlDbType.DateTime, ToCreateDate),
                SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                SqlUtil.GetParameter("@Columns", SqlDbType.VarChar, 2000, Columns),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                ))
            {
                // Only opening, executing and filling are covered by these handlers, so these are
                // the failures that get logged and turned into a normal return.
                try
                {
                    // Opening the connection explicitly means Fill finds it open and leaves it
                    // open. That is why the finally block has to close it; with a closed
                    // connection, Fill would open and close it by itself.
                    sqlCon.Open();
                    // CommandTimeout is measured in seconds and starts from the class-wide value
                    // shared with the other query.
                    myCommand.CommandTimeout = cmdTimeout;
                    // Multiplies rather than replaces the value. With a shared timeout of 30, this
                    // query may run 300 seconds before SqlClient aborts it with a timeout
                    // SqlException.
                    myCommand.CommandTimeout *= 10;
                    // The adapter wraps the already parameterised command, so Fill runs exactly
                    // that call.
                    SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
                    // The first result set becomes table CustomDB. If the procedure returns more
                    // result sets, ADO.NET names them CustomDB1, CustomDB2 and so on, so callers
                    // that read by table name must expect that pattern.
                    myAdapter.Fill(objDS, "CustomDB");

                    // Returning from inside try still runs the finally block first, so the
                    // connection is closed before the caller receives the DataSet.
                    return objDS;
                }
                catch (SqlException ex)
                {
                    // This handler sits ahead of the general one so that database errors, timeouts
                    // included, are logged through their own path. The {0:s} format writes the
                    // current time as a sortable timestamp, and the reflection calls supply the
                    // class and method names. Nothing is rethrown, so control continues to the
                    // return after the using block.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now,
                                    MethodInfo.GetCurrentMethod().DeclaringType.Name,
                                    MethodInfo.GetCurrentMethod().Name,
                                    ex.Message);
                }
                catch (Exception exc)
                {
                    // Any other failure during open or fill is logged in the same format and is
                    // likewise swallowed. The message text alone is recorded, without the stack
                    // trace.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now,
                                    MethodInfo.GetCurrentMethod().DeclaringType.Name,
                                    MethodInfo.GetCurrentMethod().Name,
                                    exc.Message);
                }
                finally
                {
                    // Runs on success and on failure alike. Afterwards the using blocks dispose
                    // the command and then the connection, in reverse order of creation.
                    SqlUtil.CloseConnection(sqlCon);
                }
            }
            // Reached only after one of the catch blocks has run. The caller gets the DataSet
            // created at the top and has no error signal other than its contents.
            return objDS;
        }

        #endregion

        #region "Student"

        /// <summary>
        /// Follows the same pattern as the receipt query, but targets the student address, contact
        /// and mail list procedure and adds staff-related filters. Many filters arrive in pairs,
        /// such as ShowActive with Showall_Active or ShowCanceled with Showall_Canceled, and are
        /// passed side by side as bits. How each pair is combined is decided by the procedure, not
        /// here.
        /// </summary>
        internal DataSet GetRptStudentAddressContactMailList(Int64 StudentID, Int32 SchoolyearID, Int64 AdmissionID, Int32 AdmissionschoolyearID, String Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, DateTime Birthdate, Int32 NationalityID, Int32 ReligionID, string Caste, string Subcaste, string Homelanguage, Int32 StudentTypeID, Int32 HouseID, Int32 SchoolyearboardID, Int32 BoardclassID, Int32 BoardclassdivisionID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, Int32 BoardID, Int32 ClassID, Int32 AdmissionstatusID, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, Int32 DivisionID, string BloodGroup, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, bool ShowStudentsWithLastYearOS, bool ShowStudentsWithLastYearOS_All, bool ShowStudentsWithLastYearExcess, bool ShowStudentsWithLastYearExcess_All, string CustomTag, bool ShowStudentsWithCustomAmount, bool ShowStudentsWithCustomAmount_All, int RoleID, int StaffInquiryID, int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4, bool ShowNewNonSyncRecord, bool ShowNewNonSyncRecord_All, bool ShowUpdatedNonSyncRecord, bool ShowUpdatedNonSyncRecord_All)
        {
            // Created up front, as in the receipt query, so a failed call still returns this
            // object rather than null.
            DataSet objDS = new StudentDetail();
            // Most string filters get a fixed VarChar width. CustomTag is given size -1: if that
            // value is passed on as SqlParameter.Size, SqlClient treats it as varchar(max), so the
            // tag is not held to a fixed length.
            using (SqlConnection sqlCon = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand myCommand = SqlUtil.GetSpCommand(sqlCon, "usp_sch_student_rpt_AddressContactMailList",
                SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                SqlUtil.GetParameter("@AdmissionschoolyearID", SqlDbType.Int, AdmissionschoolyearID),
                SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 30, Firstname),
                SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 30, Lastname),
                SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 30, Fathername),
                SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 30, Mothername),
                SqlUtil.GetParameter("@Guardiansfullname", SqlDbType.VarChar, 50, Guardiansfullname),
                SqlUtil.GetParameter("@Birthdate", SqlDbType.DateTime, Birthdate),
                SqlUtil.GetParameter("@NationalityID", SqlDbType.TinyInt, NationalityID),
                SqlUtil.GetParameter("@ReligionID", SqlDbType.TinyInt, ReligionID),
                SqlUtil.GetParameter("@Caste", SqlDbType.VarChar, 50, Caste),
                SqlUtil.GetParameter("@Subcaste", SqlDbType.VarChar, 50, Subcaste),
                SqlUtil.GetParameter("@Homelanguage", SqlDbType.VarChar, 100, Homelanguage),
                SqlUtil.GetParameter("@StudentTypeID", SqlDbType.TinyInt, StudentTypeID),
                SqlUtil.GetParameter("@HouseID", SqlDbType.TinyInt, HouseID),
                SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                SqlUtil.GetParameter("@InquiryNo", SqlDbType.VarChar, 20, InquiryNo),
                SqlUtil.GetParameter("@Gender", SqlDbType.VarChar, 1, Gender),
                SqlUtil.GetParameter("@Showall_Gender", SqlDbType.Bit, Showall_Gender),
                SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
                SqlUtil.GetParameter("@GRnumber", SqlDbType.VarChar, 20, GRnumber),
                SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                SqlUtil.GetParameter("@OldEnrollmentNo", SqlDbType.VarChar, 20, OldEnrollmentNo),
                SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),
                SqlUtil.GetParameter("@FromApplicationdate", SqlDbType.DateTime, FromApplicationdate),
                SqlUtil.GetParameter("@ToApplicationdate", SqlDbType.DateTime, ToApplicationdate),
                SqlUtil.GetParameter("@FromAdmissiondate", SqlDbType.DateTime, FromAdmissiondate),
                SqlUtil.GetParameter("@ToAdmissiondate", SqlDbType.DateTime, ToAdmissiondate),
                SqlUtil.GetParameter("@FromJoiningdate", SqlDbType.DateTime, FromJoiningdate),
                SqlUtil.GetParameter("@ToJoiningdate", SqlDbType.DateTime, ToJoiningdate),
                SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID),
                SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID),
                SqlUtil.GetParameter("@AdmissionstatusID", SqlDbType.TinyInt, AdmissionstatusID),
                SqlUtil.GetParameter("@ShowActive", SqlDbType.Bit, ShowActive),
                SqlUtil.GetParameter("@Showall_Active", SqlDbType.Bit, Showall_Active),
                SqlUtil.GetParameter("@ShowCanceled", SqlDbType.Bit, ShowCanceled),
                SqlUtil.GetParameter("@Showall_Canceled", SqlDbType.Bit, Showall_Canceled),
                SqlUtil.GetParameter("@ShowNewAdmission", SqlDbType.Bit, ShowNewAdmission),
                SqlUtil.GetParameter("@Showall_NewAdmission", SqlDbType.Bit, Showall_NewAdmission),
                SqlUtil.GetParameter("@OldGRnumber", SqlDbType.VarChar, 20, OldGRnumber),
                SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                SqlUtil.GetParameter("@BloodGroup", SqlDbType.VarChar, 10, BloodGroup),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5),
                SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 50, Tag1),
                SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 50, Tag2),
                SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3),
                SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 100, Tag4),
                SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 100, Tag5),
                SqlUtil.GetParameter("@ShowStudentsWithLastYearOS", SqlDbType.Bit, ShowStudentsWithLastYearOS),
                SqlUtil.GetParameter("@ShowStudentsWithLastYearOS_All", SqlDbType.Bit, ShowStudentsWithLastYearOS_All),
                SqlUtil.GetParameter("@ShowStudentsWithLastYearExcess", SqlDbType.Bit, ShowStudentsWithLastYearExcess),
                SqlUtil.GetParameter("@ShowStudentsWithLastYearExcess_All", SqlDbType.Bit, ShowStudentsWithLastYearExcess_All),
                SqlUtil.GetParameter("@CustomTag", SqlDbType.VarChar, -1, CustomTag),
                SqlUtil.GetParameter("@ShowStudentsWithCustomAmount", SqlDbType.Bit, ShowStudentsWithCustomAmount),
                SqlUtil.GetParameter("@ShowStudentsWithCustomAmount_All", SqlDbType.Bit, ShowStudentsWithCustomAmount_All),
                SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                SqlUtil.GetParameter("@StaffInquiryID", SqlDbType.Int, StaffInquiryID),
                SqlUtil.GetParameter("@MaritalStatusID", SqlDbType.VarChar, 500, MaritalStatusID),
                SqlUtil.GetParameter("@OldStaffID", SqlDbType.VarChar, 50, OldStaffID),
                SqlUtil.GetParameter("@StaffTag1", SqlDbType.VarChar, 50, StaffTag1),
                SqlUtil.GetParameter("@StaffTag2", SqlDbType.VarChar, 50, StaffTag2),
                SqlUtil.GetParameter("@StaffTag3", SqlDbType.VarChar, 100, StaffTag3),
                SqlUtil.GetParameter("@StaffTag4", SqlDbType.VarChar, 100, StaffTag4),
                SqlUtil.GetParameter("@ShowNewNonSyncRecord", SqlDbType.Bit, ShowNewNonSyncRecord),
                SqlUtil.GetParameter("@ShowNewNonSyncRecord_All", SqlDbType.Bit, ShowNewNonSyncRecord_All),
                SqlUtil.GetParameter("@ShowUpdatedNonSyncRecord", SqlDbType.Bit, ShowUpdatedNonSyncRecord),
                SqlUtil.GetParameter("@ShowUpdatedNonSyncRecord_All", SqlDbType.Bit, ShowUpdatedNonSyncRecord_All)
                ))
            {
                // Exceptions thrown while building the connection and the more than seventy
                // parameters happen before this point and are not handled here.
                try
                {
                    // The explicit open again leaves the connection open through Fill, so closing
                    // it is left to the finally block.
                    sqlCon.Open();
                    // Uses the shared timeout as it is, unlike the receipt query, which multiplies
                    // it by ten. A slow student report therefore hits the timeout ten times
                    // sooner.
                    myCommand.CommandTimeout = cmdTimeout;
                    SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
                    // Rows go into a table named tblStudentDetail inside the StudentDetail
                    // DataSet. Any further result sets would be named tblStudentDetail1 onward.
                    myAdapter.Fill(objDS, "tblStudentDetail");

                    // The finally block closes the connection before this value reaches the
                    // caller.
                    return objDS;
                }
                catch (SqlException ex)
                {
                    // Logs database errors, including timeouts, as the timestamp, class name,
                    // method name and message, then falls through to the final return.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now,
                                    MethodInfo.GetCurrentMethod().DeclaringType.Name,
                                    MethodInfo.GetCurrentMethod().Name,
                                    ex.Message);
                }
                catch (Exception exc)
                {
                    // Any other exception during open or fill is logged the same way and is not
                    // rethrown.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now,
                                    MethodInfo.GetCurrentMethod().DeclaringType.Name,
                                    MethodInfo.GetCurrentMethod().Name,
                                    exc.Message);
                }
                finally
                {
                    // Closes the connection on every exit from the try, whether it returned
                    // normally or passed through a catch.
                    SqlUtil.CloseConnection(sqlCon);
                }
            }
            // Reached only when an exception was caught. The returned DataSet may hold no rows or
            // only those loaded before the failure.
            return objDS;
        }

        #endregion

    }
}
