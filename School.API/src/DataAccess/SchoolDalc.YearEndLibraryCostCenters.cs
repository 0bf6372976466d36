/*
 * Runs stored procedures for year-end carry-over of student library fines and pending title
 * issues, and for grade scheme and fee cost-center/category lookups. Every method follows the same
 * path: it builds a connection from ConnectionString, builds a stored-procedure command with typed
 * parameters, opens the connection, applies cmdTimeout, reads one scalar and returns it as a
 * string. Failures and empty results become message XML from SqlUtil instead of exceptions. The
 * three year-end methods also report the outcome through an out short Success (1 or 0); the
 * lookups return only the string. The methods share no state beyond ConnectionString and
 * cmdTimeout, and this code enforces no order between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Transfer student library fines from the previous year database
        /// </summary>
        internal string YE_Student_LibraryFine_Transfer(string PreviousYearDatabase, int SchoolyearID, DateTime AsOnDate, bool ConsiderDeEnrollDate, Int64 UserID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, out short Success)
        {
            // retValue never comes back empty from the normal flow: the success branch, the null
            // branch and both catch blocks each overwrite it.
            string retValue = "";

            // The connection and command are created outside the try, so an exception thrown while
            // building them is not logged or turned into XML here. It reaches the caller directly,
            // with no return value.
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // The parameter names, SqlDbType values and sizes (50 for the database name, 500
                // for the text filters) must match the declaration of
                // usp_sch_YE_Student_LibraryFine_Transfer. PreviousYearDatabase names the earlier
                // year's database, which the procedure reads from.
                using (SqlCommand cmdSp = SqlUtil.GetSpCommand(
                        cn, "usp_sch_YE_Student_LibraryFine_Transfer", 
                        SqlUtil.GetParameter("@PreviousYearDatabase", SqlDbType.VarChar, 50, PreviousYearDatabase), 
                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), 
                        SqlUtil.GetParameter("@AsOnDate", SqlDbType.DateTime, AsOnDate), 
                        SqlUtil.GetParameter("@ConsiderDeEnrollDate", SqlDbType.Bit, ConsiderDeEnrollDate), 
                        SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID), 
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), 
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), 
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), 
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), 
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), 
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)                    ))
                {
                    
                    // Opening the connection and executing the procedure both sit inside this try,
                    // so connection failures are reported the same way as procedure errors.
                    try
                    {
                        // If the open fails with a SqlException, the first catch turns it into
                        // message XML and sets Success to 0.
                        cn.Open();
                        // The timeout is set on this command alone, just before it executes, so it
                        // governs only this procedure call.
                        cmdSp.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns the first column of the first row and ignores the
                        // rest. It returns null only when the procedure yields no rows. A NULL in
                        // that first cell comes back as DBNull.Value, not null.
                        object result = cmdSp.ExecuteScalar();
                        // A DBNull result passes this test. Convert.ToString(DBNull.Value) then
                        // yields an empty string, and Success is still set to 1.
                        if (result != null)
                        {
                            // Whatever the procedure selects is returned as text. A numeric 5
                            // becomes "5", and an XML or text message passes through unchanged.
                            retValue = Convert.ToString(result);
                            // Success = 1 only means a scalar came back. Whether the transfer
                            // itself worked depends on the content of retValue.
                            Success = 1;
                        }
                        else
                        {
                            // No rows at all is treated as a failure, so the caller gets the
                            // NullReturned message XML and Success 0.
                            retValue=SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = 0;
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        // The log line holds the local time in sortable "s" format, then the
                        // declaring class and method name found through reflection, then the SQL
                        // error text.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // The SQL error number and message are passed on to the caller inside the
                        // XML. The remaining arguments are fixed at 0, 0, "" and "".
                        retValue=SqlUtil.GetMessageXML(sqlEx.Number,sqlEx.Message,0,0,"","");
                        Success = 0;
                    }
                    catch (Exception ex)
                    {
                        // Any other exception is logged with its message, but the caller only sees
                        // the generic UnExpectedError XML, not the exception text.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        retValue=SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = 0;
                    }
                    finally
                    {
                        // The close runs on success and on every caught failure. Afterwards the
                        // using blocks still dispose the command and connection.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // Every path through the try assigns Success before reaching this return, so the out
            // parameter is always set.
            return retValue;
        }

        /// <summary>
        /// Attach templates for student library fines from the previous year database
        /// </summary>
        internal string YE_Student_LibraryFine_TemplateAttach(string PreviousYearDatabase, int SchoolyearID, DateTime AsOnDate, bool ConsiderDeEnrollDate, Int64 UserID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, out short Success)
        {
            // This method mirrors the library fine transfer method above, with the same parameters
            // and the same result handling. Only the stored procedure differs:
            // usp_sch_YE_Student_LibraryFine_TemplateAttach.
            string retValue = "";

            // As above, any failure while creating the connection or command propagates to the
            // caller rather than becoming message XML.
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // The parameter list is identical to the transfer method's, so one set of year-end
                // inputs can be passed to both.
                using (SqlCommand cmdSp = SqlUtil.GetSpCommand(
                        cn, "usp_sch_YE_Student_LibraryFine_TemplateAttach", 
                        SqlUtil.GetParameter("@PreviousYearDatabase", SqlDbType.VarChar, 50, PreviousYearDatabase), 
                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), 
                        SqlUtil.GetParameter("@AsOnDate", SqlDbType.DateTime, AsOnDate), 
                        SqlUtil.GetParameter("@ConsiderDeEnrollDate", SqlDbType.Bit, ConsiderDeEnrollDate), 
                        SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID), 
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), 
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), 
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), 
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), 
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), 
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)                    ))
                {
                    
                    // Failures to open or execute are caught below, and each one sets Success to
                    // 0.
                    try
                    {
                        // The connection opens only here, after the command and its parameters are
                        // fully built.
                        cn.Open();
                        // This timeout covers the template attach call only.
                        cmdSp.CommandTimeout = cmdTimeout;
                        // Only the first cell of the first result row is read. Any further rows or
                        // result sets the procedure returns are dropped.
                        object result = cmdSp.ExecuteScalar();
                        // As in the transfer method, a DBNull first cell counts as a result: it
                        // returns an empty string with Success 1.
                        if (result != null)
                        {
                            // The scalar's text becomes the return value unchanged.
                            retValue = Convert.ToString(result);
                            // Success 1 reflects only that a value came back, not what that value
                            // says.
                            Success = 1;
                        }
                        else
                        {
                            // When the procedure returns no rows, the caller receives the
                            // NullReturned message with Success 0.
                            retValue=SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = 0;
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        // Logs the SQL failure with the time, the class and method names, and the
                        // error text.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // The caller sees both the SQL error number and the SQL message through
                        // this XML.
                        retValue=SqlUtil.GetMessageXML(sqlEx.Number,sqlEx.Message,0,0,"","");
                        Success = 0;
                    }
                    catch (Exception ex)
                    {
                        // Non-SQL failures are logged here.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Only the generic UnExpectedError XML is returned for these failures.
                        retValue=SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = 0;
                    }
                    finally
                    {
                        // Runs whether the call succeeded or failed.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // Success is assigned on every path through the try before this return.
            return retValue;
        }

        /// <summary>
        /// Transfer pending student title issues from the previous year database
        /// </summary>
        internal string YE_Student_PendingTitleIssue_Transfer(string PreviousYearDatabase, int SchoolyearID, Int64 UserID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, out short Success)
        {
            // This method takes neither AsOnDate nor ConsiderDeEnrollDate. It sends only the
            // database name, school year, user and search filters to
            // usp_sch_YE_Student_PendingTitleIssue_Transfer.
            string retValue = "";

            // Errors while building the connection or command are not caught in this method.
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // This procedure takes nine parameters, against eleven for the two library fine
                // methods. Adding a date or flag here would require the procedure to declare it
                // too.
                using (SqlCommand cmdSp = SqlUtil.GetSpCommand(
                        cn, "usp_sch_YE_Student_PendingTitleIssue_Transfer", 
                        SqlUtil.GetParameter("@PreviousYearDatabase", SqlDbType.VarChar, 50, PreviousYearDatabase), 
                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), 
                        SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID), 
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), 
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), 
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), 
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), 
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), 
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)                    ))
                {
                    
                    // The open and the execute share one try, so each failure yields Success 0 and
                    // message XML.
                    try
                    {
                        // If the open fails, no command runs and the SqlException branch handles
                        // it.
                        cn.Open();
                        // The timeout is applied just before the execute, as in the other methods.
                        cmdSp.CommandTimeout = cmdTimeout;
                        // Returns null when there are no rows, and DBNull.Value when the first
                        // cell is NULL.
                        object result = cmdSp.ExecuteScalar();
                        // A DBNull value takes this branch and yields "" with Success 1.
                        if (result != null)
                        {
                            // The first cell's text is returned to the caller.
                            retValue = Convert.ToString(result);
                            // As in the other year-end methods, 1 means only that some value came
                            // back.
                            Success = 1;
                        }
                        else
                        {
                            // A procedure that returns no rows is reported as NullReturned.
                            retValue=SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = 0;
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        // Logs with the same format as the other year-end methods.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // The SQL number and message travel to the caller.
                        retValue=SqlUtil.GetMessageXML(sqlEx.Number,sqlEx.Message,0,0,"","");
                        Success = 0;
                    }
                    catch (Exception ex)
                    {
                        // All other exceptions are logged with their message.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The caller gets only the generic UnExpectedError XML.
                        retValue=SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = 0;
                    }
                    finally
                    {
                        // Runs on every path that reached the try.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // Success has been set on every path through the try.
            return retValue;
        }

        /// <summary>
        /// Select a row of Grade_scheme with its primary key values
        /// </summary>
        internal string Grade_scheme_select(string Scheme)
        {
            // Unlike the year-end methods, this lookup has no Success flag. The caller has to tell
            // selected data apart from message XML by looking at the returned string.
            string retValue = "";

            // Failures while building the connection or command propagate uncaught.
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // Scheme is the only input. It is sent as VarChar of size 50 to
                // usp_sch_grade_scheme_select.
                using (SqlCommand cmdSp = SqlUtil.GetSpCommand(
                        cn, "usp_sch_grade_scheme_select", 
                        SqlUtil.GetParameter("@Scheme", SqlDbType.VarChar, 50, Scheme)                    ))
                {
                    
                    // Errors from the open or the execute become message XML below.
                    try
                    {
                        // The connection opens here, inside the try.
                        cn.Open();
                        // The timeout is applied before the execute.
                        cmdSp.CommandTimeout = cmdTimeout;
                        // Only the first cell is kept. If the procedure returns several rows,
                        // every row after the first is lost.
                        object result = cmdSp.ExecuteScalar();
                        // A DBNull first cell passes this check and yields an empty string. Zero
                        // rows yields the NullReturned XML instead.
                        if (result != null)
                            retValue = Convert.ToString(result);
                        else
                            retValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    catch (SqlException sqlEx)
                    {
                        // Logs the SQL error along with the time, class and method.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // The SQL number and message are returned inside the XML, as in the
                        // year-end methods.
                        retValue=SqlUtil.GetMessageXML(sqlEx.Number,sqlEx.Message,0,0,"","");
                    }
                    catch (Exception ex)
                    {
                        // Non-SQL failures are logged here.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Those failures surface only as UnExpectedError.
                        retValue=SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on every path that reached the try.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // The returned string is either the selected value or one of the message XMLs.
            return retValue;
        }

        /// <summary>
        /// Select rows of Getfeerefund_CostCenter_Category filtered by the search values
        /// </summary>
        internal string Getfeerefund_CostCenter_Category(string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // This and the three lookups after it share one shape: UserType plus five search
            // strings, with no Success flag. They differ only in the procedure they call.
            string retValue = "";

            // Exceptions while creating the connection or command reach the caller uncaught.
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // The six filter values are sent as VarChar of size 500 to
                // usp_sch_feerefund_CostCenter_Category_select.
                using (SqlCommand cmdSp = SqlUtil.GetSpCommand(
                        cn, "usp_sch_feerefund_CostCenter_Category_select",
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    
                    // Open and execute failures are converted into message XML below.
                    try
                    {
                        // Opening inside the try lets a connection failure reach the SqlException
                        // handler.
                        cn.Open();
                        // The timeout is set before the execute.
                        cmdSp.CommandTimeout = cmdTimeout;
                        // Zero rows gives null and a NULL first cell gives DBNull.Value; these two
                        // cases lead to different results below.
                        object result = cmdSp.ExecuteScalar();
                        // No rows maps to RecordNotFound rather than NullReturned. A DBNull cell
                        // still yields "".
                        if (result != null)
                            retValue = Convert.ToString(result);
                        else
                            retValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                    catch (SqlException sqlEx)
                    {
                        // The SQL message is written to the log but is not passed to the caller
                        // below.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // Only the SQL error number goes into the XML here. The year-end methods
                        // also pass the message text.
                        retValue = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        // Non-SQL failures are logged here.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // They return the generic UnExpectedError XML.
                        retValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on every path that reached the try.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // The caller must check whether the string is data or message XML.
            return retValue;
        }

        /// <summary>
        /// Select rows of Getfeetemplate_Categorytag filtered by the search values
        /// </summary>
        internal string Getfeetemplate_Categorytag(string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Has the same shape as the cost-center lookup above but calls
            // usp_sch_feetemplate_Categorytag_select.
            string retValue = "";

            // Errors while building the connection or command are not caught here.
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // The parameter names and sizes match the other category lookups.
                using (SqlCommand cmdSp = SqlUtil.GetSpCommand(
                        cn, "usp_sch_feetemplate_Categorytag_select",
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    
                    // Failures are turned into message XML below.
                    try
                    {
                        // A connection failure here is handled as a SqlException.
                        cn.Open();
                        // The timeout is set before the execute.
                        cmdSp.CommandTimeout = cmdTimeout;
                        // Only the first cell of the first row is kept.
                        object result = cmdSp.ExecuteScalar();
                        // No rows gives RecordNotFound, and a DBNull cell gives an empty string.
                        if (result != null)
                            retValue = Convert.ToString(result);
                        else
                            retValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                    catch (SqlException sqlEx)
                    {
                        // The SQL error text stays in the log.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // Only the SQL error number reaches the caller.
                        retValue = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        // Non-SQL failures are logged here.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // They return UnExpectedError.
                        retValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on every path that reached the try.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // Returns either the data or the message XML.
            return retValue;
        }

        /// <summary>
        /// Select rows of Getfeetemplatedetail_CostCenter_Category filtered by the search values
        /// </summary>
        internal string Getfeetemplatedetail_CostCenter_Category(string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Calls usp_sch_feetemplatedetail_CostCenter_Category_select with the same inputs as
            // the other category lookups.
            string retValue = "";

            // Creation errors propagate to the caller.
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // The six values are sent with the same types and sizes as the other lookups.
                using (SqlCommand cmdSp = SqlUtil.GetSpCommand(
                        cn, "usp_sch_feetemplatedetail_CostCenter_Category_select",
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    
                    // Failures are converted into message XML below.
                    try
                    {
                        // The connection opens here.
                        cn.Open();
                        // The timeout is set before the execute.
                        cmdSp.CommandTimeout = cmdTimeout;
                        // Any rows after the first are dropped.
                        object result = cmdSp.ExecuteScalar();
                        // No rows maps to RecordNotFound, and a DBNull cell maps to "".
                        if (result != null)
                            retValue = Convert.ToString(result);
                        else
                            retValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                    catch (SqlException sqlEx)
                    {
                        // The SQL error text is only logged.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // The caller receives the SQL error number alone.
                        retValue = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        // Non-SQL failures are logged here.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // They return UnExpectedError.
                        retValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on every path that reached the try.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // Returns either the data or the message XML.
            return retValue;
        }

        /// <summary>
        /// Select rows of Getfeetype_CostCenter_Category filtered by the search values
        /// </summary>
        internal string Getfeetype_CostCenter_Category(string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Calls usp_sch_feetype_CostCenter_Category_select with the same inputs as the other
            // category lookups.
            string retValue = "";

            // Creation errors propagate to the caller.
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // Uses the same parameter set as the other category lookups.
                using (SqlCommand cmdSp = SqlUtil.GetSpCommand(
                        cn, "usp_sch_feetype_CostCenter_Category_select",
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    
                    // Failures are converted into message XML below.
                    try
                    {
                        // The connection opens here.
                        cn.Open();
                        // The timeout is set before the execute.
                        cmdSp.CommandTimeout = cmdTimeout;
                        // Only the first cell is read.
                        object result = cmdSp.ExecuteScalar();
                        // No rows gives RecordNotFound, and a DBNull cell gives an empty string.
                        if (result != null)
                            retValue = Convert.ToString(result);
                        else
                            retValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                    catch (SqlException sqlEx)
                    {
                        // The SQL error text is only logged.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // Only the SQL error number is returned.
                        retValue = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        // Non-SQL failures are logged here.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // They return UnExpectedError.
                        retValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on every path that reached the try.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // Returns either the data or the message XML.
            return retValue;
        }
    }
}
