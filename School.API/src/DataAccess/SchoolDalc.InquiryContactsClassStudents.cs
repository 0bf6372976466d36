/*
 * Runs four SQL Server stored procedures for inquiries and students, each on its own connection
 * that is opened and closed within the call. The two write methods send their arguments as typed
 * parameters, read one scalar back and wrap it in an XML message from SqlUtil, and also report 1
 * or -1 through an out value. The two search methods return the procedure's first cell as the
 * finished reply text. All four follow the same order: build the connection and command, open, set
 * the timeout, run ExecuteScalar, then close in a finally block. Failures inside the try are
 * logged and turned into XML messages rather than thrown, so callers must read the returned string
 * to detect them. The methods share nothing with each other beyond the connection string, the
 * command timeout and the logger they all read.
 */
using School.API.Framework;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace School.API.DataAccess
{
    partial class SchoolDalc : BaseDalc
    {
        #region [ModifyInquirySourcemap]
        /// <summary>
        /// Adds or removes one link between an inquiry and an inquiry source through
        /// usp_sch_inquirysourcemap_modify. Fordelete picks removal. It returns an XML message and
        /// sets ResultID to 1 on success or -1 otherwise. Errors are logged and never rethrown.
        /// </summary>
        internal string ModifyInquirySourcemap(
                                        long InquiryID,
                                        Byte InquirysourceID,
                                        int CreatedBy,
                                        bool Fordelete,
                                        out Int16 ResultID)
        {
            // The result starts empty, but every path through the try block replaces it with an
            // XML message.
            string Result = "";
            #region [AddParam]
            // A new SqlConnection is created for every call, and the using block disposes it even
            // if building the command below throws. Unless the connection string turns pooling
            // off, SqlClient reuses a pooled physical connection, so opening per call stays cheap.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // The command is built outside the try block, so anything thrown while creating it
                // or its parameters is not caught by the handlers below and reaches the caller.
                // Fordelete goes as a Bit, so true is sent as 1 and false as 0; InquirysourceID is
                // a byte and so can only carry 0 to 255.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn,
                  "usp_sch_inquirysourcemap_modify",
                  SqlUtil.GetParameter("@InquiryID", SqlDbType.BigInt, InquiryID),
                  SqlUtil.GetParameter("@InquirysourceID", SqlDbType.TinyInt, InquirysourceID),
                  SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                  SqlUtil.GetParameter("@Fordelete", SqlDbType.Bit, Fordelete)
                  )
                )
                {
            #endregion
                    // Only the work from opening the connection onward is guarded, and each branch
                    // and handler below assigns both Result and ResultID before the finally block
                    // runs.
                    try
                    {
                        // Opening inside the try means a refused or unreachable server is caught
                        // by one of the handlers below, logged, and returned as a message, while
                        // the finally block still closes the connection.
                        conn.Open();
                        // The timeout applies only to this command and is set before the call, so
                        // a slow procedure ends in a SqlException handled below.
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar reads only the first column of the first row; any other
                        // rows or columns the procedure returns are discarded without notice.
                        object _Result= cmd.ExecuteScalar();
                        // For example, a returned int 42 or the string "42" both become 42 in the
                        // InsertSuccessful message, while a non-numeric string makes
                        // Convert.ToInt64 throw FormatException and ends in UnExpectedError. The
                        // same InsertSuccessful kind is used whether Fordelete is true or false.
                        if (_Result != null)
                        {
                            // ExecuteScalar returns null only when the procedure yields no rows. A
                            // DBNull in the first cell is not null, so Convert.ToInt64 throws
                            // InvalidCastException, and the general catch below turns it into the
                            // UnExpectedError message instead of NullReturned.
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(_Result));
                            // ResultID lets callers branch without parsing the XML: 1 means the
                            // procedure returned a value, -1 means an empty result or any caught
                            // error. Every path must assign it because it is an out parameter.
                            ResultID = 1;
                        }
                        else
                        {
                            // Reached only when no row comes back at all, for example when the
                            // procedure finishes without selecting anything.
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // The -1 here is the same value the catch blocks set, so a caller
                            // reading only ResultID sees an empty result and an error alike; only
                            // the XML message tells them apart.
                            ResultID = -1;
                        }
                    }
                    catch (SqlException sqlexp)
                    {
                        // The log entry names the class and method through reflection, so the same
                        // line can be copied between methods unchanged.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexp.Message);
                        // The SQL Server error number is passed on so the caller gets the message
                        // mapped to that number. The exception text goes only to the log.
                        Result = SqlUtil.GetMessageXML(sqlexp.Number);
                        ResultID = -1;
                    }
                    catch (Exception exp)
                    {
                        // Anything that is not a SqlException, including a failure to open the
                        // connection before SQL runs, ends here with a generic message.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        // Client-side failures such as FormatException or InvalidCastException
                        // from Convert.ToInt64 end here and all map to one fixed message, so their
                        // details survive only in the log.
                        Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        ResultID = -1;
                    }
                    finally
                    {
                        // The connection is closed here, and the using block disposes it
                        // afterwards. Both paths run whether the call succeeded or failed.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Result is returned after both using blocks have ended, so by this point the
            // connection is already closed and disposed and nothing further can reach the
            // database.
            return Result;
        }
        #endregion
        #region [InsertUpdateInquiryContactModeInfo]
        /// <summary>
        /// Inserts or updates one contact mode row for an inquiry through
        /// usp_sch_InquiryModeOfContact_insert_update. The procedure is called the same way
        /// whatever isUpdate holds, because that argument is never sent. Errors are logged and
        /// returned as XML, never thrown. ResultID is 1 on success or -1 otherwise.
        /// </summary>
        internal string InsertUpdateInquiryContactModeInfo(
                                        int MOdeofContactDetailID,
                                        int ContactModeId,
                                        int InquiryID,
                                        bool IsActive,
                                        int CreatedBy,
                                        int Tag1,
                                        int Tag2,
                                        string Tag3,
                                        string Tag4,
                                        string Tag5,
                                        bool isUpdate,
                                        out Int16 ResultID
                                        )
        {
            // Result follows the same life cycle as in ModifyInquirySourcemap: every branch and
            // handler below overwrites it before it is returned.
            string Result = "";
            #region [AddParam]
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // InquiryID is an int here but is sent as BigInt, so every int value fits. Tag1
                // and Tag2 go as integers, while Tag3 to Tag5 are text sent as VarChar with a
                // length of 1500 each, and IsActive travels as a Bit.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn,
                  "usp_sch_InquiryModeOfContact_insert_update",
                  SqlUtil.GetParameter("@MOdeofContactDetailID", SqlDbType.Int, MOdeofContactDetailID),
                  SqlUtil.GetParameter("@ModeofContactID", SqlDbType.Int, ContactModeId),
                  SqlUtil.GetParameter("@InquiryID", SqlDbType.BigInt, InquiryID),
                  SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                  SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                  SqlUtil.GetParameter("@Tag1", SqlDbType.Int, Tag1),
                  SqlUtil.GetParameter("@Tag2", SqlDbType.Int, Tag2),
                  SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 1500, Tag3),
                  SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 1500, Tag4),
                  SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 1500, Tag5)

                  )
                )
                {
            #endregion
                    // The guarded region and handlers match the first method; only the method name
                    // in the log differs, and reflection supplies it.
                    try
                    {
                        conn.Open();
                        // cmdTimeout is read from the class at each call, and SqlCommand treats a
                        // value of 0 as no time limit at all.
                        cmd.CommandTimeout = cmdTimeout;
                        // The success branch completes only if whatever the procedure returns can
                        // be converted by Convert.ToInt64.
                        object _Result = cmd.ExecuteScalar();
                        if (_Result != null)
                        {
                            // Same rule as the source map method: a DBNull first cell makes
                            // Convert.ToInt64 throw, which ends in UnExpectedError, not
                            // NullReturned. Only an empty result set reaches the NullReturned
                            // branch.
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(_Result));
                            // ResultID is set only after the message is built, so if the
                            // conversion throws, control jumps to the catch block and ResultID
                            // becomes -1 instead of 1.
                            ResultID = 1;
                        }
                        else
                        {
                            // No row came back, so the caller gets the NullReturned message
                            // together with ResultID -1.
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            ResultID = -1;
                        }
                    }
                    catch (SqlException sqlexp)
                    {
                        // The {0:s} format writes the local time in the sortable date and time
                        // pattern, and only the exception message is logged, not the stack trace
                        // or the arguments that were sent.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexp.Message);
                        // sqlexp.Number carries the number of the first error in the exception's
                        // error collection, so an error raised inside the procedure yields the
                        // message mapped to that number.
                        Result = SqlUtil.GetMessageXML(sqlexp.Number);
                        ResultID = -1;
                    }
                    catch (Exception exp)
                    {
                        // Non-SQL failures use the same log format, so both kinds can be found in
                        // the log by class and method name.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        ResultID = -1;
                    }
                    finally
                    {
                        // Closing here releases the connection even after a timeout or a
                        // conversion error; the command is disposed separately by its own using
                        // block.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // In this method the returned text always comes from GetMessageXML, unlike the search
            // methods, which can pass raw procedure output through.
            return Result;
        }
        #endregion
        #region [GetClassStudent]
        /// <summary>
        /// Returns the students of a class division as the string the procedure produces. An empty
        /// result set gives the RecordNotFound message. SQL errors give the message for their error
        /// number, and any other failure gives UnExpectedError.
        /// </summary>
        internal string GetClassStudent(
                                             int BoardclassdivisionID,
                                             Int64 AdmissionID,
                                             string EnrollmentNo,
                                             int SchoolyearID,
                                             int DivisionID,
                                             string UserType,
                                             string Search1,
                                             string Search2,
                                             string Search3,
                                             string Search4,
                                             string Search5
            )
        {
            // Every path replaces this value, so an empty string is never returned.
            string Result = "";
            #region [AddParam]
            // There is no out value here, so success and failure are reported only through the
            // returned string, and callers must inspect it to tell them apart.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // AdmissionID goes as BigInt to match its Int64 argument, EnrollmentNo is declared
                // with a length of 50, and UserType and the five search strings with 500 each; all
                // of them are passed unchanged for the procedure to interpret.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn,
                  "usp_sch_classstudents_select",
                  SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                  SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                  SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                  SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 50, EnrollmentNo),
                  SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                  SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                  SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                  SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                  SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                  SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                  SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                  )
                )
                {
            #endregion
                    // This path mirrors the write methods but sets no ResultID.
                    try
                    {
                        conn.Open();
                        // A search that runs past cmdTimeout raises a SqlException whose Number is
                        // -2, so the caller gets the message mapped to that number rather than any
                        // partial data.
                        cmd.CommandTimeout = cmdTimeout;
                        // The reply arrives as a single object whose type follows the first
                        // column's SQL type; Convert.ToString below formats numbers and dates with
                        // the current culture.
                        object _Result = cmd.ExecuteScalar();
                        if (_Result != null)
                        {
                            // The procedure builds the whole reply itself, so the first cell of
                            // the first row is passed on unchanged as the result string. Any
                            // further rows or columns are dropped by ExecuteScalar. A DBNull cell
                            // becomes an empty string here, not RecordNotFound.
                            Result = Convert.ToString(_Result);
                        }
                        else
                        {
                            // An empty search gives RecordNotFound rather than the NullReturned
                            // used by the write methods, so search callers receive a different
                            // message kind for an empty result.
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlexp)
                    {
                        // The filter values are not logged, so reproducing a failing search needs
                        // the arguments from the caller.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexp.Message);
                        // With no ResultID in this method, this message is the only sign of an SQL
                        // failure that the caller receives.
                        Result = SqlUtil.GetMessageXML(sqlexp.Number);
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on every path, including after a timeout, so the connection is
                        // closed before the method returns.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // The string can be the procedure's reply, an empty string from a DBNull cell, or one
            // of three kinds of SqlUtil message.
            return Result;
        }
        #endregion
        #region [GetStudent]
        /// <summary>
        /// Broad student and staff record search through usp_sch_student_select. Each filter is
        /// passed as given, so the procedure decides which values mean no filter, for example zero
        /// IDs or empty strings. The reply follows the same rules as GetClassStudent.
        /// </summary>
        internal string GetStudent(
                                        int StudentID,
                                        Int32 SchoolyearID,
                                        Int64 AdmissionID,
                                        int AdmissionschoolyearID,
                                        string Firstname,
                                        string Lastname,
                                        string Fathername,
                                        string Mothername,
                                        string Guardiansfullname,
                                        DateTime Birthdate,
                                        byte NationalityID,
                                        byte ReligionID,
                                        string Caste,
                                        string Subcaste,
                                        string Homelanguage,
                                        Int16 StudentTypeID,
                                        byte HouseID,
                                        Int32 SchoolyearboardID,
                                        Int32 BoardclassID,
                                        Int32 BoardclassdivisionID,
                                        string InquiryNo,
                                        string Gender,
                                        bool Showall_Gender,
                                        string Referencenumber,
                                        string GRnumber,
                                        string EnrollmentNo,
                                        string OldEnrollmentNo,
                                        string ApplicationNo,
                                        DateTime FromApplicationdate,
                                        DateTime ToApplicationdate,
                                        DateTime FromAdmissiondate,
                                        DateTime ToAdmissiondate,
                                        DateTime FromJoiningdate,
                                        DateTime ToJoiningdate,
                                        int BoardID,
                                        int ClassID,
                                        int AdmissionstatusID,
                                        bool ShowActive,
                                        bool Showall_Active,
                                        bool ShowCanceled,
                                        bool Showall_Canceled,
                                        bool ShowNewAdmission,
                                        bool Showall_NewAdmission,
                                        string OldGRnumber,
                                        Int32 DivisionID,
                                        string BloodGroup,
                                        string Tag1,
                                        string Tag2,
                                        DateTime Admissionstatusdate,
                                        string UserType,
                                        string Search1,
                                        string Search2,
                                        string Search3,
                                        string Search4,
                                        string Search5,
                                        string Tag3,
                                        string Tag4,
                                        string Tag5,
                                        bool ShowStudentsWithLastYearOS,
                                        bool ShowStudentsWithLastYearOS_All,
                                        bool ShowStudentsWithLastYearExcess,
                                        bool ShowStudentsWithLastYearExcess_All,
                                        string CustomTag,
                                        bool ShowStudentsWithCustomAmount,
                                        bool ShowStudentsWithCustomAmount_All,
                                        int RoleID,
                                        int StaffInquiryID,
                                        int MaritalStatusID,
                                        string OldStaffID,
                                        string StaffTag1,
                                        string StaffTag2,
                                        string StaffTag3,
                                        string StaffTag4,
                                        bool ShowNewNonSyncRecord,
                                        bool ShowNewNonSyncRecord_All,
                                        bool ShowUpdatedNonSyncRecord,
                                        bool ShowUpdatedNonSyncRecord_All
            )
        {
            // Same shape as GetClassStudent with many more filters; only the parameter list and
            // its types differ.
            string Result = "";
            #region [AddParam]
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Some values change type on the way: StudentID is an int sent as BigInt, and
                // AdmissionstatusID is an int sent as TinyInt, which holds only 0 to 255. A
                // DateTime filter before the year 1753, such as default(DateTime), lies outside
                // the SQL datetime range and fails with a SqlTypeException. CustomTag is given the
                // length -1, the size SqlClient reads as varchar(max).
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn,
                  "usp_sch_student_select",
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
                  SqlUtil.GetParameter("@StudentTypeID", SqlDbType.SmallInt, StudentTypeID),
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
                  SqlUtil.GetParameter("@Admissionstatusdate", SqlDbType.DateTime, Admissionstatusdate),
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
                  )
                )
                {
            #endregion
                    // Building this long parameter list happened above the try, outside the reach
                    // of these handlers.
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Only the first cell is read, so if the procedure ever returned ordinary
                        // row data instead of a prebuilt reply, every other row and column would
                        // be lost.
                        object _Result = cmd.ExecuteScalar();
                        if (_Result != null)
                        {
                            // As in the class search, the first cell is returned as the finished
                            // reply and a DBNull cell becomes an empty string. RecordNotFound is
                            // sent only when no row comes back at all.
                            Result = Convert.ToString(_Result);
                        }
                        else
                        {
                            // With no row at all, the caller gets the same RecordNotFound message
                            // as an empty class search.
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlexp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexp.Message);
                        // Errors raised inside the procedure, such as a failed conversion of a
                        // filter value, arrive here carrying their SQL error number.
                        Result = SqlUtil.GetMessageXML(sqlexp.Number);
                    }
                    catch (Exception exp)
                    {
                        // Client-side errors land here, for example a SqlTypeException raised
                        // while running the command, or an int above 255 that cannot be converted
                        // to TinyInt.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closes the connection on every path before the using blocks dispose the
                        // command and connection.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Callers get either the procedure's reply or an XML message; nothing raised inside
            // the try section is thrown on to the caller.
            return Result;
        }
        #endregion
    }
}
