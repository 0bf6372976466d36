/*
 * Runs stored procedures for SMS and general message records and turns each outcome into a string.
 * Every database method builds a stored-procedure command with typed parameters, opens a new
 * connection, applies cmdTimeout and calls ExecuteScalar. It then closes the connection in
 * finally. The two select methods return the scalar as text. The insert, update and delete methods
 * wrap the outcome in a message from SqlUtil.GetMessageXML and also report through an out Success
 * flag. Exceptions raised while opening or executing are logged and mapped to a message string,
 * never rethrown. SendHttp is independent: it issues a GET to a given URL and returns the body or
 * an exception message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Reflection;
using System.Net;
using System.IO;
namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Passes every filter value, even unused ones, to usp_sch_messagesms_select and returns
        /// the first column of the first row as text. Any paging or filtering, and how Showall,
        /// Groups, the date range and the five search strings combine, is decided by the procedure.
        /// Message and Mobilenos are sent with size -1, while the other text parameters carry fixed
        /// sizes such as 50 for Name and 2000 for the ID lists.
        /// </summary>
        internal string GetMessagesSMS(string MessageID, string MessageUserID, string Message, string Name, string Mobilenos, string Attachment, string Signature, bool IsActive, string Remark, int Modifyby, int Tag1, string Tag2, string Tag3, bool Showall, int UserID, string Groups, DateTime FDate, DateTime TDate, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Only a default: the success branch, the record-not-found branch and both catch
            // blocks each overwrite it once the try starts.
            string strRet = "";
            // The using block disposes the connection even if GetConnection or GetSpCommand
            // succeed but a later step throws. Those two calls sit outside the try, so an
            // exception from them reaches the caller unconverted.
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_messagesms_select",                      
                     
                      SqlUtil.GetParameter("@MessageID", SqlDbType.VarChar, 2000, MessageID),
                        SqlUtil.GetParameter("@MessageUserID", SqlDbType.VarChar,2000, MessageUserID),
                      SqlUtil.GetParameter("@Message", SqlDbType.VarChar, -1, Message),
                      SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name),
                      SqlUtil.GetParameter("@Mobilenos", SqlDbType.VarChar, -1, Mobilenos),
                      SqlUtil.GetParameter("@Attachment", SqlDbType.VarChar, 500, Attachment),
                      SqlUtil.GetParameter("@Signature", SqlDbType.VarChar, 100, Signature),
                      SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                      SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark),
                      SqlUtil.GetParameter("@Modifyby", SqlDbType.Int, Modifyby),
                      SqlUtil.GetParameter("@Tag1", SqlDbType.Int, Tag1), SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100, Tag2),
                      SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3),
                      SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                      SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                      SqlUtil.GetParameter("@Groups", SqlDbType.VarChar,2000, Groups),
                      SqlUtil.GetParameter("@FDate", SqlDbType.DateTime, FDate),
                      SqlUtil.GetParameter("@TDate", SqlDbType.DateTime, TDate),
                      SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 200, Search1),
                      SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 200, Search2),
                      SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 200, Search3),
                      SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 200, Search4),
                      SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 200, Search5)))
                {
                    try
                    {
                        // Opening inside the try means an unreachable server becomes an error
                        // message string rather than an exception for the caller.
                        con.Open();
                        // Set before execution so the shared timeout applies to this call; without
                        // it the command keeps its own default timeout.
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar yields null only when the procedure returns no rows. A SQL
                        // NULL in the first cell arrives as DBNull instead, which passes the null
                        // check.
                        object ret = cmd.ExecuteScalar();
                        // For example, an empty result set gives the RecordNotFound message. A
                        // NULL cell goes through Convert.ToString, which turns DBNull into an
                        // empty string, so the caller receives "" rather than a not-found message.
                        if (ret != null)
                        {
                            strRet = Convert.ToString(ret);
                        }
                        else { strRet = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound); }
                    }
                    catch (System.Data.SqlClient.SqlException sqlex)
                    {
                        // The {0:s} format writes the time in the sortable yyyy-MM-ddTHH:mm:ss
                        // pattern. The reflection calls add the class and method name, so log
                        // lines identify which data method failed.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // The server's error number selects the message, so for example a
                        // constraint violation and a deadlock produce different messages for the
                        // caller.
                        strRet = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any non-SQL failure, such as an invalid operation while opening,
                        // collapses to one generic unexpected-error message. Its detail survives
                        // only in the log.
                        strRet = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs after whichever catch fired, so the connection is closed before the
                        // string is returned. The using block then disposes it as well.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return strRet;
        }

        /// <summary>
        /// Same flow as GetMessagesSMS but against usp_sch_message_select, with Emailid (size -1)
        /// in place of Mobilenos. A change to one select usually needs the same change in the
        /// other.
        /// </summary>
        internal string GetMessages(string MessageID, string MessageUserID, string Message, string Name, string Emailid, string Attachment, string Signature, bool IsActive, string Remark, int Modifyby, int Tag1, string Tag2, string Tag3, bool Showall,  int UserID, string Groups,  DateTime FDate, DateTime TDate, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strRet = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_message_select",                      
                     
                      SqlUtil.GetParameter("@MessageID", SqlDbType.VarChar, 2000, MessageID),
                        SqlUtil.GetParameter("@MessageUserID", SqlDbType.VarChar,2000, MessageUserID),
                      SqlUtil.GetParameter("@Message", SqlDbType.VarChar, -1, Message),
                      SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name),
                      SqlUtil.GetParameter("@Emailid", SqlDbType.VarChar, -1, Emailid),
                      SqlUtil.GetParameter("@Attachment", SqlDbType.VarChar, 500, Attachment),
                      SqlUtil.GetParameter("@Signature", SqlDbType.VarChar, 100, Signature),
                      SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                      SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark),
                      SqlUtil.GetParameter("@Modifyby", SqlDbType.Int, Modifyby),
                      SqlUtil.GetParameter("@Tag1", SqlDbType.Int, Tag1), SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100, Tag2),
                      SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3),
                      SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                      SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                      SqlUtil.GetParameter("@Groups", SqlDbType.VarChar,2000, Groups),
                      SqlUtil.GetParameter("@FDate", SqlDbType.DateTime, FDate),
                      SqlUtil.GetParameter("@TDate", SqlDbType.DateTime, TDate),
                      SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 200, Search1),
                      SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 200, Search2),
                      SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 200, Search3),
                      SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 200, Search4),
                      SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 200, Search5) ))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Same null versus DBNull distinction as the SMS select: no rows gives
                        // RecordNotFound, while a NULL cell gives an empty string.
                        object ret = cmd.ExecuteScalar();
                        if (ret != null)
                        {
                            strRet = Convert.ToString(ret);
                        }
                        else { strRet = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound); }
                    }
                    catch (System.Data.SqlClient.SqlException sqlex)
                    {
                        // Logged with the same format as the other methods so all data-method
                        // errors share one searchable shape.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        strRet = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRet = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return strRet;
        }
       
        /// <summary>
        /// Inserts an SMS message through usp_sch_messagesms_insert and expects the procedure to
        /// return the new record's key as the scalar. Message is capped at size 500 here, unlike
        /// the unbounded size used by the select methods. Success must be assigned on every path
        /// through the try/catch, which the three branches do.
        /// </summary>
        internal string InsertMessageSms(string MessageUserID, string Message, 
            string Mobilenos, bool IsActive, string Remark, int CreatedBy, int Tag1, string Tag2, string Tag3, out bool Success)
        {
            string strRet = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con,"usp_sch_messagesms_insert",
                      SqlUtil.GetParameter("@MessageUserID", SqlDbType.VarChar, 2000, MessageUserID),
                      SqlUtil.GetParameter("@Message", SqlDbType.VarChar, 500, Message),
                      SqlUtil.GetParameter("@Mobilenos", SqlDbType.VarChar, -1, Mobilenos),
                      SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                      SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark),
                      SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                      SqlUtil.GetParameter("@Tag1", SqlDbType.Int, Tag1),
                      SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100, Tag2),
                      SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3) ))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The scalar is read as the new record's identifier, not as a row count.
                        object ret = cmd.ExecuteScalar();
                        if (ret != null)
                        {
                            // Convert.ToInt64 throws on DBNull or non-numeric text. Either
                            // exception lands in the general catch, so the caller gets
                            // UnExpectedError with Success false instead of an insert message. A
                            // returned value of 42 yields an InsertSuccessful message carrying 42.
                            strRet = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(ret));
                        }
                        else { strRet = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned); }
                        // Success means only that no exception occurred: it is also true when the
                        // procedure returned no row and the NullReturned message was chosen.
                        Success = true;
                    }
                    catch (System.Data.SqlClient.SqlException sqlex)
                    {
                        // Set first in each catch so the out parameter is definitely assigned
                        // before the error message is built.
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        strRet = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRet = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return strRet;
        }

        internal string UpdateMessageSms(int MessageID, string MessageUserID, string Message,
            string Mobilenos, bool IsActive, string Remark, int CreatedBy, int Tag1, string Tag2, string Tag3, out bool Success)
        {
            string strRet = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_messagesms_update",
                      SqlUtil.GetParameter("@MessageID", SqlDbType.Int, MessageID),
                      SqlUtil.GetParameter("@MessageUserID", SqlDbType.VarChar, 2000, MessageUserID),
                      SqlUtil.GetParameter("@Message", SqlDbType.VarChar, 500, Message),
                      SqlUtil.GetParameter("@Mobilenos", SqlDbType.VarChar, -1, Mobilenos),
                      SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                      SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark),
                      SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, CreatedBy),
                      SqlUtil.GetParameter("@Tag1", SqlDbType.Int, Tag1),
                      SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100, Tag2),
                      SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3) ))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The returned value is only tested for null and never read. The success
                        // message uses the caller's MessageID instead.
                        object ret = cmd.ExecuteScalar();
                        if (ret != null)
                        {
                            // For example, MessageID 17 with any non-null scalar gives an
                            // UpdateSuccessful message for 17, even if the procedure changed no
                            // rows.
                            strRet = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, MessageID);
                        }
                        else { strRet = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned); }
                        // As with insert, true means no exception; a NullReturned outcome still
                        // reports success.
                        Success = true;
                    }
                    catch (System.Data.SqlClient.SqlException sqlex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // A SQL error during update, such as a conversion failure inside the
                        // procedure, maps by its number, and Success stays false.
                        strRet = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRet = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return strRet;
        }

        /// <summary>
        /// Deletes one SMS message by ID through usp_sch_messagesms_delete, following the same
        /// open, execute, map and close sequence as the update.
        /// </summary>
        internal string DeleteMessageSms(int MessageID, out bool Success)
        {
            string strRet = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_messagesms_delete",
                     SqlUtil.GetParameter("@MessageID", SqlDbType.Int, MessageID) ))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // As with update, only whether a row came back matters. The procedure's
                        // returned value is not passed on.
                        object ret = cmd.ExecuteScalar();
                        if (ret != null)
                        {
                            // The success message echoes the requested MessageID rather than
                            // anything the procedure reported.
                            strRet = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful, MessageID);
                        }
                        else { strRet = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned); }
                        // A missing row from the procedure still leaves Success true alongside the
                        // NullReturned message.
                        Success = true;
                    }
                    catch (System.Data.SqlClient.SqlException sqlex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // The caller receives the message chosen for the SQL error number, with
                        // Success false.
                        strRet = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRet = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closes the connection on success and failure alike before returning.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return strRet;
        }

        /// <summary>
        /// Sends a GET to the URL in ConString and returns the response body read as UTF-8, or an
        /// exception message. The return value alone does not tell a body apart from error text,
        /// except for the special "Success" case below.
        /// </summary>
        internal string SendHttp(string ConString)
        {
            string result = string.Empty;
            try
            {
                HttpWebRequest myHttpWebRequest = null;
                // An invalid or relative URL makes the Uri constructor throw. A null one throws
                // ArgumentNullException. Both are caught below, and their message text is
                // returned.
                Uri _Uri = new Uri(ConString);
                myHttpWebRequest = (HttpWebRequest)WebRequest.Create(_Uri);
                myHttpWebRequest.Method = "GET";
                // 180000 ms is three minutes, applied both to getting the response and, via
                // ReadWriteTimeout, to reading the stream.
                myHttpWebRequest.Timeout = 180000;
                myHttpWebRequest.ReadWriteTimeout = 180000;
                using (HttpWebResponse HttpWResp = (HttpWebResponse)myHttpWebRequest.GetResponse())
                {
                    using (Stream myResponseStream = HttpWResp.GetResponseStream())
                    {
                        // The body is decoded as UTF-8 regardless of any charset the server
                        // declares.
                        using (StreamReader myStreamReader = new StreamReader(myResponseStream, System.Text.Encoding.UTF8))
                        {
                            // Reads the whole body into memory at once; the nested using blocks
                            // dispose the reader, stream and response in reverse order.
                            result = myStreamReader.ReadToEnd();
                        }
                    }
                }
            }
            catch (System.TimeoutException ex)
            {
                // Returns the timeout message text as the result instead of throwing.
                result=ex.Message;
            }
             
            catch (Exception ex)
            {
                // A 500 status makes GetResponse throw a WebException whose message contains this
                // exact text. That case is reported to the caller as "Success". The match is a
                // plain substring test on the message, so it depends on that exact wording.
                if (ex.Message.IndexOf("The remote server returned an error: (500) Internal Server Error.") > -1)
                {
                    result = "Success";
                }
                else
                {
                    // Any other failure, such as a 404, DNS failure or refused connection, returns
                    // its message as the result.
                    result = ex.Message;
                }
            }
            return result;
        }
    }
}
