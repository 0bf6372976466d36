/*
 * Runs year-end stored procedures for student fee amounts and hands their results back to callers.
 * Three methods send date, flag, filter and search values to a procedure and read back one scalar
 * value. Each turns that value into a string plus a Success flag of 1 or 0, and turns any
 * exception raised while opening or executing into a message instead. The fourth method fills a
 * DataSet for a report and rethrows any exception after logging it. Every method opens its own
 * connection from ConnectionString, applies cmdTimeout and closes the connection in a finally
 * block. The only class state they read is those two fields, so the calls do not depend on each
 * other or on their order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Reflection;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {

        #region YE_Student_Outstanding_TemplateAttach

        /// <summary>
        /// Sends the date, flag, user and search values to
        /// usp_sch_YE_Student_Outstanding_TemplateAttach and returns the single value it produces
        /// as a string. Success is 1 only when the procedure returned a non-null first cell. On
        /// every other path the string comes from SqlUtil.GetMessageXML and Success is 0. Unlike
        /// the two methods that follow, it takes no student, class or fee-type filters.
        /// </summary>
        internal string YE_Student_Outstanding_TemplateAttach(string PreviousYearDatabase, int SchoolyearID, DateTime AsOnDate, DateTime FeeReceivedTillDate, bool ConsiderDueDate, bool ConsiderDeEnrollDate, bool ShowOnlyRegular, bool ShowOnlyOptional, long UserID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, out short Success)
        {
            // Every branch below overwrites this. An empty string can therefore only come back
            // when the procedure's value converts to an empty string.
            string strResponse = "";

            // The connection and command are created before the try block. An exception thrown
            // while building them is not caught here and reaches the caller instead of a returned
            // message.
            using (SqlConnection sqlCon = SqlUtil.GetConnection(ConnectionString))
            {
                // Parameters are bound by name, so each name must match the procedure's declared
                // parameter. Each C# bool is sent as Bit, so true arrives as 1 and false as 0.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlCon, "usp_sch_YE_Student_Outstanding_TemplateAttach",
                    SqlUtil.GetParameter("@PreviousYearDatabase", SqlDbType.VarChar, 50, PreviousYearDatabase),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@AsOnDate", SqlDbType.DateTime, AsOnDate),
                    SqlUtil.GetParameter("@FeeReceivedTillDate", SqlDbType.DateTime, FeeReceivedTillDate),
                    SqlUtil.GetParameter("@ConsiderDueDate", SqlDbType.Bit, ConsiderDueDate),
                    SqlUtil.GetParameter("@ConsiderDeEnrollDate", SqlDbType.Bit, ConsiderDeEnrollDate),
                    SqlUtil.GetParameter("@ShowOnlyRegular", SqlDbType.Bit, ShowOnlyRegular),
                    SqlUtil.GetParameter("@ShowOnlyOptional", SqlDbType.Bit, ShowOnlyOptional),
                    SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                ))
                {
                    // The try covers opening, the timeout, execution and conversion, so a failure
                    // in any of these steps becomes a returned message rather than an exception.
                    try
                    {
                        // The connection is opened just before execution, so it is held only for
                        // this one call.
                        sqlCon.Open();
                        // The timeout must be set before ExecuteScalar runs to apply to this call.
                        sqlCmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns the first column of the first row and ignores the
                        // rest. It returns null when the procedure yields no rows.
                        object dbResponse = sqlCmd.ExecuteScalar();

                        // A database NULL in that cell arrives as DBNull.Value rather than null.
                        // It passes this check, and Convert.ToString turns it into an empty string
                        // with Success 1.
                        if (dbResponse != null)
                        {
                            // success = 1
                            strResponse = Convert.ToString(dbResponse);
                            // Success is an out parameter, so this branch, the else branch and
                            // each catch assign it before the method can return.
                            Success = 1;
                        }
                        else
                        {
                            // When no rows came back, the caller gets the NullReturned message and
                            // Success 0, not an empty string.
                            strResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = 0;
                        }
                    }
                    catch (SqlException ex)
                    {
                        // The entry uses the sortable 's' date pattern. Reflection supplies the
                        // names, so the entry reads as SchoolDalc and
                        // YE_Student_Outstanding_TemplateAttach.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // SQL Server errors keep their error number and message in the returned
                        // text, so callers can tell them apart. The remaining arguments are passed
                        // as zeros and empty strings.
                        strResponse = SqlUtil.GetMessageXML(ex.Number, ex.Message, 0, 0, "", "");
                        Success = 0;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any other failure, such as one from Open or from the conversion, is
                        // reported to the caller only as UnExpectedError. The exception text goes
                        // to the log alone.
                        strResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = 0;
                    }
                    finally
                    {
                        // Runs after the return value is set, on both the success and the failure
                        // paths. The enclosing using then disposes the connection as well.
                        SqlUtil.CloseConnection(sqlCon);
                    }
                }
            }

            // Callers must check Success rather than the string, because success and failure both
            // return a non-null string.
            return strResponse;
        }
        #endregion

        #region YE_Student_ExcessAmt_Transfer
        /// <summary>
        /// Sends one student's identifiers and names to usp_sch_YE_Student_ExcessAmt_Transfer,
        /// along with class, division, admission status, instrument, receipt and fee type filters.
        /// It also sends the same date, flag, user and search values as the method above. Its
        /// parameter list is identical to that of YE_Student_ExcessAmt_TemplateAttach, and the two
        /// differ only in the procedure they call.
        /// </summary>
        internal string YE_Student_ExcessAmt_Transfer(string PreviousYearDatabase, int SchoolyearID, long StudentID, long AdmissionID, string ApplicationNo, string EnrollmentNo, string Firstname, string Lastname, string Fathername, string Mothername, DateTime AsOnDate, DateTime FeeReceivedTillDate, bool ConsiderDueDate, bool ConsiderDeEnrollDate, bool ShowOnlyRegular, bool ShowOnlyOptional, long UserID, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Receipttype, string Feetype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, out short Success)
        {
            string strResponse = "";

            using (SqlConnection sqlCon = SqlUtil.GetConnection(ConnectionString))
            {
                // strDivision is bound to @Division, the only parameter whose C# name differs from
                // its SQL name. Feetype is declared at 2000 characters and Boardclass at 1000,
                // longer than the other filters at 200.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlCon, "usp_sch_YE_Student_ExcessAmt_Transfer",
                    SqlUtil.GetParameter("@PreviousYearDatabase", SqlDbType.VarChar, 50, PreviousYearDatabase),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),
                    SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                    SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname),
                    SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname),
                    SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 50, Fathername),
                    SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 50, Mothername),
                    SqlUtil.GetParameter("@AsOnDate", SqlDbType.DateTime, AsOnDate),
                    SqlUtil.GetParameter("@FeeReceivedTillDate", SqlDbType.DateTime, FeeReceivedTillDate),
                    SqlUtil.GetParameter("@ConsiderDueDate", SqlDbType.Bit, ConsiderDueDate),
                    SqlUtil.GetParameter("@ConsiderDeEnrollDate", SqlDbType.Bit, ConsiderDeEnrollDate),
                    SqlUtil.GetParameter("@ShowOnlyRegular", SqlDbType.Bit, ShowOnlyRegular),
                    SqlUtil.GetParameter("@ShowOnlyOptional", SqlDbType.Bit, ShowOnlyOptional),
                    SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                    SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
                    SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision),
                    SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus),
                    SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype),
                    SqlUtil.GetParameter("@Receipttype", SqlDbType.VarChar, 200, Receipttype),
                    SqlUtil.GetParameter("@Feetype", SqlDbType.VarChar, 2000, Feetype),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                ))
                {
                    try
                    {
                        sqlCon.Open();
                        sqlCmd.CommandTimeout = cmdTimeout;
                        // The result is read as one scalar, as in
                        // YE_Student_Outstanding_TemplateAttach, so any further rows or columns
                        // the procedure returns are dropped.
                        object dbResponse = sqlCmd.ExecuteScalar();

                        // Success 1 means only that a non-null value came back. Interpreting that
                        // value is left to the caller.
                        if (dbResponse != null)
                        {
                            // success = 1
                            strResponse = Convert.ToString(dbResponse);
                            Success = 1;
                        }
                        else
                        {
                            strResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = 0;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The caller sees ex.Number and ex.Message. When the server reports
                        // several errors, ex.Number is the first error's number.
                        strResponse = SqlUtil.GetMessageXML(ex.Number, ex.Message, 0, 0, "", "");
                        Success = 0;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = 0;
                    }
                    finally
                    {
                        // Closes the connection even after a catch block has handled the
                        // exception, so a failed call still releases it.
                        SqlUtil.CloseConnection(sqlCon);
                    }
                }
            }

            return strResponse;
        }
        #endregion

        #region YE_Student_ExcessAmt_TemplateAttach
        /// <summary>
        /// Runs usp_sch_YE_Student_ExcessAmt_TemplateAttach with exactly the parameters
        /// YE_Student_ExcessAmt_Transfer sends. It reports the result through the same string and
        /// Success pair, with the same rules for null, errors and logging.
        /// </summary>
        internal string YE_Student_ExcessAmt_TemplateAttach(string PreviousYearDatabase, int SchoolyearID, long StudentID, long AdmissionID, string ApplicationNo, string EnrollmentNo, string Firstname, string Lastname, string Fathername, string Mothername, DateTime AsOnDate, DateTime FeeReceivedTillDate, bool ConsiderDueDate, bool ConsiderDeEnrollDate, bool ShowOnlyRegular, bool ShowOnlyOptional, long UserID, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Receipttype, string Feetype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, out short Success)
        {
            string strResponse = "";

            using (SqlConnection sqlCon = SqlUtil.GetConnection(ConnectionString))
            {
                // If the procedure's parameter list changes, this list must change with it. A
                // parameter missing here or named differently fails at execution and comes back as
                // a SqlException message.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlCon, "usp_sch_YE_Student_ExcessAmt_TemplateAttach",
                    SqlUtil.GetParameter("@PreviousYearDatabase", SqlDbType.VarChar, 50, PreviousYearDatabase),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),
                    SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                    SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname),
                    SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname),
                    SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 50, Fathername),
                    SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 50, Mothername),
                    SqlUtil.GetParameter("@AsOnDate", SqlDbType.DateTime, AsOnDate),
                    SqlUtil.GetParameter("@FeeReceivedTillDate", SqlDbType.DateTime, FeeReceivedTillDate),
                    SqlUtil.GetParameter("@ConsiderDueDate", SqlDbType.Bit, ConsiderDueDate),
                    SqlUtil.GetParameter("@ConsiderDeEnrollDate", SqlDbType.Bit, ConsiderDeEnrollDate),
                    SqlUtil.GetParameter("@ShowOnlyRegular", SqlDbType.Bit, ShowOnlyRegular),
                    SqlUtil.GetParameter("@ShowOnlyOptional", SqlDbType.Bit, ShowOnlyOptional),
                    SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                    SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
                    SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision),
                    SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus),
                    SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype),
                    SqlUtil.GetParameter("@Receipttype", SqlDbType.VarChar, 200, Receipttype),
                    SqlUtil.GetParameter("@Feetype", SqlDbType.VarChar, 2000, Feetype),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                ))
                {
                    try
                    {
                        sqlCon.Open();
                        sqlCmd.CommandTimeout = cmdTimeout;
                        // cmdTimeout is read from the class on each call, so changing it affects
                        // every later call of all four methods.
                        object dbResponse = sqlCmd.ExecuteScalar();

                        if (dbResponse != null)
                        {
                            // success = 1
                            strResponse = Convert.ToString(dbResponse);
                            Success = 1;
                        }
                        else
                        {
                            strResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = 0;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strResponse = SqlUtil.GetMessageXML(ex.Number, ex.Message, 0, 0, "", "");
                        Success = 0;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = 0;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlCon);
                    }
                }
            }

            return strResponse;
        }
        #endregion

        #region GetStudent_ExcessAmt_rpt
        /// <summary>
        /// Runs usp_sch_student_ExcessAmt_rpt with the same student and filter values as the
        /// excess-amount methods, minus PreviousYearDatabase, and returns the rows as a DataSet. It
        /// has no Success flag. A successful call returns the filled DataSet, and a failure raises
        /// an exception to the caller.
        /// </summary>
        internal DataSet GetStudent_ExcessAmt_rpt(int SchoolyearID, long StudentID, long AdmissionID, string ApplicationNo, string EnrollmentNo, string Firstname, string Lastname, string Fathername, string Mothername, DateTime AsOnDate, DateTime FeeReceivedTillDate, bool ConsiderDueDate, bool ConsiderDeEnrollDate, bool ShowOnlyRegular, bool ShowOnlyOptional, long UserID, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Receipttype, string Feetype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The returned object is always this Receipt instance when the fill succeeds. A
            // failure is logged and the exception is passed on to the caller.
            DataSet ds = new Receipt();

            using (SqlConnection sqlCon = SqlUtil.GetConnection(ConnectionString))
            {
                // This procedure name has no YE prefix, and it receives no PreviousYearDatabase
                // value.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlCon, "usp_sch_student_ExcessAmt_rpt",
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),
                    SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                    SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname),
                    SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname),
                    SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 50, Fathername),
                    SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 50, Mothername),
                    SqlUtil.GetParameter("@AsOnDate", SqlDbType.DateTime, AsOnDate),
                    SqlUtil.GetParameter("@FeeReceivedTillDate", SqlDbType.DateTime, FeeReceivedTillDate),
                    SqlUtil.GetParameter("@ConsiderDueDate", SqlDbType.Bit, ConsiderDueDate),
                    SqlUtil.GetParameter("@ConsiderDeEnrollDate", SqlDbType.Bit, ConsiderDeEnrollDate),
                    SqlUtil.GetParameter("@ShowOnlyRegular", SqlDbType.Bit, ShowOnlyRegular),
                    SqlUtil.GetParameter("@ShowOnlyOptional", SqlDbType.Bit, ShowOnlyOptional),
                    SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                    SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
                    SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision),
                    SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus),
                    SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype),
                    SqlUtil.GetParameter("@Receipttype", SqlDbType.VarChar, 200, Receipttype),
                    SqlUtil.GetParameter("@Feetype", SqlDbType.VarChar, 2000, Feetype),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                ))
                {
                    try
                    {
                        sqlCon.Open();
                        sqlCmd.CommandTimeout = cmdTimeout;
                        // The adapter uses sqlCmd as its select command, so the parameters and
                        // timeout set above carry over unchanged.
                        SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCmd);
                        // Fill loads the first result set into the table named
                        // tblReceiptdetail_New, creating that table if the DataSet has none by
                        // that name. Any further result sets go into tables whose names append a
                        // number to it. Because the connection is already open, Fill leaves it
                        // open, which is why the finally block must close it.
                        sqlDataAdapter.Fill(ds, "tblReceiptdetail_New");
                        // Returning from inside the try still runs the finally block first, so the
                        // connection is closed before the caller receives the DataSet.
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // A database error is logged and then passed on to the caller, so an
                        // empty or partial result is never returned as a valid report.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        throw;
                    }
                    catch (Exception ex)
                    {
                        // Non-SQL failures are logged in the same format and rethrown. A bare
                        // throw keeps the original stack trace.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        throw;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlCon);
                    }
                }
            }

            // Not reached, because the success path returns from inside the try and both catch
            // blocks pass the exception on. The finally block closes the connection either way.
            return ds;
        }
        #endregion

    }
}
