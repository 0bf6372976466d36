/*
 * Wraps SQL Server stored procedures for year data setup steps and the year-end student steps.
 * Every method opens its own connection, runs one procedure through ExecuteScalar and turns the
 * scalar, or any exception, into a message XML string from SqlUtil.GetMessageXML. Errors are
 * logged and returned as that XML, never rethrown. The update and year-end methods also report a
 * flag through an out parameter. Several year-end methods switch the open connection to a named
 * database first, so their procedure runs in that database. No state is shared between calls
 * except the ConnectionString and cmdTimeout members they all read.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Reflection;
using global::School.API.Framework;
using System.Transactions;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// This procedure used to get the yeardatasetupsteps
        /// </summary>
        internal string getYearDatasetupsteps(Int32 ID)
        {
            // Every path through the try and both catches replaces this empty value, so a caller
            // never gets it back unless GetMessageXML itself throws.
            string result = "";
            // Both using blocks dispose the command and connection on exit. The finally below also
            // closes the connection explicitly, before disposal.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_yeardatasetupsteps_select",
            SqlUtil.GetParameter("@ID", SqlDbType.Int, ID)))
            {
                // Opening and executing inside the try means a failed connection also ends up as
                // message XML rather than an exception to the caller.
                try
                {
                    conn.Open();

                    // The timeout must be set before ExecuteScalar, because the command reads it
                    // when execution starts.
                    cmd.CommandTimeout = cmdTimeout;
                    // ExecuteScalar returns the first column of the first row, or null when the
                    // procedure returns no rows.
                    object ReturnValue = cmd.ExecuteScalar();

                    // A returned row whose value is SQL NULL arrives as DBNull.Value, not null.
                    // Convert.ToString then yields an empty string instead of the RecordNotFound
                    // message. So the caller gets either the procedure's own text or message XML.
                    if (ReturnValue != null)
                        result = Convert.ToString(ReturnValue);
                    else
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);

                }
                catch (SqlException sqle)
                {
                    // The {0:s} format writes the time in sortable ISO form. Reflection supplies
                    // the class and method names, so the same logging block can be pasted into any
                    // method unchanged.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, sqle.Message);
                    // The SQL error number is handed on so the message XML can reflect the
                    // specific database error. The full text goes only to the log.
                    result = SqlUtil.GetMessageXML(sqle.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Any non-SQL failure collapses to the generic unexpected-error message. Its
                    // detail is kept only in the log line above.
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // This runs after either catch as well as after success, so the connection is
                    // released before the using blocks dispose it.
                    SqlUtil.CloseConnection(conn);
                }

            } return result;
        }


        /// <summary>
        /// This procedure used to update the yeardatasetupsteps
        /// </summary>
        internal string UpdateYearDatasetupsteps(Int32 ID, string complete, Int32 CreatedBy, out bool Success)
        {
            // Same shape as getYearDatasetupsteps, with three parameters and an out flag. Because
            // Success is an out parameter, it is assigned on every path.
            string result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_yeardatasetupsteps_update",
            SqlUtil.GetParameter("@ID", SqlDbType.Int, ID),
            SqlUtil.GetParameter("@complete", SqlDbType.VarChar, 300, complete),
            SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
            {
                // The @complete parameter is declared as VarChar of size 300. The size is fixed on
                // the parameter and does not follow the length of the string passed in.
                try
                {
                    conn.Open();

                    cmd.CommandTimeout = cmdTimeout;
                    // Only the nullness of the scalar matters here; its value is never read.
                    object ReturnValue = cmd.ExecuteScalar();

                    // A non-null scalar yields UpdateSuccessful. No rows yields NullReturned, yet
                    // both still count as success below.
                    if (ReturnValue != null)
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                    else
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    // Success is true whenever no exception was raised, even in the NullReturned
                    // case. Callers must inspect the XML to tell the two apart.
                    Success = true;
                }
                catch (SqlException sqle)
                {
                    // Success is cleared before logging so the out parameter is definitely
                    // assigned in this branch.
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, sqle.Message);
                    // Unlike the year-end methods below, this uses the number-only overload of
                    // GetMessageXML, without the SQL message text.
                    result = SqlUtil.GetMessageXML(sqle.Number);
                }
                catch (Exception ex)
                {
                    // Same as the SQL branch, but the generic error message is returned.
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, ex.Message);
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Runs on every path, matching the other methods.
                    SqlUtil.CloseConnection(conn);
                }

            } return result;
        }
        
        #region YearEnd

        #region YE_Student_Transfer
        /// <summary>
        /// This procedure is used to run YE_Student_Transfer
        /// </summary>
        internal string YE_Student_Transfer(string PreviousYearDatabase, out short Success)
        {
            // The out flag here is a short: 1 for success and 0 for every other outcome.
            string result = "";
            // The previous-year database name travels as a VarChar(50) parameter to the procedure.
            // The connection itself stays on the database named by the connection string.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_YE_Student_Transfer",
            SqlUtil.GetParameter("@PreviousYearDatabase", SqlDbType.VarChar, 50, PreviousYearDatabase)))
            {
                try
                {
                    conn.Open();

                    cmd.CommandTimeout = cmdTimeout;
                    // No ChangeDatabase call here, so the procedure runs in the connection
                    // string's default database.
                    object ReturnValue = cmd.ExecuteScalar();

                    // A non-null scalar is treated as a row count or similar number and passed
                    // into the InsertSuccessful message.
                    if (ReturnValue != null)
                    {
                        // Convert.ToInt16 accepts only values from -32768 to 32767. A scalar of
                        // 40000 throws OverflowException, and a DBNull scalar throws
                        // InvalidCastException. Either one lands in the general catch, giving
                        // UnExpectedError with Success 0.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt16(ReturnValue));
                        // Success is set only after the conversion and message build succeed. A
                        // throwing conversion never reaches this line.
                        Success = 1;
                    }
                    else
                    {
                        // No rows from the procedure is reported as NullReturned with Success 0,
                        // unlike the update method above, which still reports success.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        Success = 0;
                    }
                }
                catch (SqlException sqle)
                {
                    // Same reflection-based log line as the other methods.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, sqle.Message);
                    // This overload also carries the SQL error text along with the number. The
                    // trailing zeros and empty strings are passed as given.
                    result = SqlUtil.GetMessageXML(sqle.Number, sqle.Message, 0, 0, "", "");
                    // Every failure branch leaves Success at 0.
                    Success = 0;
                }
                catch (Exception ex)
                {

                    // Non-SQL failures include conversion errors from Convert.ToInt16 above.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Returns the generic unexpected-error message XML.
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    // Assigned so the out parameter is set on this path.
                    Success = 0;
                }
                finally
                {
                    // Closes the connection on every outcome.
                    SqlUtil.CloseConnection(conn);
                }

            } return result;
        }
        #endregion YE_Student_Transfer End

        #region YE_Student_Transfer_VK2VH
        /// <summary>
        /// This procedure is used to run YE_Student_Transfer_VK2VH
        /// </summary>
        internal string YE_Student_Transfer_VK2VH(string KidsDatabase, out short Success)
        {
            // Identical flow to YE_Student_Transfer, except the database name goes in the
            // @KidsDatabase VarChar(50) parameter instead.
            string result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_YE_Student_Transfer_VK2VH",
            SqlUtil.GetParameter("@KidsDatabase", SqlDbType.VarChar, 50, KidsDatabase)))
            {
                try
                {
                    conn.Open();

                    cmd.CommandTimeout = cmdTimeout;
                    // The scalar is interpreted exactly as in YE_Student_Transfer.
                    object ReturnValue = cmd.ExecuteScalar();

                    if (ReturnValue != null)
                    {
                        // The same Int16 range limit applies. Values outside it or DBNull fall
                        // through to the general catch.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt16(ReturnValue));
                        // Set only after the message is built without error.
                        Success = 1;
                    }
                    else
                    {
                        // No rows from the procedure gives NullReturned and a flag of 0.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        Success = 0;
                    }
                }
                catch (SqlException sqle)
                {
                    // Logs the SQL failure with the method name resolved by reflection.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, sqle.Message);
                    // Returns both the SQL error number and its text in the XML.
                    result = SqlUtil.GetMessageXML(sqle.Number, sqle.Message, 0, 0, "", "");
                    Success = 0;
                }
                catch (Exception ex)
                {
                    // Non-SQL failure, including Int16 conversion errors.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Generic failure message; details stay in the log.
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    Success = 0;
                }

                finally
                {
                    // Runs on every path before disposal.
                    SqlUtil.CloseConnection(conn);
                }

            } return result;
        }
        #endregion YE_Student_Transfer_VK2VH End

        #region SetStudent_ExcessAmt

        /// <summary>
        /// Takes no procedure parameters. DatabaseName only selects which database the procedure
        /// runs in.
        /// </summary>
        internal string YE_SetStudent_ExcessAmt(string DatabaseName, out short Success)
        {
            string result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_YE_SetStudent_ExcessAmt"))
            {
                try
                {
                    // The connection must be open before ChangeDatabase, which is why the switch
                    // comes after Open.
                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // A blank or whitespace-only name keeps the connection string's database. A
                    // null DatabaseName throws at Trim, but inside the try, so it returns
                    // UnExpectedError with Success 0.
                    if (DatabaseName.Trim() != string.Empty) conn.ChangeDatabase(DatabaseName);
                    // The procedure name has no database prefix, so it resolves in whichever
                    // database is current after the switch.
                    object ReturnValue = cmd.ExecuteScalar();

                    if (ReturnValue != null)
                    {
                        // The success message here is UpdateSuccessful. The returned number is
                        // subject to the same Int16 range as in the transfer methods.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt16(ReturnValue));
                        Success = 1;
                    }
                    else
                    {
                        // No rows from the procedure gives NullReturned and a flag of 0.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        Success = 0;
                    }
                }
                catch (SqlException sqle)
                {
                    // Log entry for database errors, including a failed ChangeDatabase to a name
                    // that does not exist.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, sqle.Message);
                    // Returns the SQL error number and its text.
                    result = SqlUtil.GetMessageXML(sqle.Number, sqle.Message, 0, 0, "", "");
                    Success = 0;
                }
                catch (Exception ex)
                {

                    // Catches non-SQL failures, including a null DatabaseName or an Int16
                    // overflow.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, ex.Message);
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    Success = 0;
                }
                finally
                {
                    // Always releases the connection.
                    SqlUtil.CloseConnection(conn);
                }

            }

            // result has been set on every path that reaches here.
            return result;
        }

        /// <summary>
        /// Sends school year, date range, flag and search filters as parameters, but not
        /// DatabaseName, which only switches the connection's database. UserID is BigInt, and
        /// UserType with the five search strings are each VarChar(500).
        /// </summary>
        internal string YE_SetStudent_Outstanding(string DatabaseName, Int32 SchoolyearID, DateTime AsOnDate, DateTime FeeReceivedTillDate, bool ConsiderDueDate, bool ConsiderDeEnrollDate, 
            bool ShowOnlyRegular, bool ShowOnlyOptional, long UserID, out short Success,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_YE_SetStudent_Outstanding",
            SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
            SqlUtil.GetParameter("@AsOnDate", SqlDbType.DateTime, AsOnDate),
            SqlUtil.GetParameter("@FeeReceivedTillDate", SqlDbType.DateTime, FeeReceivedTillDate),
            SqlUtil.GetParameter("@ConsiderDueDate", SqlDbType.Bit, ConsiderDueDate),
            SqlUtil.GetParameter("@ConsiderDeEnrollDate", SqlDbType.Bit, ConsiderDeEnrollDate),
            SqlUtil.GetParameter("@ShowOnlyRegular", SqlDbType.Bit, ShowOnlyRegular),
            SqlUtil.GetParameter("@ShowOnlyOptional", SqlDbType.Bit, ShowOnlyOptional),
            SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),

            SqlUtil.GetParameter("@UserType",  SqlDbType.VarChar, 500, UserType),
            SqlUtil.GetParameter("@Search1",  SqlDbType.VarChar, 500, Search1),
            SqlUtil.GetParameter("@Search2",  SqlDbType.VarChar, 500, Search2),
            SqlUtil.GetParameter("@Search3",  SqlDbType.VarChar, 500, Search3),
            SqlUtil.GetParameter("@Search4",  SqlDbType.VarChar, 500, Search4),
            SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
            ))
            {
                // Any failure while binding or executing is caught below.
                try
                {
                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // The same rule as YE_SetStudent_ExcessAmt applies: blank keeps the default
                    // database, and null throws into the general catch.
                    if (DatabaseName.Trim() != string.Empty) conn.ChangeDatabase(DatabaseName);
                    // Parameters were bound when the command was built, so the database switch
                    // does not affect them.
                    object ReturnValue = cmd.ExecuteScalar();

                    if (ReturnValue != null)
                    {
                        // The returned value must fit in a short, or the general catch returns
                        // UnExpectedError.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt16(ReturnValue));
                        Success = 1;
                    }
                    else
                    {
                        // No rows from the procedure gives NullReturned and a flag of 0.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        Success = 0;
                    }
                }
                catch (SqlException sqle)
                {
                    // Logs database errors with the current method name.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, sqle.Message);
                    // Returns the SQL error number and its text.
                    result = SqlUtil.GetMessageXML(sqle.Number, sqle.Message, 0, 0, "", "");
                    Success = 0;
                }
                catch (Exception ex)
                {

                    // Non-SQL failures end here.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, ex.Message);
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    Success = 0;
                }
                finally
                {
                    // Always releases the connection.
                    SqlUtil.CloseConnection(conn);
                }

            }

            // Returns whichever message XML was built above.
            return result;
        }

        #endregion SetStudent_ExcessAmt

        #region SetStudent_Outstanding

        /// <summary>
        /// Parameterless procedure run in the database named by DatabaseName, using the same
        /// switch-then-execute order as YE_SetStudent_ExcessAmt.
        /// </summary>
        internal string YE_SetStudentTag_LibraryPending(string DatabaseName, out short Success)
        {
            string result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_YE_SetStudentTag_LibraryPending"))
            {
                try
                {
                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // ChangeDatabase requires the connection opened two lines above. A blank name
                    // leaves the default database in place.
                    if (DatabaseName.Trim() != string.Empty) conn.ChangeDatabase(DatabaseName);
                    object ReturnValue = cmd.ExecuteScalar();

                    if (ReturnValue != null)
                    {
                        // A non-null scalar outside the Int16 range throws and becomes
                        // UnExpectedError.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt16(ReturnValue));
                        Success = 1;
                    }
                    else
                    {
                        // No rows from the procedure gives NullReturned and a flag of 0.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        Success = 0;
                    }
                }
                catch (SqlException sqle)
                {
                    // Logs database errors, including a failed database switch.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, sqle.Message);
                    // Returns the SQL error number and its text.
                    result = SqlUtil.GetMessageXML(sqle.Number, sqle.Message, 0, 0, "", "");
                    Success = 0;
                }
                catch (Exception ex)
                {

                    // Non-SQL failures, such as a null DatabaseName at Trim.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, ex.Message);
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    Success = 0;
                }
                finally
                {
                    // Always releases the connection.
                    SqlUtil.CloseConnection(conn);
                }

            }

            return result;
        }

        /// <summary>
        /// Takes the same parameter list as YE_SetStudent_Outstanding and binds it the same way,
        /// but calls a different procedure. DatabaseName again only selects the database.
        /// </summary>
        internal string YE_SetStudentTag_PreviousYearLeft(string DatabaseName, Int32 SchoolyearID, DateTime AsOnDate, DateTime FeeReceivedTillDate, bool ConsiderDueDate, bool ConsiderDeEnrollDate,
            bool ShowOnlyRegular, bool ShowOnlyOptional, long UserID, out short Success,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_YE_SetStudentTag_PreviousYearLeft",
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
                // All steps run under the same catch structure as the other year-end methods.
                try
                {
                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // A blank or whitespace name keeps the default database. A null name fails
                    // inside the try.
                    if (DatabaseName.Trim() != string.Empty) conn.ChangeDatabase(DatabaseName);
                    object ReturnValue = cmd.ExecuteScalar();

                    if (ReturnValue != null)
                    {
                        // The same Int16 conversion limit applies to the returned value.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt16(ReturnValue));
                        Success = 1;
                    }
                    else
                    {
                        // No rows from the procedure gives NullReturned and a flag of 0.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        Success = 0;
                    }
                }
                catch (SqlException sqle)
                {
                    // Log entry for SQL errors from the switch or the procedure.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, sqle.Message);
                    // Returns both the error number and its text.
                    result = SqlUtil.GetMessageXML(sqle.Number, sqle.Message, 0, 0, "", "");
                    Success = 0;
                }
                catch (Exception ex)
                {

                    // Non-SQL failures end here.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, ex.Message);
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    Success = 0;
                }
                finally
                {
                    // Closes the connection on every outcome.
                    SqlUtil.CloseConnection(conn);
                }

            }

            // Returns the message XML built on whichever path ran.
            return result;
        }

       

        #endregion SetStudent_Outstanding

        #endregion YearEnd
    }
}
