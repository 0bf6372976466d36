/*
 * Wraps stored procedures for message broadcasts, message broadcast users, and database backup and
 * restore as methods of the partial SchoolDalc data-access class. Each method follows the same
 * path. It builds a connection from BaseDalc.ConnectionString and a stored-procedure command with
 * typed parameters, opens the connection, applies the class-level cmdTimeout, and calls
 * ExecuteScalar. It then turns the scalar, or any exception, into a string, mostly through
 * SqlUtil.GetMessageXML. Exceptions raised inside the try blocks are logged and never reach the
 * caller, so the returned string and, for the write methods, an out Success flag are the only
 * report of the outcome. The connection is closed in a finally block and disposed by the using
 * statements, so no connection outlives a call.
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
        #region messagebroadcast
        /// <summary>
        ///  This function DELETE's a messagebroadcast from the database
        /// </summary>
        /// <returns>string</returns>
        internal string DeleteMessageBroadcast(long MessageBroadCastID, out bool Success)
        {
            string strReturn = "";
            // The connection and command are built outside the try block, so an exception while
            // creating them propagates to the caller unlogged. Success is then left unassigned,
            // because the method never returns. The id goes to the procedure as BigInt, matching
            // the long argument.
            using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_messagebroadcast_delete",
                                                        SqlUtil.GetParameter("@MessageBroadCastID", SqlDbType.BigInt, MessageBroadCastID)))
            {
                try
                {
                    cn.Open();
                    // CommandTimeout bounds only the execution below, not the Open call above. The
                    // value comes from the class-level cmdTimeout, so every method in this class
                    // waits the same length of time.
                    cmd.CommandTimeout = cmdTimeout;
                    // ExecuteScalar returns the first column of the first row. It returns null
                    // only when the procedure yields no row at all. A SQL NULL in that cell
                    // arrives as DBNull.Value, which is not null and therefore takes the success
                    // branch here.
                    object objReturn = cmd.ExecuteScalar();
                    if (objReturn != null)
                    {
                        // The message carries the caller's id, not the scalar, whose content is
                        // ignored beyond being non-null. For example, deleting 42 reports
                        // DeleteSuccessful for 42 whenever any row comes back.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful, MessageBroadCastID);
                    }
                    else
                    {
                        // An empty result is still a completed call, and Success is set true just
                        // below. Callers must read the message to tell a reported delete apart
                        // from a NullReturned result.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    // Success is set only after ExecuteScalar returns, and each catch sets it
                    // false. The out parameter is therefore assigned on every path that returns
                    // normally, as C# requires.
                    Success = true;
                }
                catch (SqlException ex)
                {
                    // SQL Server errors, including command timeouts, arrive as SqlException. They
                    // are mapped by their server error number (ex.Number), so a constraint or
                    // permission failure reaches the caller as a specific message rather than the
                    // generic one.
                    Success = false;
                    // The {0:s} specifier writes the timestamp in the sortable yyyy-MM-ddTHH:mm:ss
                    // form. Reflection supplies the class and method names, so this identical log
                    // line still names the method it came from.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    strReturn = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    // This handler must stay after the SqlException handler, because C# rejects a
                    // general catch placed ahead of a more specific one. Any other runtime failure
                    // is reported only as UnExpectedError.
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // After this finally runs, the using statements also dispose the command and
                    // connection. The connection is therefore released on every path that enters
                    // the try, whether it succeeds or throws.
                    SqlUtil.CloseConnection(cn);
                }//end of Finally

            }//end of using SqlCommand and SqlConnection

            return strReturn;
        }//end of DeleteMessageBroadcast function


        /// <summary>
        /// This function selects messagebroadcasts matching the given values from the database
        /// </summary>
        /// <returns>string</returns>
        internal string GetMessageBroadcast(int MessageBroadCastID, string Messagename, string Message, string Displayname,bool IsActive, string Remark, string Tagfield, int Tagfield1, bool Showall, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5)
        {
            string strReturn = "";
            // Every filter argument is sent on each call, including Showall and all the tag
            // fields. The id is typed Int here, while the delete above sends BigInt, so an id
            // beyond the int range cannot be requested through this method.
            using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_messagebroadcast_select",
                                                        SqlUtil.GetParameter("@MessageBroadCastID", SqlDbType.Int, MessageBroadCastID),
                                                SqlUtil.GetParameter("@Messagename", SqlDbType.VarChar, 100, Messagename),
                                                 SqlUtil.GetParameter("@Message", SqlDbType.VarChar, -1, Message),
                                                SqlUtil.GetParameter("@Displayname", SqlDbType.VarChar, 100, Displayname),
                                                 SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                                 SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark),
                                                SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                                SqlUtil.GetParameter("@Tagfield1", SqlDbType.Int, Tagfield1),
                                                 SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                                                 SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                                 SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
                                                 SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 100, Tagfield4),
                                                 SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 100, Tagfield5)
                                                       ))
            {
                try
                {
                    cn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // Only the first column of the first row is read. Any further rows or columns
                    // the procedure produces are dropped.
                    object objReturn = cmd.ExecuteScalar();
                    if (objReturn != null)
                    {
                        // On success the scalar is returned as text without going through
                        // GetMessageXML, so the caller receives the procedure's own output
                        // unchanged. A DBNull cell converts to an empty string, not to
                        // RecordNotFound.
                        strReturn = Convert.ToString(objReturn);
                    }
                    else
                    {
                        // An empty result becomes RecordNotFound, whereas the write methods report
                        // NullReturned for the same situation.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException ex)
                {
                    // This method has no Success flag. A caller can distinguish a mapped SQL error
                    // from real data only by the content of the returned string.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    strReturn = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closing here is followed by disposal from the using statements, so a failed
                    // query still leaves no open connection behind.
                    SqlUtil.CloseConnection(cn);
                }//end of Finally
            }//end of using SqlCommand and SqlConnection

            return strReturn;
        }//end of GetMessageBroadcast function

        #region database
        // data management
        // RestoreDataBase
        // BackupDataBase
        internal string RestoreDataBase(string DbName, string BckpFileWithFullPath, string LogicalFileName, string PhysicalFileWithFullPath)
        {
            string strReturn = "";
            int id;
            // Restoring takes four values: the target name, the backup file, the logical file name
            // and the physical file. All are sent as varchar, with names at length 100 and paths
            // at length 150.
            using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_DbRestore",
                                                        SqlUtil.GetParameter("@DbName", SqlDbType.VarChar, 100, DbName),
                                                        SqlUtil.GetParameter("@BckpFileWithFullPath", SqlDbType.VarChar, 150, BckpFileWithFullPath),
                                                        SqlUtil.GetParameter("@LogicalFileName", SqlDbType.VarChar, 100, LogicalFileName),
                                                        SqlUtil.GetParameter("@PhysicalFileWithFullPath", SqlDbType.VarChar, 150, PhysicalFileWithFullPath)
                                                        ))
            {
                try
                {
                    cn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // The database switch comes after Open and before execution, so the procedure
                    // runs with master as the current database. Its unqualified name is resolved
                    // in master, so usp_sch_DbRestore must exist there. The session also stops
                    // using the connection-string database, which SQL Server requires when that
                    // database is the one being restored.
                    cn.ChangeDatabase("master");
                    // A restore may run far longer than a normal query. It still gets only the
                    // shared cmdTimeout, and a timeout arrives as a SqlException handled below.
                    object objReturn = cmd.ExecuteScalar();
                    if (objReturn != null)
                    {
                        // The scalar must convert to int. A DBNull or non-numeric value throws at
                        // this point and lands in the general catch as UnExpectedError, even
                        // though the procedure itself has already completed.
                        id = Convert.ToInt32(objReturn);
                        // A completed restore is reported with the InsertSuccessful message
                        // carrying the returned number. For example, a scalar of 1 yields
                        // InsertSuccessful with id 1.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, id);
                    }
                    else
                    {
                        // If the procedure produces no row, the result is NullReturned. Like the
                        // other outcomes, this reaches the caller only through the string, because
                        // the method has no Success flag.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        id = -1;
                    }
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Server errors raised by the restore, such as a missing backup file or a
                    // database still in use, are mapped by error number like any other
                    // SqlException.
                    strReturn = SqlUtil.GetMessageXML(ex.Number);
                    id = -1;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    id = -1;
                }
                finally
                {
                    // The switch to master lasts only as long as this connection. A connection
                    // taken from the pool later will have its database context reset, so other
                    // methods still run against the connection-string database.
                    SqlUtil.CloseConnection(cn);
                }
            }
            return strReturn;
        }
        internal string BackupDataBase(string DbName, string FolderPath)
        {
            string strReturn = "";
            int id;
            // The flow matches RestoreDataBase, with only the database name and a target folder
            // sent. Both are varchar, at lengths 100 and 150.
            using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_DBbackup",
                                                        SqlUtil.GetParameter("@DbName", SqlDbType.VarChar, 100, DbName),
                                                        SqlUtil.GetParameter("@FolderPath", SqlDbType.VarChar, 150, FolderPath)
                                                        ))
            {
                try
                {
                    cn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // Here too the command runs from master, so usp_sch_DBbackup is resolved in
                    // master, not in the database named by DbName.
                    cn.ChangeDatabase("master");
                    object objReturn = cmd.ExecuteScalar();
                    if (objReturn != null)
                    {
                        // The same int conversion rule applies: a DBNull or non-numeric scalar
                        // becomes UnExpectedError after the backup has already run.
                        id = Convert.ToInt32(objReturn);
                        // A backup is reported with the same InsertSuccessful message as a
                        // restore. Callers can tell the two apart only by which method they
                        // called.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, id);
                    }
                    else
                    {
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        id = -1;
                    }
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Backup errors reported by SQL Server, such as an unwritable folder, come
                    // back mapped by their error number.
                    strReturn = SqlUtil.GetMessageXML(ex.Number);
                    id = -1;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    id = -1;
                }
                finally
                {
                    // The connection with its master context is closed here, before the using
                    // blocks dispose it.
                    SqlUtil.CloseConnection(cn);
                }
            }
            // The method's outcome is the message string alone; no exception thrown inside the try
            // ever escapes this method.
            return strReturn;
        }
        #endregion
        #endregion messagebroadcast
        /// <summary>
        ///  This function ADD's a messagebroadcastuser to the database
        /// </summary>
        /// <returns>string</returns>
        internal string InsertMessageBroadcastuser(int MessageBroadCastID, string Messagename, string Message, string Displayname, string FromUser, long ToID, bool ForAll, DateTime Startdatetime, DateTime Enddatetime, bool IsActive, int SequenceNo, string Remark, string Tagfield, int Tagfield1, int CreatedBy, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, out bool Success)
        {
            string strReturn = "";
            // Startdatetime and Enddatetime are sent as SQL datetime, whose range begins far above
            // DateTime.MinValue. An unset DateTime fails with a SqlTypeException, which is not a
            // SqlException, so it becomes UnExpectedError with Success false. ToID is the only
            // BigInt argument here; the other ids are Int.
            using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_messagebroadcastuser_insert",
                                                                                          SqlUtil.GetParameter("@MessageBroadCastID", SqlDbType.Int, MessageBroadCastID),
                                                                                          SqlUtil.GetParameter("@Messagename", SqlDbType.VarChar, 100, Messagename),
                                                                                          SqlUtil.GetParameter("@Message", SqlDbType.VarChar, -1, Message),
                                                                                          SqlUtil.GetParameter("@Displayname", SqlDbType.VarChar, 100, Displayname),
                                                                                          SqlUtil.GetParameter("@FromUser", SqlDbType.VarChar, 100, FromUser),
                                                                                          SqlUtil.GetParameter("@ToID", SqlDbType.BigInt, ToID),
                                                                                          SqlUtil.GetParameter("@ForAll", SqlDbType.Bit, ForAll),
                                                                                          SqlUtil.GetParameter("@Startdatetime", SqlDbType.DateTime, Startdatetime),
                                                                                          SqlUtil.GetParameter("@Enddatetime", SqlDbType.DateTime, Enddatetime),
                                                                                          SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                                                                          SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                                                                          SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark),
                                                                                          SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                                                                          SqlUtil.GetParameter("@Tagfield1", SqlDbType.Int, Tagfield1),
                                                                                          SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                                                                                          SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                                                                          SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
                                                                                          SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 100, Tagfield4),
                                                                                          SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 100, Tagfield5)
                                                                                          ))
            {
                try
                {
                    cn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // The insert procedure's first returned cell is taken as the new row's key.
                    object objReturn = cmd.ExecuteScalar();
                    if (objReturn != null)
                    {
                        // Unlike update and delete, the reported id is the scalar itself,
                        // converted to long. For example, a returned 57 gives InsertSuccessful for
                        // 57. A DBNull or non-numeric scalar throws here, so Success becomes false
                        // even though the row may already have been written.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(objReturn));
                    }
                    else
                    {
                        // An empty result still counts as a completed call, so Success is true
                        // alongside NullReturned.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    Success = true;
                }
                catch (SqlException ex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Errors raised inside the insert procedure come back as SqlException and are
                    // translated by number, with Success false.
                    strReturn = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Cleanup runs whether the insert succeeded or threw, before the using blocks
                    // dispose the objects.
                    SqlUtil.CloseConnection(cn);
                }//end of Finally

            }//end of using SqlCommand and SqlConnection

            return strReturn;
        }//end of InsertMessageBroadcastuser function
        /// <summary>
        ///  This function UPDATE's a messagebroadcastuser to the database
        /// </summary>
        /// <returns>string</returns>
        internal string UpdateMessageBroadcastuser(int MessageBroadCastUserID, int MessageBroadCastID, string Messagename, string Message, string Displayname, string FromUser, long ToID, bool ForAll, DateTime Startdatetime, DateTime Enddatetime, bool IsActive, int SequenceNo, string Remark, string Tagfield, int Tagfield1, int CreatedBy, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, out bool Success)
        {
            string strReturn = "";
            // Takes the same fields as the insert, plus MessageBroadCastUserID, which the
            // procedure receives to identify the row. CreatedBy is sent on update as well.
            using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_messagebroadcastuser_update",
                                                        SqlUtil.GetParameter("@MessageBroadCastUserID", SqlDbType.Int, MessageBroadCastUserID),
                                                        SqlUtil.GetParameter("@MessageBroadCastID", SqlDbType.Int, MessageBroadCastID),
                                                        SqlUtil.GetParameter("@Messagename", SqlDbType.VarChar, 100, Messagename),
                                                        SqlUtil.GetParameter("@Message", SqlDbType.VarChar, -1, Message),
                                                        SqlUtil.GetParameter("@Displayname", SqlDbType.VarChar, 100, Displayname),
                                                        SqlUtil.GetParameter("@FromUser", SqlDbType.VarChar, 100, FromUser),
                                                        SqlUtil.GetParameter("@ToID", SqlDbType.BigInt, ToID),
                                                        SqlUtil.GetParameter("@ForAll", SqlDbType.Bit, ForAll),
                                                        SqlUtil.GetParameter("@Startdatetime", SqlDbType.DateTime, Startdatetime),
                                                        SqlUtil.GetParameter("@Enddatetime", SqlDbType.DateTime, Enddatetime),
                                                        SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                                        SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                                        SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark),
                                                        SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                                        SqlUtil.GetParameter("@Tagfield1", SqlDbType.Int, Tagfield1),
                                                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                                                        SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                                        SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
                                                        SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 100, Tagfield4),
                                                        SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 100, Tagfield5)
                                                                            ))
            {
                try
                {
                    cn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // Only whether a row comes back matters. The scalar's value is never read in
                    // this method.
                    object objReturn = cmd.ExecuteScalar();
                    if (objReturn != null)
                    {
                        // The reported id is the caller's MessageBroadCastUserID. For example,
                        // updating 12 yields UpdateSuccessful for 12 whatever value the procedure
                        // returned.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, MessageBroadCastUserID);
                    }
                    else
                    {
                        // A procedure that produces no row gives NullReturned, yet Success below
                        // is still true. Callers checking only the flag cannot see this case.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    Success = true;
                }
                catch (SqlException ex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    // The same datetime range rule as the insert applies. Out-of-range dates fail
                    // outside SqlException and end in the general handler below.
                    strReturn = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(cn);
                }//end of Finally

            }//end of using SqlCommand and SqlConnection

            return strReturn;
        }//end of UpdateMessageBroadcastuser function
        /// <summary>
        ///  This function DELETE's a messagebroadcastuser from the database
        /// </summary>
        /// <returns>string</returns>
        internal string DeleteMessageBroadcastuser(long MessageBroadCastUserID, out bool Success)
        {
            string strReturn = "";
            // The user id is taken as long and sent as BigInt. The update method above accepts
            // only int for the same id.
            using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_messagebroadcastuser_delete",
                                                        SqlUtil.GetParameter("@MessageBroadCastUserID", SqlDbType.BigInt, MessageBroadCastUserID)))
            {
                try
                {
                    cn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    object objReturn = cmd.ExecuteScalar();
                    if (objReturn != null)
                    {
                        // Success echoes the caller's id. For example, deleting 7 reports
                        // DeleteSuccessful for 7 whenever the procedure yields any row.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful, MessageBroadCastUserID);
                    }
                    else
                    {
                        // No row from the procedure gives NullReturned while Success stays true.
                        // The flag reports only whether the call completed without an exception.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    Success = true;
                }
                catch (SqlException ex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Failures reported by the server, such as a reference that blocks the delete,
                    // map to a message by error number, with Success false.
                    strReturn = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(cn);
                }//end of Finally

            }//end of using SqlCommand and SqlConnection

            // Callers get the message string here and the completion state through Success. The
            // two must be read together to know what happened.
            return strReturn;
        }//end of DeleteMessageBroadcastuser function
    }//end of class
}
