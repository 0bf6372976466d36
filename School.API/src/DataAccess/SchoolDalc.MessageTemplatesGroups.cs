/*
 * Runs the stored procedures for message templates and message groups: insert, update, delete and
 * select for each. Every method opens its own connection from the shared ConnectionString, applies
 * the shared cmdTimeout, builds one command through SqlUtil and reads a single value with
 * ExecuteScalar. Write methods wrap that value in success or null-returned message XML, while
 * select methods return the value's text unchanged. No exception leaves a method: SqlException is
 * mapped by its error number, anything else becomes an unexpected-error message, and both are
 * written to Log.
 */
#region NameSpaces To Include
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using School.API.Framework;
#endregion

namespace School.API.DataAccess
{
    partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Inserts a template and returns message XML carrying the new ID taken from the scalar.
        /// Success is true whenever the call finishes without an exception, including the
        /// null-returned case. Callers that need the ID must therefore read it from the XML rather
        /// than infer it from the flag.
        /// </summary>
        internal string InsertMessageTemplate(string Message, string TemplateName, string TemplateType, string Description, bool IsActive, int CreatedBy, string Tag1, out bool Success)
        {
            string strXML = "";
            // The using block disposes the connection even if Open throws, and the finally block
            // below also closes it explicitly. Every method in this file follows the same pattern.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Each parameter gets an explicit SQL type and length: 50 for name, type and tag,
                // and 500 for description, matching the update and select calls for templates. The
                // command's using block ends inside the connection's, so the command is disposed
                // first.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_messagetemplate_insert", SqlUtil.GetParameter("@Message", SqlDbType.VarChar, -1, Message), SqlUtil.GetParameter("@TemplateName", SqlDbType.VarChar, 50, TemplateName), SqlUtil.GetParameter("@TemplateType", SqlDbType.VarChar, 50, TemplateType), SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy), SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 50, Tag1)))
                {

                    try
                    {
                        // Open sits inside the try block, so a failed connect is logged and turned
                        // into message XML like any other error instead of reaching the caller.
                        conn.Open();
                        // cmdTimeout is shared by every method in this class and must be set
                        // before Execute runs to take effect.
                        cmd.CommandTimeout = cmdTimeout;

                        // ExecuteScalar returns the first column of the first row, or null when
                        // the procedure produces no rows. A procedure that ends without a SELECT
                        // therefore lands in the NullReturned branch even though its insert may
                        // have run.
                        Object objReturn = cmd.ExecuteScalar();
                        if (objReturn != null)
                        {

                            // Convert.ToInt32 accepts an int or decimal scalar, so 42 and 42m both
                            // give 42. A DBNull value is not null, so it passes the check, makes
                            // Convert.ToInt32 throw InvalidCastException, and ends in the general
                            // catch as UnExpectedError.
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(objReturn));
                        }
                        else
                        {
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                        // Success is set as the last step of the try block, so any exception
                        // raised earlier leaves it to be set false by a catch. The out parameter
                        // is assigned on every path, as the language requires.
                        Success = true;
                    }
                    catch (SqlException sqlex)
                    {
                        // SqlException must be caught before Exception because it derives from it.
                        // Its Number is passed on so the returned message can reflect the specific
                        // database error.
                        Success = false;
                        // The {0:s} format writes the timestamp in the sortable date-time pattern.
                        // Reflection supplies the class and method names at run time, which lets
                        // the same line be used in each method unchanged. Only the exception
                        // message is logged, not its stack trace.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[4] { DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlex.Message });
                        strXML = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[4] { DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message });
                        // Any non-SQL failure ends here with a generic message, including a failed
                        // Open, a conversion error on the scalar, or a failure while building XML.
                        strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        // This block runs after success and after either catch, so the connection
                        // is closed before strXML is returned.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }

            return strXML;
        }

        /// <summary>
        /// The reported ID is the MessageTemplateID passed in, not the scalar. The scalar only has
        /// to be non-null for the update to be reported as successful.
        /// </summary>
        internal string UpdateMessageTemplate(int MessageTemplateID, string Message, string TemplateName, string TemplateType, string Description, bool IsActive, int ModifyBy, string Tag1, out bool Success)
        {
            string strXML = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_messagetemplate_update", SqlUtil.GetParameter("@MessageTemplateID", SqlDbType.Int, MessageTemplateID), SqlUtil.GetParameter("@Message", SqlDbType.VarChar, -1, Message), SqlUtil.GetParameter("@TemplateName", SqlDbType.VarChar, 50, TemplateName), SqlUtil.GetParameter("@TemplateType", SqlDbType.VarChar, 50, TemplateType), SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy), SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 50, Tag1)))
                    {

                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        Object objReturn = cmd.ExecuteScalar();
                        if (objReturn != null)
                        {

                            // For example, passing 7 reports 7 even if the procedure returned a
                            // row count or a different number.
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, MessageTemplateID);
                        }
                        else
                        {
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                        // As with insert, NullReturned still counts as success here. The flag only
                        // separates completed calls from ones that threw.
                        Success = true;
                    }
                    catch (SqlException sqlex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[4] { DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlex.Message });
                        strXML = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[4] { DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message });
                        strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }

            return strXML;
        }

        /// <summary>
        /// Returns the procedure's first column as the response text, with no Success flag. Errors
        /// and an empty result also come back as message XML in the same string, so callers must
        /// tell data and messages apart by content. Showall and UserID are passed to the procedure
        /// alongside the filter fields.
        /// </summary>
        internal string GetMessageTemplate(int MessageTemplateID, string Message, string TemplateName, string TemplateType, string Description, bool IsActive, int ModifyBy, int Tag1, bool Showall, int UserID)
        {
            string strXML = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Every argument is sent on each call, and how Showall, defaults or UserID narrow
                // the rows is decided inside the procedure.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_messagetemplate_select", SqlUtil.GetParameter("@MessageTemplateID", SqlDbType.Int, MessageTemplateID), SqlUtil.GetParameter("@Message", SqlDbType.VarChar, -1, Message), SqlUtil.GetParameter("@TemplateName", SqlDbType.VarChar, 50, TemplateName), SqlUtil.GetParameter("@TemplateType", SqlDbType.VarChar, 50, TemplateType), SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy), SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 50, Tag1), SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall), SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID)))
                    {

                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        Object objReturn = cmd.ExecuteScalar();
                        if (objReturn != null)
                        {

                            // The scalar is treated as the finished payload and returned
                            // unchanged, so the procedure's first column is the whole response.
                            strXML = Convert.ToString(objReturn);
                        }
                        else
                        {
                            // An empty result gives RecordNotFound, where the write methods give
                            // NullReturned for the same null scalar.
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }

                    }
                    catch (SqlException sqlex)
                    {

                        // This method has no flag to clear, so the log entry and the error XML are
                        // the only trace of the failure.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[4] { DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlex.Message });
                        strXML = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {

                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[4] { DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message });
                        // A generic message is returned for any non-SQL failure. Callers cannot
                        // tell it from a data payload except by its content.
                        strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }

            return strXML;
        }

        /// <summary>
        /// Deletes one template by ID and reports that same ID in the success XML. A null scalar
        /// still sets Success true with a NullReturned message.
        /// </summary>
        internal string DeleteMessageTemplate(int MessageTemplateID, out bool Success)
        {
            string strXML = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_messagetemplate_delete", SqlUtil.GetParameter("@MessageTemplateID", SqlDbType.Int, MessageTemplateID)))
                {

                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // Only the presence of a value matters here; whatever the procedure
                        // returns is never converted or inspected.
                        Object objReturn = cmd.ExecuteScalar();
                        if (objReturn != null)
                        {

                            // For example, deleting 12 reports 12 regardless of what the scalar
                            // holds.
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful, MessageTemplateID);
                        }
                        else
                        {
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                        // Set last in the try block, so a failure at any earlier step leaves it to
                        // be set false by a catch.
                        Success = true;
                    }
                    catch (SqlException sqlex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[4] { DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlex.Message });
                        strXML = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[4] { DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message });
                        strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }

            return strXML;
        }

        /// <summary>
        /// Inserts a group and also returns the new ID through GroupID, which is -1 when the scalar
        /// is null or any exception occurs. Both out parameters are assigned on every path, as the
        /// language requires.
        /// </summary>
        internal string InsertMessageGroup(string GroupName, string Description, bool IsActive, int CreatedBy, string Tag1, out bool Success, out int GroupID)
        {
            string strXML = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Group parameters use lengths of 100 for the name and 200 for the description,
                // unlike the 50 and 500 used for templates. The tag stays at 50.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_messagegroup_insert", SqlUtil.GetParameter("@GroupName", SqlDbType.VarChar, 100, GroupName), SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy), SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 50, Tag1)))
                {

                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        Object objReturn = cmd.ExecuteScalar();
                        if (objReturn != null)
                        {
                            // The ID is converted once and reused for the XML. For example, a
                            // scalar of 15 sets GroupID to 15 and puts 15 into the insert message.
                            GroupID = Convert.ToInt32(objReturn);
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, GroupID);
                        }
                        else
                        {
                            // With a null scalar the caller gets GroupID -1 while Success is still
                            // true. Check GroupID, not the flag, before using the new ID.
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned); GroupID = -1;
                        }
                        Success = true;
                    }
                    catch (SqlException sqlex)
                    {
                        // GroupID must be given a value in each catch as well, because an out
                        // parameter has to be assigned before the method returns.
                        Success = false; GroupID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[4] { DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlex.Message });
                        strXML = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Success = false; GroupID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[4] { DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message });
                        strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }

            return strXML;
        }

        internal string UpdateMessageGroup(int MessageGroupID, string GroupName, string Description, bool IsActive, string Tag1, int ModifyBy, out bool Success)
        {
            string strXML = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_messagegroup_update", SqlUtil.GetParameter("@MessageGroupID", SqlDbType.Int, MessageGroupID), SqlUtil.GetParameter("@GroupName", SqlDbType.VarChar, 100, GroupName), SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy), SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 50, Tag1)))
                {

                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        Object objReturn = cmd.ExecuteScalar();
                        if (objReturn != null)
                        {

                            // Reports the MessageGroupID passed in, not the scalar. A non-null
                            // scalar is the only condition for UpdateSuccessful.
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, MessageGroupID);
                        }
                        else
                        {
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                        // True even for NullReturned, matching the other write methods.
                        Success = true;
                    }
                    catch (SqlException sqlex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[4] { DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlex.Message });
                        strXML = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[4] { DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message });
                        strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }

            return strXML;
        }

        /// <summary>
        /// Deletes one group by ID. Like the template delete, it echoes the input ID in the success
        /// XML.
        /// </summary>
        internal string DeleteMessageGroup(int MessageGroupID, out bool Success)
        {
            string strXML = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_messagegroup_delete", SqlUtil.GetParameter("@MessageGroupID", SqlDbType.Int, MessageGroupID)))
                {

                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        Object objReturn = cmd.ExecuteScalar();
                        if (objReturn != null)
                        {

                            // For example, deleting group 4 reports 4 whatever value the procedure
                            // returned.
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful, MessageGroupID);
                        }
                        else
                        {
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                        // Only completion without an exception sets this to true.
                        Success = true;
                    }
                    catch (SqlException sqlex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[4] { DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlex.Message });
                        strXML = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[4] { DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message });
                        strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }

            return strXML;
        }

        /// <summary>
        /// Works the same way as the template select, but sends no UserID or ModifyBy. It returns
        /// the scalar text as the response, or message XML for not found and errors.
        /// </summary>
        internal string GetMessageGroup(int MessageGroupID, string GroupName, string Description, bool IsActive, string Tag1, bool Showall)
        {
            string strXML = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_messagegroup_select", SqlUtil.GetParameter("@MessageGroupID", SqlDbType.Int, MessageGroupID), SqlUtil.GetParameter("@GroupName", SqlDbType.VarChar, 100, GroupName), SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 50, Tag1), SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall)))
                {

                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        Object objReturn = cmd.ExecuteScalar();
                        if (objReturn != null)
                        {

                            // The first column of the first row is returned unchanged, so the
                            // procedure must put the whole response in that single value.
                            strXML = Convert.ToString(objReturn);
                        }
                        else
                        {
                            // An empty result is reported as RecordNotFound rather than as an
                            // empty string, so callers always receive some XML.
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }

                    }
                    catch (SqlException sqlex)
                    {

                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[4] { DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlex.Message });
                        strXML = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {

                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[4] { DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message });
                        strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        // Closes the connection on every path before the using blocks dispose the
                        // command and the connection.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }

            // Returns either the data text or a message XML string. This method has no other
            // output to signal which one it is.
            return strXML;
        }

    }
}
