/*
 * Wraps stored procedures that insert, update, delete and select automated report mail-list rows,
 * and that insert and update message broadcasts, as methods on the partial SchoolDalc class. Every
 * method builds a stored-procedure command with typed parameters through SqlUtil, opens the
 * connection, runs ExecuteScalar under cmdTimeout and turns the single returned value into a
 * result string. Write methods also set an out Success flag, while the select passes the
 * procedure's scalar straight back. Errors raised while executing are logged and turned into
 * message strings instead of thrown, and connection and command are closed and disposed before
 * returning.
 */
using System;
using System.Data;
using System.Data.SqlClient;




using School.API.Framework;


using System.Data.OleDb;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region InsertReportMailList
        //To Insert  report Mail list
        internal string InsertReportMailList(long AutoReportUserID, int ReportMaillistTemplateID, int AutoReportID
            , DateTime AutoReportMailTime, int ReportingTypeID, string Day, string Date, int Count, string EmailAddress
            , bool IsActive, int SequenceNo, string Tagfield, int Tagfield1, int CreatedBy, out bool Success)
        {
            // Starts empty and is overwritten on every path that reaches the return: a returned
            // value, a null scalar, a SQL error or any other error.
            string returnXml = "";
            // Declared outside the try so that the outer finally can dispose whatever was created,
            // even when command building fails after the connection already exists.
            SqlConnection dbConnection = null;
            SqlCommand dbCommand = null;
            // Holds the value from ExecuteScalar, which is the first column of the first row the
            // procedure returns, or null when it returns no row.
            object dr = null;

            // This outer try has no catch, so an exception from GetConnection or GetSpCommand
            // reaches the caller unlogged and unconverted, after the finally has disposed what was
            // created.
            try
            {
                dbConnection = SqlUtil.GetConnection(ConnectionString);
                // Day and Date travel as text of up to 50 characters, not as dates, and
                // ReportingTypeID is sent as TinyInt, so callers must keep it within SQL Server's
                // 0 to 255 range for that type.
                dbCommand = SqlUtil.GetSpCommand(dbConnection, "usp_sch_autoreportmaillist_insert", new SqlParameter[] { 
																SqlUtil.GetParameter("@AutoReportUserID",SqlDbType.BigInt,AutoReportUserID)
																,SqlUtil.GetParameter("@ReportMaillistTemplateID",SqlDbType.Int,ReportMaillistTemplateID)
																,SqlUtil.GetParameter("@AutoReportID",SqlDbType.Int,AutoReportID)
																,SqlUtil.GetParameter("@AutoReportMailTime",SqlDbType.DateTime,AutoReportMailTime)
																,SqlUtil.GetParameter("@ReportingTypeID",SqlDbType.TinyInt,ReportingTypeID)
																,SqlUtil.GetParameter("@Day",SqlDbType.VarChar,50,Day)
                                                                , SqlUtil.GetParameter("@Date", SqlDbType.VarChar, 50, Date)
																,SqlUtil.GetParameter("@Count",SqlDbType.Int,Count)
																,SqlUtil.GetParameter("@EmailAddress",SqlDbType.VarChar,200,EmailAddress)
																,SqlUtil.GetParameter("@IsActive",SqlDbType.Bit,IsActive)
																,SqlUtil.GetParameter("@SequenceNo",SqlDbType.Int,SequenceNo)
																,SqlUtil.GetParameter("@Tagfield",SqlDbType.VarChar,100,Tagfield)
                                                                , SqlUtil.GetParameter("@Tagfield1", SqlDbType.Int, Tagfield1)
																,SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy)
																});
                // Only opening and executing are guarded here, so a database failure becomes a
                // message string with Success set to false rather than an exception.
                try
                {
                    // The connection is opened only after all parameters are built, so it stays
                    // open just for the one procedure call.
                    dbConnection.Open();
                    dbCommand.CommandTimeout = cmdTimeout; //This timeout is used to specifiy the number of seconds to wait for the execution
                    // The first returned value must be convertible to a 64-bit integer, because it
                    // is reported below as the new row's key.
                    dr = dbCommand.ExecuteScalar();

                    // A null here means the procedure returned no row; this case still ends with
                    // Success set to true below.
                    if (dr != null)
                    {
                        // For example, if the procedure returns 42, the result string carries
                        // InsertSuccessful together with 42.
                        returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(dr));
                    }
                    else
                    {
                        returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                    // Success only means execution finished without an exception; it is also true
                    // after NullReturned, so callers must read the returned string to learn
                    // whether a key came back.
                    Success = true;
                }
                catch (SqlException sqlex)
                {
                    Success = false;
                    // The {0:s} format writes the local time in the sortable date-time pattern,
                    // and the reflection calls add the class and method names, here SchoolDalc and
                    // InsertReportMailList.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now
                                    , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                                    , System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                    // The SQL Server error number selects the message, so callers get a code tied
                    // to the database error, while sqlex.Message goes only to the log.
                    returnXml = SqlUtil.GetMessageXML(sqlex.Number);
                }
                catch (Exception ex)
                {
                    // Catches anything else raised while opening or executing, such as a returned
                    // value that Convert.ToInt64 cannot convert.
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now
                                    , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                                    , System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    // The caller receives only a generic message; the exception text survives only
                    // in the log line above.
                    returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Runs before the outer finally, so the connection is closed through SqlUtil
                    // before it is disposed.
                    SqlUtil.CloseConnection(dbConnection);
                }
            }
            finally
            {
                // The null checks matter because a failure inside GetConnection or GetSpCommand
                // leaves the command, and possibly the connection, unassigned.
                if (dbCommand != null) dbCommand.Dispose();
                if (dbConnection != null) dbConnection.Dispose();
            }
            // Every exception from the inner block has already been turned into a message, so the
            // only other way out of the method is an exception during connection or command setup.
            return returnXml;
        }
        #endregion  InsertReportMailList

        #region UpdateReportMailList
        //To Update report Mail list
        internal string UpdateReportMailList(long AutoReportMailID, long AutoReportUserID, int ReportMaillistTemplateID, int AutoReportID
            , DateTime AutoReportMailTime, int ReportingTypeID, string Day, string Date, int Count, string EmailAddress, bool IsActive
            , int SequenceNo, string Tagfield, int Tagfield1, int CreatedBy, out bool Success)
        {
            // Follows the same open, execute, convert and dispose sequence as
            // InsertReportMailList.
            string returnXml = "";
            SqlConnection dbConnection = null;
            SqlCommand dbCommand = null;
            object dr = null;

            try
            {
                dbConnection = SqlUtil.GetConnection(ConnectionString);
                // AutoReportMailID picks the row to change and is sent as BigInt; the remaining
                // fields mirror the insert, including the TinyInt ReportingTypeID and the integer
                // Tagfield1.
                dbCommand = SqlUtil.GetSpCommand(dbConnection, "usp_sch_autoreportmaillist_update", new SqlParameter[] { 
																SqlUtil.GetParameter("@AutoReportMailID",SqlDbType.BigInt,AutoReportMailID),
																SqlUtil.GetParameter("@AutoReportUserID",SqlDbType.BigInt,AutoReportUserID)
																,SqlUtil.GetParameter("@ReportMaillistTemplateID",SqlDbType.Int,ReportMaillistTemplateID)
																,SqlUtil.GetParameter("@AutoReportID",SqlDbType.Int,AutoReportID)
																,SqlUtil.GetParameter("@AutoReportMailTime",SqlDbType.DateTime,AutoReportMailTime)
																,SqlUtil.GetParameter("@ReportingTypeID",SqlDbType.TinyInt,ReportingTypeID)
																,SqlUtil.GetParameter("@Day",SqlDbType.VarChar,50,Day)
                                                                , SqlUtil.GetParameter("@Date", SqlDbType.VarChar, 50, Date)
																,SqlUtil.GetParameter("@Count",SqlDbType.Int,Count)
																,SqlUtil.GetParameter("@EmailAddress",SqlDbType.VarChar,200,EmailAddress)
																,SqlUtil.GetParameter("@IsActive",SqlDbType.Bit,IsActive)
																,SqlUtil.GetParameter("@SequenceNo",SqlDbType.Int,SequenceNo)
																,SqlUtil.GetParameter("@Tagfield",SqlDbType.VarChar,100,Tagfield)
                                                                , SqlUtil.GetParameter("@Tagfield1", SqlDbType.Int, Tagfield1)
																,SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy)
																});
                try
                {
                    dbConnection.Open();
                    dbCommand.CommandTimeout = cmdTimeout; //This timeout is used to specifiy the number of seconds to wait for the execution
                    // The scalar is tested only for null here; its value is never read.
                    dr = dbCommand.ExecuteScalar();

                    if (dr != null)
                    {
                        // The message echoes the caller's AutoReportMailID rather than the scalar,
                        // so an update of key 17 reports 17 whatever non-null value the procedure
                        // returned.
                        returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, AutoReportMailID);
                    }
                    else
                    {
                        returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                    // As in the insert, Success is true even when NullReturned is the result.
                    Success = true;
                }
                catch (SqlException sqlex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now
                                    , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                                    , System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                    // SQL errors are mapped by their number, exactly as in the insert.
                    returnXml = SqlUtil.GetMessageXML(sqlex.Number);
                }
                catch (Exception ex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now
                                    , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                                    , System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closes before the outer finally disposes, keeping the same
                    // close-then-dispose order as the other methods.
                    SqlUtil.CloseConnection(dbConnection);
                }
            }
            finally
            {
                if (dbCommand != null) dbCommand.Dispose();
                if (dbConnection != null) dbConnection.Dispose();
            }
            return returnXml;
        }
        #endregion UpdateReportMailList

        #region DeleteReportMailList
        //To Delete report Mail list
        internal string DeleteReportMailList(long AutoReportMailID, out bool Success)
        {
            string returnXml = "";
            SqlConnection dbConnection = null;
            SqlCommand dbCommand = null;
            object dr = null;

            try
            {
                dbConnection = SqlUtil.GetConnection(ConnectionString);
                // Only the key is sent, so the row to remove is chosen by AutoReportMailID alone.
                dbCommand = SqlUtil.GetSpCommand(dbConnection, "usp_sch_autoreportmaillist_delete", new SqlParameter[] { 
																SqlUtil.GetParameter("@AutoReportMailID",SqlDbType.BigInt,AutoReportMailID)
																});
                try
                {
                    dbConnection.Open();
                    dbCommand.CommandTimeout = cmdTimeout; //This timeout is used to specifiy the number of seconds to wait for the execution
                    // As in the update, the scalar only decides between a success message and
                    // NullReturned.
                    dr = dbCommand.ExecuteScalar();

                    if (dr != null)
                    {
                        // Echoes the requested key, not a value read back, so deleting key 17
                        // reports 17 once the procedure returns any non-null value.
                        returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful, AutoReportMailID);
                    }
                    else
                    {
                        returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                    // Set to true for both the success and the NullReturned case, so a delete that
                    // returned no row still reports Success.
                    Success = true;
                }
                catch (SqlException sqlex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now
                                    , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                                    , System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                    // The error number chooses the message text returned to the caller.
                    returnXml = SqlUtil.GetMessageXML(sqlex.Number);
                }
                catch (Exception ex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now
                                    , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                                    , System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closed here whether the delete succeeded or failed.
                    SqlUtil.CloseConnection(dbConnection);
                }
            }
            finally
            {
                if (dbCommand != null) dbCommand.Dispose();
                if (dbConnection != null) dbConnection.Dispose();
            }
            return returnXml;
        }
        #endregion DeleteReportMailList

        #region GetAutoReportMaillist
        /// <summary>
        /// Sends every filter field to the select procedure and returns its scalar unchanged as a
        /// string, or a message string when no row comes back or an error occurs. With no Success
        /// flag, callers can tell data from errors only by the content of the returned string.
        /// </summary>
        internal string GetAutoReportMaillist(long AutoReportMailID, long AutoReportUserID, int ReportMaillistTemplateID, string ReportMaillistTemplate
            , int AutoReportID, string AutoReport, DateTime FromAutoReportMailTime, DateTime ToAutoReportMailTime, int ReportingTypeID
            , string ReportingType, string Day, string Date, int Count, string EmailAddress, bool IsActive, int SequenceNo
            , string Tagfield, string Tagfield1, bool Showall, bool IsActiveAutoreport, string AutoreportName, string AutoreportDispalyname
            , bool ShowallAutoreport, bool IsActiveARTemp, string ARTempName, string ARTempDispalyname, bool ShowallARTemp, int UserID)
        {
            string returnXml = "";
            SqlConnection dbConnection = null;
            SqlCommand dbCommand = null;
            object dr = null;

            try
            {
                dbConnection = SqlUtil.GetConnection(ConnectionString);
                // From and To mail times are sent as two separate parameters, so the procedure
                // receives a time window; ReportingTypeID goes as Int here rather than TinyInt,
                // and Tagfield1 is text of up to 100 characters instead of the integer used by
                // insert and update.
                dbCommand = SqlUtil.GetSpCommand(dbConnection, "usp_sch_autoreportmaillist_select"
                                                , new SqlParameter[] { 
																 SqlUtil.GetParameter("@AutoReportMailID", SqlDbType.BigInt, AutoReportMailID)
																,SqlUtil.GetParameter("@AutoReportUserID", SqlDbType.BigInt, AutoReportUserID)
																,SqlUtil.GetParameter("@ReportMaillistTemplateID", SqlDbType.Int, ReportMaillistTemplateID)
                                                                , SqlUtil.GetParameter("@ReportMaillistTemplate", SqlDbType.VarChar, 500, ReportMaillistTemplate)
																,SqlUtil.GetParameter("@AutoReportID", SqlDbType.Int, AutoReportID)
                                                                , SqlUtil.GetParameter("@AutoReport", SqlDbType.VarChar, 500, AutoReport)
                                                                ,SqlUtil.GetParameter("@FromAutoReportMailTime", SqlDbType.DateTime, FromAutoReportMailTime)
                                                                ,SqlUtil.GetParameter("@ToAutoReportMailTime", SqlDbType.DateTime, ToAutoReportMailTime)
																,SqlUtil.GetParameter("@ReportingTypeID", SqlDbType.Int, ReportingTypeID)
                                                                , SqlUtil.GetParameter("@ReportingType", SqlDbType.VarChar, 500, ReportingType)
                                                                , SqlUtil.GetParameter("@Day", SqlDbType.VarChar, 50, Day)
                                                                , SqlUtil.GetParameter("@Date", SqlDbType.VarChar, 50, Date)
																,SqlUtil.GetParameter("@Count", SqlDbType.Int,Count)
																,SqlUtil.GetParameter("@EmailAddress", SqlDbType.VarChar, 200, EmailAddress)
																,SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
																,SqlUtil.GetParameter("@SequenceNo",SqlDbType.Int,SequenceNo)
																,SqlUtil.GetParameter("@Tagfield",SqlDbType.VarChar,100,Tagfield)
                                                                , SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1)
                                                                , SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall)
                                                                , SqlUtil.GetParameter("@IsActiveAutoreport", SqlDbType.Bit, IsActiveAutoreport)
                                                                , SqlUtil.GetParameter("@AutoreportName",SqlDbType.VarChar,200,AutoreportName)
                                                                , SqlUtil.GetParameter("@AutoreportDispalyname",SqlDbType.VarChar,200,AutoreportDispalyname)
                                                                , SqlUtil.GetParameter("@ShowallAutoreport",SqlDbType.Bit,ShowallAutoreport)
                                                                , SqlUtil.GetParameter("@IsActiveARTemp",SqlDbType.Bit,IsActiveARTemp)
                                                                , SqlUtil.GetParameter("@ARTempName",SqlDbType.VarChar,200,ARTempName)
                                                                ,SqlUtil.GetParameter("@ARTempDispalyname",SqlDbType.VarChar,200,ARTempDispalyname)
                                                                ,SqlUtil.GetParameter("@ShowallARTemp",SqlDbType.Bit,ShowallARTemp)
                                                                ,SqlUtil.GetParameter("@UserID",SqlDbType.Int,UserID) 
                                                            });
                try
                {
                    dbConnection.Open();
                    dbCommand.CommandTimeout = cmdTimeout; //This timeout is used to specifiy the number of seconds to wait for the execution
                    // The whole result is taken from the first column of the first row, so any
                    // further rows or columns from the procedure are dropped.
                    dr = dbCommand.ExecuteScalar();

                    if (dr != null)
                    {
                        // Convert.ToString gives an empty string for a DBNull cell, so a row whose
                        // first column is null yields an empty result rather than RecordNotFound.
                        returnXml = Convert.ToString(dr);
                    }
                    else
                    {
                        // Reached only when the procedure returned no row at all.
                        returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException sqlex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now
                                    , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                                    , System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                    // Without a Success flag, this mapped message string is the caller's only sign
                    // that the query failed.
                    returnXml = SqlUtil.GetMessageXML(sqlex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now
                                    , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                                    , System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Any non-SQL failure during open or execution ends up as the same generic
                    // message.
                    returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(dbConnection);

                }
            }
            finally
            {
                if (dbCommand != null) dbCommand.Dispose();
                if (dbConnection != null) dbConnection.Dispose();
            }
            return returnXml;
        }
        #endregion  GetAutoReportMaillist

        #region InsertMessageBroadcast
        //To Insert   Message Broadcast
        internal string InsertMessageBroadcast(string Messagename, string Message, string Displayname
            , bool IsActive, int SequenceNo, string Remark, string Tagfield, int Tagfield1
            , int CreatedBy, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, out bool Success)
        {
            string returnXml = "";
            SqlConnection dbConnection = null;
            SqlCommand dbCommand = null;
            object dr = null;

            try
            {
                dbConnection = SqlUtil.GetConnection(ConnectionString);
                // Message is sent with size -1, the SqlClient marker for varchar(max), so its
                // length is not fixed, while the names keep a limit of 100 and Remark a limit of
                // 300 characters.
                dbCommand = SqlUtil.GetSpCommand(dbConnection, "usp_sch_messagebroadcast_insert", new SqlParameter[] { 
																SqlUtil.GetParameter("@Messagename",SqlDbType.VarChar,100,Messagename)
																,SqlUtil.GetParameter("@Message",SqlDbType.VarChar,-1,Message)
																,SqlUtil.GetParameter("@Displayname",SqlDbType.VarChar,100,Displayname)
																,SqlUtil.GetParameter("@IsActive",SqlDbType.Bit,IsActive)
																,SqlUtil.GetParameter("@SequenceNo",SqlDbType.Int,SequenceNo)
																,SqlUtil.GetParameter("@Remark",SqlDbType.VarChar,300,Remark)
																,SqlUtil.GetParameter("@Tagfield",SqlDbType.VarChar,100,Tagfield)
																,SqlUtil.GetParameter("@Tagfield1",SqlDbType.Int,Tagfield1)
																,SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy)
																,SqlUtil.GetParameter("@Tagfield2",SqlDbType.VarChar,100,Tagfield2)
																,SqlUtil.GetParameter("@Tagfield3",SqlDbType.VarChar,100,Tagfield3)
																,SqlUtil.GetParameter("@Tagfield4",SqlDbType.VarChar,100,Tagfield4)
																,SqlUtil.GetParameter("@Tagfield5",SqlDbType.VarChar,100,Tagfield5)
																});
                try
                {
                    dbConnection.Open();
                    dbCommand.CommandTimeout = cmdTimeout; //This timeout is used to specifiy the number of seconds to wait for the execution
                    // As with the mail-list insert, the first returned value must convert to a
                    // 64-bit integer for the success message below.
                    dr = dbCommand.ExecuteScalar();

                    if (dr != null)
                    {
                        // For example, a returned 5 produces InsertSuccessful carrying 5.
                        returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(dr));
                    }
                    else
                    {
                        returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                    // True for both the success and the NullReturned case; only the exception
                    // paths set false.
                    Success = true;
                }
                catch (SqlException sqlex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now
                                    , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                                    , System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                    // The SQL error number picks the message, and the full text goes only to the
                    // log.
                    returnXml = SqlUtil.GetMessageXML(sqlex.Number);
                }
                catch (Exception ex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now
                                    , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                                    , System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    // A failed conversion of the returned value also lands here and yields the
                    // generic message.
                    returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closes the connection before the outer finally disposes it and the command.
                    SqlUtil.CloseConnection(dbConnection);
                }
            }
            finally
            {
                if (dbCommand != null) dbCommand.Dispose();
                if (dbConnection != null) dbConnection.Dispose();
            }
            return returnXml;
        }
        #endregion InsertMessageBroadcast

        #region UpdateMessageBroadcast
        //To Update Message Broadcast
        internal string UpdateMessageBroadcast(int MessageBroadCastID, string Messagename, string Message
            , string Displayname, bool IsActive, int SequenceNo, string Remark
            , string Tagfield, int Tagfield1, int CreatedBy, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, out bool Success)
        {
            string returnXml = "";
            SqlConnection dbConnection = null;
            SqlCommand dbCommand = null;
            object dr = null;

            try
            {
                dbConnection = SqlUtil.GetConnection(ConnectionString);
                // Apart from the leading MessageBroadCastID key, the parameter list matches
                // InsertMessageBroadcast, including Message sent at size -1.
                dbCommand = SqlUtil.GetSpCommand(dbConnection, "usp_sch_messagebroadcast_update", new SqlParameter[] { 
                                                                SqlUtil.GetParameter("@MessageBroadCastID",SqlDbType.Int,MessageBroadCastID),
																SqlUtil.GetParameter("@Messagename",SqlDbType.VarChar,100,Messagename)
																,SqlUtil.GetParameter("@Message",SqlDbType.VarChar,-1,Message)
																,SqlUtil.GetParameter("@Displayname",SqlDbType.VarChar,100,Displayname)
																,SqlUtil.GetParameter("@IsActive",SqlDbType.Bit,IsActive)
																,SqlUtil.GetParameter("@SequenceNo",SqlDbType.Int,SequenceNo)
																,SqlUtil.GetParameter("@Remark",SqlDbType.VarChar,300,Remark)
																,SqlUtil.GetParameter("@Tagfield",SqlDbType.VarChar,100,Tagfield)
																,SqlUtil.GetParameter("@Tagfield1",SqlDbType.Int,Tagfield1)
																,SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy)
																,SqlUtil.GetParameter("@Tagfield2",SqlDbType.VarChar,100,Tagfield2)
																,SqlUtil.GetParameter("@Tagfield3",SqlDbType.VarChar,100,Tagfield3)
																,SqlUtil.GetParameter("@Tagfield4",SqlDbType.VarChar,100,Tagfield4)
																,SqlUtil.GetParameter("@Tagfield5",SqlDbType.VarChar,100,Tagfield5)
																});
                try
                {
                    dbConnection.Open();
                    dbCommand.CommandTimeout = cmdTimeout; //This timeout is used to specifiy the number of seconds to wait for the execution
                    // Only whether a value comes back matters; the value itself is not used.
                    dr = dbCommand.ExecuteScalar();

                    if (dr != null)
                    {
                        // The result echoes the MessageBroadCastID passed in, so an update of
                        // broadcast 8 reports 8 whenever the procedure returns any non-null value.
                        returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, MessageBroadCastID);
                    }
                    else
                    {
                        returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                    // Success again means only that no exception occurred during open or
                    // execution.
                    Success = true;
                }
                catch (SqlException sqlex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now
                                    , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                                    , System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                    // SQL errors are reported by number, like every other method here.
                    returnXml = SqlUtil.GetMessageXML(sqlex.Number);
                }
                catch (Exception ex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now
                                    , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                                    , System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Any other failure is returned as the generic unexpected-error message.
                    returnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closed on every outcome, before disposal in the outer finally.
                    SqlUtil.CloseConnection(dbConnection);
                }
            }
            finally
            {
                if (dbCommand != null) dbCommand.Dispose();
                if (dbConnection != null) dbConnection.Dispose();
            }
            // Any failure after setup has already been turned into the message returned here.
            return returnXml;
        }
        #endregion UpdateMessageBroadcast

    }
}
