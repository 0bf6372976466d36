/*
 * Wraps stored procedures for a user's favourite modules, for starting a job and for report mail
 * list templates. Every method follows one pattern: build a connection and a stored-procedure
 * command with typed parameters, open it, apply cmdTimeout, call ExecuteScalar, and turn the
 * outcome into a string from SqlUtil.GetMessageXML. GetReportTemplate differs only on success,
 * where it passes the scalar through as text. Exceptions raised between opening and executing are
 * logged and caught rather than rethrown: a SqlException is mapped by its error number and
 * anything else becomes UnExpectedError. The connection is closed in finally, and the write
 * methods also report through out parameters whether an exception occurred.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

using School.API;
using School.API.Framework; 
using School.API.DataAccess;
#endregion

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Update user favourite module
        /// </summary>
        internal string UpdateFavoriteModule(long UserModuleFavouriteID, long RoleuserID, int ModuleID, int SequenceNo, string Remark, string Modulename, string Tagfield, int Tagfield1, int CreatedBy, out bool Success)
        {
            
            // Every path that reaches the return overwrites this value, so the initial value is
            // never returned.
            string retVal = "";

            // The connection and command are created outside the try, so a failure while building
            // them is not caught here and reaches the caller. Both objects are disposed when the
            // using blocks end.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            // set up the command object used to execute the batch.
            using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(conn, "usp_sch_usermodulefavourite_update",
                SqlUtil.GetParameter("@UserModuleFavouriteID", SqlDbType.BigInt, UserModuleFavouriteID),
                SqlUtil.GetParameter("@RoleuserID", SqlDbType.BigInt, RoleuserID),
                SqlUtil.GetParameter("@ModuleID", SqlDbType.Int, ModuleID),
                SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark),
                SqlUtil.GetParameter("@Modulename", SqlDbType.VarChar, 300, Modulename),
                SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.Int, Tagfield1),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
            {
                try
                {
                    // Opening inside the try means a failed connect surfaces as an exception
                    // handled below, so the caller gets a message instead of an exception.
                    conn.Open();
                    // The timeout must be set before ExecuteScalar to apply to this call. A run
                    // that exceeds it is aborted by SqlClient with a SqlException.
                    sqlCmd.CommandTimeout = cmdTimeout;
                    // ExecuteScalar returns the first column of the first row, or null when no
                    // rows come back. Only null versus non-null is checked here; the value itself
                    // is ignored.
                    object result = sqlCmd.ExecuteScalar();
                    // A database NULL arrives as DBNull.Value, which is not null, so it still
                    // takes the success branch.
                    if (result != null)
                    {
                        // The message carries the caller's UserModuleFavouriteID, not anything
                        // read back from the database.
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, UserModuleFavouriteID);
                    }
                    else
                    {
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    // Success means only that no exception was raised. It is true after
                    // NullReturned too, so callers need retVal to tell whether a row came back.
                    Success = true;

                }
                catch (SqlException sqlex)
                {
                    // Out parameters must be assigned on every path, so each catch sets Success as
                    // well.
                    Success = false;
                    // {0:s} prints the local time in the sortable yyyy-MM-ddTHH:mm:ss pattern. The
                    // bracket holds the class and method name taken through reflection.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);

                    // The SQL Server error number selects the message. A command timeout, for
                    // example, arrives from SqlClient with number -2.
                    retVal = SqlUtil.GetMessageXML(sqlex.Number);
                    
                }
                catch (Exception ex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                    // Any non-SQL failure gets the same fixed message, and its text appears only
                    // in the log.
                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    
                }
                finally
                {
                    // Runs after the try and after either catch, so the connection is released on
                    // every handled path before retVal is returned.
                    SqlUtil.CloseConnection(conn);
                }
            }


            return retVal;
        }

        /// <summary>
        /// Delete user favourite module
        /// </summary>
        internal string DeleteFavoriteModule(long UserModuleFavouriteID, out bool Success)
        {

            string retVal = "";

            // Same flow as UpdateFavoriteModule, with the single key bound as BigInt.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            // set up the command object used to execute the batch.
            using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(conn, "usp_sch_usermodulefavourite_delete",
                SqlUtil.GetParameter("@UserModuleFavouriteID", SqlDbType.BigInt, UserModuleFavouriteID)))
            {
                try
                {
                    conn.Open();
                    sqlCmd.CommandTimeout = cmdTimeout;
                    object result = sqlCmd.ExecuteScalar();
                    // A non-null scalar counts as a completed delete. A null one yields
                    // NullReturned while Success stays true.
                    if (result != null)
                    {
                        // The message echoes the requested ID rather than a value returned by the
                        // procedure.
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful, UserModuleFavouriteID);
                    }
                    else
                    {
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    Success = true;

                }

                catch (SqlException sqlex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);

                    // Error numbers from the delete procedure, such as a reference constraint
                    // blocking removal, pick the message here.
                    retVal = SqlUtil.GetMessageXML(sqlex.Number);
                    
                }
                catch (Exception ex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }


            return retVal;
        }

        /// <summary>
        /// Starts usp_start_job with no parameters. It has no Success out parameter, so callers can
        /// tell outcomes apart only by the returned message.
        /// </summary>
        internal string ExecuteJob()
        {

            string retVal = "";
            // On success this holds the scalar converted to Int32 and is embedded in the message;
            // every other path sets it to -1.
            int result;

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(conn, "usp_start_job"))
            {
                try
                {
                    conn.Open();
                    sqlCmd.CommandTimeout = cmdTimeout;
                    object outInt = sqlCmd.ExecuteScalar();
                    if (outInt != null)
                    {
                        // Convert.ToInt32 throws InvalidCastException for DBNull.Value and
                        // OverflowException for values outside Int32, and both land in the general
                        // catch. A numeric string such as "42" converts to 42.
                        result = Convert.ToInt32(outInt);
                        // Example: a scalar of 7 gives the InsertSuccessful message built with 7.
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, result);
                    }
                    else
                    {
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        result = -1;

                    }

                }
                catch (SqlException sqlex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);

                    retVal = SqlUtil.GetMessageXML(sqlex.Number);
                    result = -1;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    result = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }
            return retVal;
        }

        #region Report Template Details

        /// <summary>
        /// Passes every filter value to the select procedure and returns the first column of the
        /// first row as text. Callers receive either that data string or a message from
        /// GetMessageXML, with no flag to tell them apart.
        /// </summary>
        internal string GetReportTemplate(int ReportMaillistTemplateID, string Name, string Dispalyname, bool IsActive, DateTime FromAutoReportMailTime, DateTime ToAutoReportMailTime, int ReportingTypeID, string Day, string Date, int Count,
			int SequenceNo, string Tagfield, string Tagfield1, int Tagfield2, bool Showall)
        {

            string retVal = "";
           
            // SqlDbType.DateTime accepts only years 1753 to 9999. An unset DateTime (year 1) in
            // either time bound makes execution throw SqlTypeException, which the general catch
            // reports as UnExpectedError.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            // set up the command object used to execute the batch.
            using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(conn, "usp_sch_reportmaillisttemplate_select",
                SqlUtil.GetParameter("@ReportMaillistTemplateID", SqlDbType.Int, ReportMaillistTemplateID),
                SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 200, Name),
                SqlUtil.GetParameter("@Dispalyname", SqlDbType.VarChar, 200, Dispalyname),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@FromAutoReportMailTime", SqlDbType.DateTime, FromAutoReportMailTime),
                SqlUtil.GetParameter("@ToAutoReportMailTime", SqlDbType.DateTime, ToAutoReportMailTime),
                SqlUtil.GetParameter("@ReportingTypeID", SqlDbType.Int, ReportingTypeID),
                SqlUtil.GetParameter("@Day", SqlDbType.VarChar, 50, Day),
                SqlUtil.GetParameter("@Date", SqlDbType.VarChar, 50, Date),
                SqlUtil.GetParameter("@Count", SqlDbType.Int, Count),
                SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.Int, Tagfield2),
                SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall)))
            {
                try
                {
                    // execute the command and return the results
                    conn.Open();
                    sqlCmd.CommandTimeout = cmdTimeout;
                    // Whatever single value the procedure selects first is what the caller gets
                    // back.
                    object result = sqlCmd.ExecuteScalar();
                    if (result != null)
                    {
                        // Convert.ToString turns DBNull.Value into an empty string, so a NULL
                        // column yields that rather than RecordNotFound.
                        retVal = Convert.ToString(result);
                    }
                    else
                    {
                        // Only an empty result set reaches this branch.
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                    
                }
                catch (SqlException sqlex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);

                    // No out parameters exist here, so the error is visible only through this
                    // message and the log.
                    retVal = SqlUtil.GetMessageXML(sqlex.Number);
                    
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }


            return retVal;
        }

        /// <summary>
        /// Creates a template and reports the new ID through ReportMaillistTemplateID, taken from
        /// the scalar the procedure returns.
        /// </summary>
        internal string InsertReportMaillistTemplate(string Name, string Dispalyname, bool IsActive, DateTime AutoReportMailTime, int ReportingTypeID, string Day, string Date, int Count,
			int SequenceNo, string Tagfield, string Tagfield1, int Tagfield2, int CreatedBy, out bool Success, out int ReportMaillistTemplateID)
        {

            string retVal = "";

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            // set up the command object used to execute the batch.
            using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(conn, "usp_sch_reportmaillisttemplate_insert",
                SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 200, Name),
                SqlUtil.GetParameter("@Dispalyname", SqlDbType.VarChar, 200, Dispalyname),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@AutoReportMailTime", SqlDbType.DateTime, AutoReportMailTime),
                SqlUtil.GetParameter("@ReportingTypeID", SqlDbType.TinyInt, ReportingTypeID),
                SqlUtil.GetParameter("@Day", SqlDbType.VarChar, 50, Day),
                SqlUtil.GetParameter("@Date", SqlDbType.VarChar, 50, Date),
                SqlUtil.GetParameter("@Count", SqlDbType.Int, Count),
                SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.Int, Tagfield2),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
            {
                try
                {
                    conn.Open();
                    sqlCmd.CommandTimeout = cmdTimeout;
                    // The scalar is expected to be the new template's key, since it becomes the
                    // out ID below.
                    object result = sqlCmd.ExecuteScalar();
                    if (result != null)
                    {
                        // Convert.ToInt32 matches the int out parameter. A value outside the Int32
                        // range throws OverflowException, which the general catch reports as
                        // UnExpectedError with ID -1 and Success false, even though the row
                        // exists.
                        ReportMaillistTemplateID = Convert.ToInt32(result);
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ReportMaillistTemplateID);
                    }
                    else
                    {
                        // -1 marks the absence of an ID on this path and on both error paths, so
                        // callers should check for it before using the ID.
                        ReportMaillistTemplateID = -1;
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    // Success stays true even when the ID is -1 because the procedure returned no
                    // row.
                    Success = true;

                }
                catch (SqlException sqlex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                    // The out ID must be assigned here because the exception may occur before or
                    // after it was set in the try.
                    ReportMaillistTemplateID = -1;
                    retVal = SqlUtil.GetMessageXML(sqlex.Number);
                    
                }
                catch (Exception ex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    ReportMaillistTemplateID = -1;
                    // An InvalidCastException from converting DBNull.Value also ends here.
                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }


            return retVal;
        }

        /// <summary>
        /// Updates one template by ID. TemplateID echoes the input ID when the procedure returns a
        /// non-null scalar, whose value is never read.
        /// </summary>
        internal string UpdateReportMaillistTemplate(int ReportMaillistTemplateID, string Name, string Dispalyname, bool IsActive, DateTime AutoReportMailTime, int ReportingTypeID, 
			string Day, string Date, int Count, int SequenceNo, string Tagfield, string Tagfield1, int Tagfield2, int CreatedBy, out bool Success, out int TemplateID)
        {

            string retVal = "";

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            // set up the command object used to execute the batch.
            using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(conn, "usp_sch_reportmaillisttemplate_update",
                SqlUtil.GetParameter("@ReportMaillistTemplateID", SqlDbType.Int, ReportMaillistTemplateID),
                SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 200, Name),
                SqlUtil.GetParameter("@Dispalyname", SqlDbType.VarChar, 200, Dispalyname),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@AutoReportMailTime", SqlDbType.DateTime, AutoReportMailTime),
                SqlUtil.GetParameter("@ReportingTypeID", SqlDbType.TinyInt, ReportingTypeID),
                SqlUtil.GetParameter("@Day", SqlDbType.VarChar, 50, Day),
                SqlUtil.GetParameter("@Date", SqlDbType.VarChar, 50, Date),
                SqlUtil.GetParameter("@Count", SqlDbType.Int, Count),
                SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.Int, Tagfield2),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
            {
                try
                {
                    conn.Open();
                    sqlCmd.CommandTimeout = cmdTimeout;
                    object result = sqlCmd.ExecuteScalar();
                    if (result != null)
                    {
                        // Example: updating template 12 with any non-null scalar gives TemplateID
                        // 12 and UpdateSuccessful with 12.
                        TemplateID = ReportMaillistTemplateID;
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, TemplateID);
                    }
                    else
                    {
                        // -1 tells the caller that no row confirmed the update, even though
                        // Success is still true.
                        TemplateID = -1;
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    Success = true;

                }
                catch (SqlException sqlex)
                {
                    // Both catches reset TemplateID to -1 before setting Success and logging,
                    // keeping the out values consistent with the failure.
                    TemplateID = -1;
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);

                    retVal = SqlUtil.GetMessageXML(sqlex.Number);
                    
                }
                catch (Exception ex)
                {
                    TemplateID = -1;
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }


            return retVal;
        }

        /// <summary>
        /// The long ID is bound as SqlDbType.Int, so it must lie within the Int32 range.
        /// </summary>
        internal string DeleteReportMaillistTemplate(long ReportMaillistTemplateID, out bool Success)
        {
            string retVal = "";

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            // set up the command object used to execute the batch.
            using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(conn, "usp_sch_reportmaillisttemplate_delete",
                SqlUtil.GetParameter("@ReportMaillistTemplateID", SqlDbType.Int, ReportMaillistTemplateID)))
            {
                try
                {
                    conn.Open();
                    sqlCmd.CommandTimeout = cmdTimeout;
                    // As in the other deletes, only the presence of a scalar is tested.
                    object result = sqlCmd.ExecuteScalar();
                    if (result != null)
                    {
                        // The message echoes the requested ID as the long value passed in.
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful, ReportMaillistTemplateID);
                    }
                    else
                    {
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    // Success is true for both branches above; only the message distinguishes a
                    // confirmed delete from NullReturned.
                    Success = true;

                }

                catch (SqlException sqlex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);

                    retVal = SqlUtil.GetMessageXML(sqlex.Number);
                    
                }
                catch (Exception ex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    
                }
                finally
                {
                    // Closes the connection whether the delete succeeded or either catch ran.
                    SqlUtil.CloseConnection(conn);
                }
            }


            return retVal;
        }

        #endregion

    }
}
