/*
 * Runs four stored procedures for school reports and subject lookups, all against ConnectionString
 * with the class's cmdTimeout. The two report methods fill a DataSet with every result set the
 * procedure returns, then log and rethrow any exception, so their callers must handle failures.
 * The two lookup methods read a single scalar value as a string. Instead of throwing on errors
 * raised while opening or executing, the lookup methods return the XML message string built by
 * SqlUtil.GetMessageXML. Every method follows the same order: build typed parameters through
 * SqlUtil, open the connection, set the timeout, execute, and close the connection in a finally
 * block.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

#endregion

namespace School.API.DataAccess
{
    /// <summary>
    /// <br>Description	:  This file defines the database access functionality for School Module</br>
    /// </summary>
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Runs the outstanding-fee report procedure and returns its result sets. Failures are
        /// logged and rethrown.
        /// </summary>
        internal DataSet GetStudent_customRpt_OutStanding(int SchoolyearID, Int64 AdmissionID, string EnrollmentNo, string OldEnrollmentNo, string Firstname, string Lastname, Int16 StudentTypeID, bool Showall, DateTime Asondate, Int64 UserID, string Boardclass, string strDivision, string Admissionstatus, string Columns, bool Showschedulewise)
        {

            // The DataSet is created before the connection so that this one instance collects
            // every result table and is the object handed back to the caller.
            DataSet objDataSet = new CustomDataset();
            // The using blocks dispose the command and connection whether the method returns or
            // throws; the string parameters below carry declared sizes, for example 20 for
            // EnrollmentNo and 2000 for Columns.
            using (SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_student_customrpt_outstanding",
                                              				 SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
															 SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
															 SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
															 SqlUtil.GetParameter("@OldEnrollmentNo", SqlDbType.VarChar, 20, OldEnrollmentNo),
															 SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 30, Firstname),
															 SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 30, Lastname),
															 SqlUtil.GetParameter("@StudentTypeID", SqlDbType.SmallInt, StudentTypeID),
															 SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
															 SqlUtil.GetParameter("@Asondate", SqlDbType.DateTime, Asondate),
															 SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
															 SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar , 1000, Boardclass),
                                                             SqlUtil.GetParameter("@Division", SqlDbType.VarChar , 200, strDivision),
                                                             SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus),
                                                             SqlUtil.GetParameter("@Columns", SqlDbType.VarChar, 2000, Columns),
                                                             SqlUtil.GetParameter("@Showschedulewise", SqlDbType.Bit, Showschedulewise)))
            {
                try
                {
                    // The connection is opened explicitly, so Fill finds it already open and
                    // leaves it open afterwards, which is why the finally block has to close it.
                    objSqlConnection.Open();
                    // CommandTimeout is in seconds and must be set before Fill executes the
                    // command; this replaces whatever timeout the command carried when SqlUtil
                    // created it.
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    var objSqlDataAdapter = new SqlDataAdapter(objSqlCommand);
                    // Each result set becomes its own table: the first is named "CustomDB", the
                    // second "CustomDB1", the third "CustomDB2", so callers select tables by these
                    // generated names or by index.
                    objSqlDataAdapter.Fill(objDataSet, "CustomDB");
                    // Returning from inside try still runs the finally block before control
                    // leaves, so the connection is closed on success as well.
                    return objDataSet;
                }
                catch (SqlException ex)
                {
                    // Server-side failures such as procedure errors or command timeouts arrive as
                    // SqlException; {0:s} writes local time in sortable yyyy-MM-ddTHH:mm:ss form,
                    // and GetCurrentMethod supplies this class and method name for the log line.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    // A bare throw rethrows the same exception with its original stack trace, so
                    // the caller sees the database error itself rather than a wrapped one.
                    throw;
                }
                catch (Exception ex)
                {
                    // Errors raised before the server runs the procedure also land here. One
                    // example is an Asondate earlier than 1753, which SqlDbType.DateTime cannot
                    // hold.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Non-SQL failures are rethrown as well, so an error partway through Fill
                    // reaches the caller as an exception and no partially filled DataSet is
                    // returned.
                    throw;
                }
                finally
                {
                    // Runs after the return or the rethrow, including when Open itself failed, and
                    // before the using blocks dispose the command and connection.
                    SqlUtil.CloseConnection(objSqlConnection);
                }
            }
            return objDataSet;
        }
       
       
        /// <summary>
        /// Runs the fee-receipt report procedure with every filter passed through unchanged. The
        /// "CustomDB" table naming matches the outstanding-fee report. String
        /// filters longer than their declared size are truncated by SqlParameter rather than
        /// rejected. For example, a 60-character Firstname is sent as its first 50 characters.
        /// </summary>
        internal DataSet GetFeeReceipt_customRpt(int FeereceiptID, Int64 AdmissionID, Int64 StudentID, int SchoolyearID, string EnrollmentNo, string ApplicationNo, string Firstname, string Lastname, int FromReceiptNumber, int ToReceiptNumber, DateTime FromReceiptdate, DateTime ToReceiptdate, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeereceiptnumber, bool ClearedReceipts, bool ShoallClearedReceipts, bool ChequeBounced, bool ShoallChequeBounced, bool Postedtotally, bool Shoallpostedtotally, bool Cancelledentry, bool Shoallcancelledentry, DateTime FromEntryDate, DateTime ToEntryDate, Int64 UserID, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Receipttype, string Columns)
        {
            // Same shape as the outstanding-fee report: one DataSet receives all result tables and
            // is returned, and any error propagates to the caller after it is logged.
            DataSet objDataSet = new CustomDataset();
            // @ACsubdivisionID and @AccountID are always sent as 0, so callers cannot filter on
            // them. Every other filter comes straight from the arguments, and date pairs such as
            // FromReceiptdate and ToReceiptdate are sent with no check that From comes before To.
            using (var objSqlConnection = SqlUtil.GetConnection(ConnectionString))
            using (var objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_feereceipt_customrpt",
                                              				 SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID),
															 SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
															 SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
															 SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
															 SqlUtil.GetParameter("@ACsubdivisionID", SqlDbType.Int, 0),
															 SqlUtil.GetParameter("@AccountID", SqlDbType.Int, 0),
															 SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
															 SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),
															 SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname),
															 SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname),
															 SqlUtil.GetParameter("@FromReceiptNumber", SqlDbType.Int, FromReceiptNumber),
															 SqlUtil.GetParameter("@ToReceiptNumber", SqlDbType.Int, ToReceiptNumber),
															 SqlUtil.GetParameter("@FromReceiptdate", SqlDbType.DateTime, FromReceiptdate),
															 SqlUtil.GetParameter("@ToReceiptdate", SqlDbType.DateTime, ToReceiptdate),
															 SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber),
															 SqlUtil.GetParameter("@FromInstrumentdate", SqlDbType.DateTime, FromInstrumentdate),
															 SqlUtil.GetParameter("@ToInstrumentdate", SqlDbType.DateTime, ToInstrumentdate),
															 SqlUtil.GetParameter("@FromInstrumentclearancedate", SqlDbType.DateTime, FromInstrumentclearancedate),
															 SqlUtil.GetParameter("@ToInstrumentclearancedate", SqlDbType.DateTime, ToInstrumentclearancedate),
															 SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname),
															 SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100, Remark),
															 SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
															 SqlUtil.GetParameter("@Adjustedfeereceiptnumber", SqlDbType.VarChar, 20, Adjustedfeereceiptnumber),
															 SqlUtil.GetParameter("@ClearedReceipts", SqlDbType.Bit, ClearedReceipts),
															 SqlUtil.GetParameter("@ShoallClearedReceipts", SqlDbType.Bit, ShoallClearedReceipts),
															 SqlUtil.GetParameter("@ChequeBounced", SqlDbType.Bit, ChequeBounced),
															 SqlUtil.GetParameter("@ShoallChequeBounced", SqlDbType.Bit, ShoallChequeBounced),
															 SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally),
															 SqlUtil.GetParameter("@Shoallpostedtotally", SqlDbType.Bit, Shoallpostedtotally),
															 SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry),
															 SqlUtil.GetParameter("@Shoallcancelledentry", SqlDbType.Bit, Shoallcancelledentry),
															 SqlUtil.GetParameter("@FromEntryDate", SqlDbType.DateTime, FromEntryDate),
															 SqlUtil.GetParameter("@ToEntryDate", SqlDbType.DateTime, ToEntryDate),
															 SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
															 SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
															 SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision),
															 SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus),
															 SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype),
															 SqlUtil.GetParameter("@Receipttype", SqlDbType.VarChar, 200, Receipttype),
															 SqlUtil.GetParameter("@Columns", SqlDbType.VarChar, 2000, Columns)))
            {
                try
                {
                    // Opening here keeps the connection under this method's control; the finally
                    // block closes it, not the adapter.
                    objSqlConnection.Open();
                    // Set for each command, so a wide receipt range runs under the same cmdTimeout
                    // seconds as the outstanding-fee report.
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    var objSqlDataAdapter = new SqlDataAdapter(objSqlCommand);
                    // When the procedure returns several result sets they become "CustomDB",
                    // "CustomDB1" and so on, so callers index them the same way for both reports.
                    objSqlDataAdapter.Fill(objDataSet, "CustomDB");
                    return objDataSet;
                }
                catch (SqlException sqlServerException)
                {
                  // Logs the server message together with the timestamp, class and method name
                  // before the exception is rethrown unchanged.
                  Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlServerException.Message);
                    throw;
                }
                catch (Exception exception)
                {
                    // Covers non-SQL failures from Open, parameter conversion or Fill; they are
                    // logged in the same format and rethrown.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message);
                    throw;
                }
                finally
                {
                    // Closes the connection on both the return path and the rethrow path.
                    SqlUtil.CloseConnection(objSqlConnection);
                }
            }
            return objDataSet;
        }
        /// <summary>
        /// Runs the subject-type-wise division subject procedure and returns its first cell as a
        /// string. Errors raised while opening or executing come back as a message XML string
        /// instead of an exception, so callers must tell a result from an error message by its
        /// content. BoardclassdivisionID and Admission_ID are int values sent as BigInt, which
        /// widens them without loss.
        /// </summary>
        internal string GetSubjectTypeWiseMappedSubjectsList(int BoardclassdivisionID, int Admission_ID, Int16 SubjectType_ID, string UserType, string Search1 , string Search2 , string Search3, string Search4 , string Search5)
        {
            string strSubjectTypeWiseMappedSubjects = "";

            using (SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_divisionsubjecttypewise_select",
                                             				 SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.BigInt, BoardclassdivisionID),
															 SqlUtil.GetParameter("@Admission_ID", SqlDbType.BigInt, Admission_ID),
															 SqlUtil.GetParameter("@SubjectType_ID", SqlDbType.SmallInt, SubjectType_ID),
															 SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
															 SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                                             SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                                             SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                                             SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                                             SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
            {
                try
                {
                    // Opened inside try, so a failure to connect is turned into a message string
                    // here rather than thrown.
                    objSqlConnection.Open();
                    // The timeout in seconds must be set before ExecuteScalar runs the command.
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    // ExecuteScalar returns only the first column of the first row and discards
                    // everything else; it returns null when the procedure produces no rows.
                    object o = objSqlCommand.ExecuteScalar();
                    // A row whose first cell is SQL NULL arrives as DBNull.Value, which is not
                    // null. It passes this check, and Convert.ToString turns it into an empty
                    // string rather than the not-found message.
                    if (o != null)
                    {
                        strSubjectTypeWiseMappedSubjects = Convert.ToString(o);
                    }
                    else
                    {
                        // Reached only when the procedure produced no row, so the caller receives
                        // the record-not-found message in place of data.
                        strSubjectTypeWiseMappedSubjects = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound); 
                    }
                }
                catch (SqlException sqlServerException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlServerException.Message);
                    // The server's error number is passed to GetMessageXML, so the caller receives
                    // a message chosen by that number while the full exception text goes only to
                    // the log.
                    strSubjectTypeWiseMappedSubjects = SqlUtil.GetMessageXML(sqlServerException.Number);
                }
                catch (Exception exception)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message);
                    // Any other failure maps to the fixed UnExpectedError message; the original
                    // detail survives only in the log line above.
                    strSubjectTypeWiseMappedSubjects = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Runs on every path, including after an error has been converted to a message
                    // string.
                    SqlUtil.CloseConnection(objSqlConnection);
                }
            }
            // Holds one of three things: the procedure's value, an empty string for a NULL cell,
            // or a message XML string.
            return strSubjectTypeWiseMappedSubjects;
        }

        /// <summary>
        /// Follows the same contract for the subject-percent procedure: the first cell as a string
        /// on success, and a message XML string when there is no row or an error occurs.
        /// DivisionsubjectID and AdmissionID are int values sent as BigInt, and SubjectTypeID goes
        /// as Int rather than the SmallInt used by the mapped-subjects lookup.
        /// </summary>
        internal string GetSubjectpercent(int BoardclassID,int BoardclassdivisionID, int DivisionID, int SchoolyearID, int TermID, int ClasspapergroupID, int DivisionsubjectID, int AdmissionID, int SubjectTypeID, string UserType, string Search1, string Search2, string Search3, string Search4 , string Search5)
        {
            string strmsg = "";

            using (SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_subjectcalpercent_select",
                                                                   SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                                                                   SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                                                                   SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                                                                   SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                                                                   SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                                                                   SqlUtil.GetParameter("@ClasspapergroupID", SqlDbType.Int, ClasspapergroupID),
                                                                   SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                                                                   SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                                                                   SqlUtil.GetParameter("@SubjectTypeID", SqlDbType.Int, SubjectTypeID),
                                                                   SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                                                   SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                                                   SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                                                   SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                                                   SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                                                   SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
            {
                try
                {
                    // Opened inside try, so connection failures become message strings instead of
                    // exceptions.
                    objSqlConnection.Open();
                    // Applies the class's cmdTimeout in seconds to this command before execution.
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    // Only the first column of the first row is read; with no rows the result is
                    // null.
                    object o = objSqlCommand.ExecuteScalar();
                    // A SQL NULL first cell is DBNull.Value rather than null, so it takes this
                    // branch and yields an empty string.
                    if (o != null)
                    {
                        strmsg = Convert.ToString(o);
                    }
                    else
                    {
                        // Used only when no row came back, giving the caller the same not-found
                        // message the mapped-subjects lookup uses.
                        strmsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException sqlServerException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlServerException.Message);
                    // The caller gets a message chosen by the server error number, not the
                    // exception itself.
                    strmsg = SqlUtil.GetMessageXML(sqlServerException.Number);
                }
                catch (Exception exception)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message);
                    // Non-SQL failures all collapse into the single UnExpectedError message.
                    strmsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closes the connection whether the value, the not-found message or an error
                    // message is being returned.
                    SqlUtil.CloseConnection(objSqlConnection);
                }
            }
            // Callers must inspect this string to tell a percent result from a message XML string.
            return strmsg;
        }
    }
}
