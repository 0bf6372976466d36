/*
 * Runs seven stored procedures (feedback insert and update, feedback configuration select, insert
 * and update, and audit select and insert), each through the same sequence: get a connection,
 * build a stored-procedure command with typed parameters, open, call ExecuteScalar and turn the
 * single returned value into a string. The two read methods return the scalar itself as the
 * document text. The write methods convert it to an int, hand that back through an out parameter
 * and return a status message from SqlUtil.GetMessageXML. Exceptions raised inside the try blocks
 * are logged and turned into message strings rather than rethrown. The methods share only
 * ConnectionString, cmdTimeout and the SqlUtil and Log helpers, so they can be called in any
 * order.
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
        /// <summary>
        /// Sends the edited feedback fields to usp_sch_pf_feedback_update and reports the outcome
        /// in two ways: the returned string carries an UpdateSuccessful, NullReturned or error
        /// message, and ResultID carries the procedure's scalar or -1. Because ResultID is an out
        /// parameter, the compiler requires it to be assigned on every return path, which is why
        /// each branch below sets it. The TagField1 to TagField5 values are passed straight through
        /// to the procedure.
        /// </summary>
        internal string UpdateFeedback(long FeedbackID, long UserID, string FeedbckSubject, string Observation, string Followup, int Mobile,
                                        string Email, long ModifiedBy,
                                        int TagField1, int TagField2, int TagField3, string TagField4, string TagField5, out int ResultID)
        {

            // Starts empty, but every return path below assigns a message or scalar text before
            // returning, so the empty value is never what a caller receives.
            string xmlDoc = "";



            // The connection is disposed by this using block, and the finally clause below also
            // closes it through SqlUtil.CloseConnection before disposal runs.
            using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                // The parameter names and types must match the procedure's declared parameters. A
                // size of -1 on the VarChar parameters for Observation and Followup is the ADO.NET
                // convention for varchar(max); the others carry fixed sizes of 100 or 50.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlConn, "[usp_sch_pf_feedback_update]", 
                                                    SqlUtil.GetParameter("@FeedbackID", SqlDbType.Int, FeedbackID),SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                                                    SqlUtil.GetParameter("@FeedbckSubject", SqlDbType.VarChar, 100, FeedbckSubject),
                                                    SqlUtil.GetParameter("@Observation", SqlDbType.VarChar, -1, Observation),
                                                    SqlUtil.GetParameter("@Followup", SqlDbType.VarChar, -1, Followup),
                                                    SqlUtil.GetParameter("@Mobile", SqlDbType.Int, Mobile),SqlUtil.GetParameter("@Email", SqlDbType.VarChar, 50, Email),
                                                    SqlUtil.GetParameter("@ModifiedBy", SqlDbType.Int, ModifiedBy), SqlUtil.GetParameter("@TagField1", SqlDbType.Int, TagField1), SqlUtil.GetParameter("@TagField2", SqlDbType.Int, TagField2),
                                                    SqlUtil.GetParameter("@TagField3", SqlDbType.Int, TagField3), SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 50, TagField4),
                                                    SqlUtil.GetParameter("@TagField5", SqlDbType.VarChar, 50, TagField5)))
                {
                    // Open is inside the try, so a failure to connect reaches the same catch
                    // blocks as a failure in the procedure itself.
                    try
                    {

                        sqlConn.Open();
                        // The timeout only has to be set before ExecuteScalar runs. Setting it
                        // after Open changes nothing about the connection.
                        sqlCmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar yields the first column of the first row. It returns null
                        // when the procedure produces no rows, and DBNull.Value when that column
                        // is NULL.
                        object result = sqlCmd.ExecuteScalar();
                        // This catches only the no-row case. A DBNull result passes the check, and
                        // Convert.ToInt32 then throws InvalidCastException, which lands in the
                        // general catch and produces UnExpectedError.
                        if (result != null)
                        {
                            // For example, a scalar of 42 gives ResultID = 42. A value that cannot
                            // fit an Int32 raises OverflowException, which is handled by the
                            // general catch.
                            ResultID = Convert.ToInt32(result);
                            xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            return xmlDoc;
                        }
                        else
                        {
                            // Uses -1 as the "no result" value in this branch and in both catch
                            // blocks, so callers can test ResultID without parsing the message.
                            ResultID = -1;
                            xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            return xmlDoc;


                        }

                    }
                    catch (SqlException sqlException)
                    {
                        ResultID = -1;
                        // The {0:s} format writes the time in the sortable yyyy-MM-ddTHH:mm:ss
                        // form. MethodBase.GetCurrentMethod supplies the class and method names,
                        // so each log line names UpdateFeedback without any hard-coded text.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, 
                                                    MethodBase.GetCurrentMethod().Name, sqlException.Message);
                        // Passes the server's error number rather than a fixed enum value, so the
                        // message the caller gets depends on which SQL error was raised.
                        xmlDoc = SqlUtil.GetMessageXML(sqlException.Number);
                        return xmlDoc;
                    }
                    catch (Exception e)
                    {
                        // Any non-SQL failure ends here, including cast and overflow errors from
                        // Convert.ToInt32 and failures inside SqlUtil calls made within the try.
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, 
                                                    MethodBase.GetCurrentMethod().Name, e.Message);
                        xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        return xmlDoc;
                    }
                    finally
                    {
                        // Runs after whichever return was reached, so the connection is released
                        // on success and on both error paths.
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }

            }

        }


        /// <summary>
        /// Creates a feedback row through usp_sch_pf_feedback_insert and reports the procedure's
        /// scalar through intID. Unlike UpdateFeedback, it also passes that number into the
        /// InsertSuccessful message, so the returned string carries the new value as well. It takes
        /// both CreatedBy and ModifiedBy, and sends each as its own parameter.
        /// </summary>
        internal string InsertFeedback(long UserID, string FeedbckSubject, string Observation, string Followup, int Mobile, string Email,
                                        long CreatedBy, long ModifiedBy,
                                        int TagField1, int TagField2, int TagField3, string TagField4, string TagField5, out int intID)
        {

            string xmlDoc = "";



            using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                // Has the same parameter set as the update call, without @FeedbackID and with
                // @CreatedBy added. The order of parameters here does not have to match the
                // procedure, because stored-procedure parameters bind by name.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlConn, "[usp_sch_pf_feedback_insert]", SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                                                    SqlUtil.GetParameter("@FeedbckSubject", SqlDbType.VarChar, 100, FeedbckSubject),
                                                    SqlUtil.GetParameter("@Observation", SqlDbType.VarChar, -1, Observation),
                                                    SqlUtil.GetParameter("@Followup", SqlDbType.VarChar, -1, Followup),
                                                    SqlUtil.GetParameter("@Mobile", SqlDbType.Int, Mobile), SqlUtil.GetParameter("@Email", SqlDbType.VarChar, 50, Email),
                                                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                                                    SqlUtil.GetParameter("@ModifiedBy", SqlDbType.Int, ModifiedBy), SqlUtil.GetParameter("@TagField1", SqlDbType.Int, TagField1), SqlUtil.GetParameter("@TagField2", SqlDbType.Int, TagField2),
                                                    SqlUtil.GetParameter("@TagField3", SqlDbType.Int, TagField3), SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 50, TagField4),
                                                    SqlUtil.GetParameter("@TagField5", SqlDbType.VarChar, 50, TagField5)))
                {
                    try
                    {

                        sqlConn.Open();
                        sqlCmd.CommandTimeout = cmdTimeout;
                        object result = sqlCmd.ExecuteScalar();
                        if (result != null)
                        {
                            // The scalar is read as an int and widened back to long for the
                            // message. For example, a scalar of 1057 sets intID to 1057 and builds
                            // the InsertSuccessful message with 1057.
                            intID = Convert.ToInt32(result);
                            xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (long)intID);
                            return xmlDoc;
                        }
                        else
                        {
                            // The message is built before intID is set here. The order does not
                            // matter, because both happen before the return.
                            xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            intID = -1;
                            return xmlDoc;


                        }

                    }
                    catch (SqlException sqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message);
                        // Catch branches set intID to -1 after logging, which meets the
                        // out-parameter rule the same way as the null branch.
                        xmlDoc = SqlUtil.GetMessageXML(sqlException.Number);
                        intID = -1;
                        return xmlDoc;
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intID = -1;
                        return xmlDoc;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }

            }

        }


        /// <summary>
        /// Reads feedback configuration through usp_sch_pf_config_select and returns the
        /// procedure's scalar as text. Callers get either that text or a message from GetMessageXML
        /// in the same string, with no separate status value. Every argument, including ConfigID
        /// and the coordinator fields, is sent as a filter parameter.
        /// </summary>
        internal string GetFeedbackConfig(int ConfigID, string CoordinatorName, string CoordinatorEmail,
                                            int TagField1, int TagField2, int TagField3, string TagField4, string TagField5)
        {
            string xmlDoc = "";



            using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlConn, "[usp_sch_pf_config_select]",
                                                    SqlUtil.GetParameter("@ConfigID", SqlDbType.Int, ConfigID),
                                                    SqlUtil.GetParameter("@CoordinatorName", SqlDbType.VarChar, 100, CoordinatorName), SqlUtil.GetParameter("@CoordinatorEmail", SqlDbType.VarChar, 100, CoordinatorEmail),
                                                    SqlUtil.GetParameter("@TagField1", SqlDbType.Int, TagField1), SqlUtil.GetParameter("@TagField2", SqlDbType.Int, TagField2),
                                                    SqlUtil.GetParameter("@TagField3", SqlDbType.Int, TagField3), SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 50, TagField4),
                                                    SqlUtil.GetParameter("@TagField5", SqlDbType.VarChar, 50, TagField5)))
                {
                    try
                    {

                        // Unlike the write methods, this one does not set CommandTimeout, so the
                        // command keeps whatever timeout it already has after GetSpCommand.
                        sqlConn.Open();
                        object result = sqlCmd.ExecuteScalar();
                        if (result != null)
                        {
                            // Convert.ToString turns a DBNull.Value scalar into an empty string,
                            // so a NULL column is returned as empty text rather than
                            // RecordNotFound.
                            xmlDoc = Convert.ToString(result);
                            return xmlDoc;
                        }
                        else
                        {
                            // Reached only when the procedure returns no rows at all, which
                            // ExecuteScalar reports as null.
                            xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                            return xmlDoc;


                        }

                    }
                    catch (SqlException sqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message);
                        // The error handling matches the write methods, except that there is no
                        // out value to reset.
                        xmlDoc = SqlUtil.GetMessageXML(sqlException.Number);
                        return xmlDoc;
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        return xmlDoc;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }

            }

        }



        /// <summary>
        /// Updates a configuration record through usp_sch_pf_config_update. It follows the same
        /// result contract as UpdateFeedback: the scalar goes to ResultID, or -1 on NULL, no rows
        /// or any caught exception, and the string holds the matching message.
        /// </summary>
        internal string UpdateFeedbackConfig(int ConfigID, string CoordinatorName, string CoordinatorEmail, int TagField1, int TagField2,
                                                    int TagField3, string TagField4, string TagField5, out int ResultID)
        {

            string xmlDoc = "";



            using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                // The parameters repeat those of GetFeedbackConfig, so the select, update and
                // insert procedures receive the same coordinator fields with the same sizes of
                // 100.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlConn, "[usp_sch_pf_config_update]",
                                                    SqlUtil.GetParameter("@ConfigID", SqlDbType.Int, ConfigID),
                                                    SqlUtil.GetParameter("@CoordinatorName", SqlDbType.VarChar, 100, CoordinatorName),
                                                    SqlUtil.GetParameter("@CoordinatorEmail", SqlDbType.VarChar, 100, CoordinatorEmail),
                                                    SqlUtil.GetParameter("@TagField1", SqlDbType.Int, TagField1), SqlUtil.GetParameter("@TagField2", SqlDbType.Int, TagField2),
                                                    SqlUtil.GetParameter("@TagField3", SqlDbType.Int, TagField3), SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 50, TagField4),
                                                    SqlUtil.GetParameter("@TagField5", SqlDbType.VarChar, 50, TagField5)))
                {
                    try
                    {

                        sqlConn.Open();
                        sqlCmd.CommandTimeout = cmdTimeout;
                        object result = sqlCmd.ExecuteScalar();
                        if (result != null)
                        {
                            // The scalar is not included in the UpdateSuccessful message. Callers
                            // who need it must read ResultID.
                            ResultID = Convert.ToInt32(result);
                            xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            return xmlDoc;
                        }
                        else
                        {
                            ResultID = -1;
                            xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            return xmlDoc;


                        }

                    }
                    catch (SqlException sqlException)
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, 
                                                    MethodBase.GetCurrentMethod().Name, sqlException.Message);
                        xmlDoc = SqlUtil.GetMessageXML(sqlException.Number);
                        return xmlDoc;
                    }
                    catch (Exception e)
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, 
                                                    MethodBase.GetCurrentMethod().Name, e.Message);
                        xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        return xmlDoc;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }

            }

        }


        /// <summary>
        /// Adds a configuration record through usp_sch_pf_config_insert. It takes no ConfigID, and
        /// reports the procedure's scalar through intID and inside the InsertSuccessful message, as
        /// InsertFeedback does.
        /// </summary>
        internal string InsertFeedbackConfig(string CoordinatorName, string CoordinatorEmail, int TagField1, int TagField2,
                                                    int TagField3, string TagField4, string TagField5, out int intID)
        {

            string xmlDoc = "";



            using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlConn, "[usp_sch_pf_config_insert]",
                                                    SqlUtil.GetParameter("@CoordinatorName", SqlDbType.VarChar, 100, CoordinatorName),
                                                    SqlUtil.GetParameter("@CoordinatorEmail", SqlDbType.VarChar, 100, CoordinatorEmail),
                                                    SqlUtil.GetParameter("@TagField1", SqlDbType.Int, TagField1), SqlUtil.GetParameter("@TagField2", SqlDbType.Int, TagField2),
                                                    SqlUtil.GetParameter("@TagField3", SqlDbType.Int, TagField3), SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 50, TagField4),
                                                    SqlUtil.GetParameter("@TagField5", SqlDbType.VarChar, 50, TagField5)))
                {
                    try
                    {

                        sqlConn.Open();
                        sqlCmd.CommandTimeout = cmdTimeout;
                        object result = sqlCmd.ExecuteScalar();
                        if (result != null)
                        {
                            intID = Convert.ToInt32(result);
                            // The value is cast to long to match the overload of GetMessageXML
                            // that also takes a number, as the other insert methods do.
                            xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (long)intID);
                            return xmlDoc;
                        }
                        else
                        {
                            xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            intID = -1;
                            return xmlDoc;


                        }

                    }
                    catch (SqlException sqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, 
                                                MethodBase.GetCurrentMethod().Name, sqlException.Message);
                        // As in the other methods, SqlException is caught before Exception. The
                        // order is required, because the general catch would otherwise also take
                        // SQL errors and lose the server error number.
                        xmlDoc = SqlUtil.GetMessageXML(sqlException.Number);
                        intID = -1;
                        return xmlDoc;
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, 
                                                    MethodBase.GetCurrentMethod().Name, e.Message);
                        xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intID = -1;
                        return xmlDoc;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }

            }

        }


        /// <summary>
        /// Queries audits through usp_sch_ea_audit_select, filtering by id, name, user, date range
        /// and active flag, plus the tag fields. Like GetFeedbackConfig, it returns the scalar text
        /// directly, or RecordNotFound when no row comes back.
        /// </summary>
        internal string GetAudit(int AuditID, string AuditName, int UserID, DateTime FromDate, DateTime ToDate, bool IsActive, 
                                        bool ShowAllActive, int TagField1, int TagField2, int TagField3, string TagField4, string TagField5)
        {
            string xmlDoc = "";



            using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                // The ShowAllActive argument is bound to the parameter named @ShowAll. The two
                // dates go out as SQL datetime, which accepts nothing earlier than 1753. A
                // DateTime.MinValue argument therefore raises SqlTypeException, not SqlException,
                // and ends in UnExpectedError.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlConn, "[usp_sch_ea_audit_select]",
                                                    SqlUtil.GetParameter("@AuditID", SqlDbType.Int, AuditID),
                                                    SqlUtil.GetParameter("@AuditName", SqlDbType.VarChar, 100, AuditName), 
                                                    SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                                                    SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                                                    SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                                                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                                    SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, ShowAllActive),
                                                    SqlUtil.GetParameter("@TagField1", SqlDbType.Int, TagField1), SqlUtil.GetParameter("@TagField2", SqlDbType.Int, TagField2),
                                                    SqlUtil.GetParameter("@TagField3", SqlDbType.Int, TagField3), SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 50, TagField4),
                                                    SqlUtil.GetParameter("@TagField5", SqlDbType.VarChar, 50, TagField5)))
                {
                    try
                    {

                        sqlConn.Open();
                        // Unlike the write methods, this call sets no CommandTimeout either.
                        object result = sqlCmd.ExecuteScalar();
                        if (result != null)
                        {
                            // Returns whatever text the procedure placed in its first column, and
                            // an empty string when that column is NULL.
                            xmlDoc = Convert.ToString(result);
                            return xmlDoc;
                        }
                        else
                        {
                            xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                            return xmlDoc;


                        }

                    }
                    catch (SqlException sqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message);
                        xmlDoc = SqlUtil.GetMessageXML(sqlException.Number);
                        return xmlDoc;
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        return xmlDoc;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }

            }

        }


        /// <summary>
        /// Creates an audit through usp_sch_ea_audit_insert. It returns an InsertSuccessful message
        /// carrying the new value, and puts that value in intID; on a NULL result, no rows or any
        /// caught exception, intID is -1.
        /// </summary>
        internal string InsertAudit(string AuditName, int UserID, DateTime FromDate, DateTime ToDate, bool IsActive, int CreatedBy, int ModifiedBy,
                                        int TagField1, int TagField2, int TagField3, string TagField4, string TagField5, out int intID)
        {

            string xmlDoc = "";



            using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                // The date and bit parameters have the same types as in GetAudit, so the datetime
                // range limit applies to FromDate and ToDate here too.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlConn, "[usp_sch_ea_audit_insert]",
                                                    SqlUtil.GetParameter("@AuditName", SqlDbType.VarChar, 100, AuditName), 
                                                    SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                                                    SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                                                    SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                                                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                                                    SqlUtil.GetParameter("@ModifiedBy", SqlDbType.Int, ModifiedBy),
                                                    SqlUtil.GetParameter("@TagField1", SqlDbType.Int, TagField1), SqlUtil.GetParameter("@TagField2", SqlDbType.Int, TagField2),
                                                    SqlUtil.GetParameter("@TagField3", SqlDbType.Int, TagField3), SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 50, TagField4),
                                                    SqlUtil.GetParameter("@TagField5", SqlDbType.VarChar, 50, TagField5)))
                {
                    try
                    {

                        sqlConn.Open();
                        sqlCmd.CommandTimeout = cmdTimeout;
                        object result = sqlCmd.ExecuteScalar();
                        if (result != null)
                        {
                            intID = Convert.ToInt32(result);
                            // Refers to the enum through the Framework namespace. This resolves to
                            // the same SqlUtil.enMessag used elsewhere in the file.
                            xmlDoc = SqlUtil.GetMessageXML(Framework.SqlUtil.enMessag.InsertSuccessful, (long)intID);
                            return xmlDoc;
                        }
                        else
                        {
                            xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            intID = -1;
                            return xmlDoc;


                        }

                    }
                    catch (SqlException sqlException)
                    {
                        // Logs the SQL error with the method name, then returns the message for
                        // the server's error number, with intID reset to -1.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message);
                        xmlDoc = SqlUtil.GetMessageXML(sqlException.Number);
                        intID = -1;
                        return xmlDoc;
                    }
                    catch (Exception e)
                    {
                        // This is the last-resort branch. The caller gets UnExpectedError and
                        // intID -1, and the exception's details appear only in the log.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        xmlDoc = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intID = -1;
                        return xmlDoc;
                    }
                    finally
                    {
                        // Closes the connection on every path out of the try block, before the
                        // using statements dispose the command and the connection.
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }

            }

        }






    }
}
