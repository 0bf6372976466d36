/*
 * Runs the timetable database operations for venues, venue types, activity types and activities,
 * where each method makes one stored-procedure call and returns its outcome as a string. Every
 * method follows the same path: it opens its own connection from ConnectionString, binds its
 * arguments as parameters, applies cmdTimeout and reads one scalar with ExecuteScalar. The scalar
 * is then returned as-is, or swapped for message XML built by SqlUtil.GetMessageXML. Failures are
 * logged and converted to message XML instead of being thrown, so callers get a string on every
 * path. The methods share no state beyond the connection string and timeout, and need no call
 * order between them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Reflection;


namespace School.API.DataAccess
{
    /// <summary>
    /// Class to handle all Time Table database operations in to Venue, Faculty.
    /// </summary>
    internal partial class TimeTableDalc : BaseDalc
    {
        #region Venue

        /// <summary>
        /// Updates the Venue Name for the given Venue ID.
        /// </summary>
        /// <param name="VenueID"></param>
        /// <param name="VenueTypeID"></param>
        /// <param name="VenueName"></param>
        /// <param name="IsActive"></param>
        /// <returns></returns>
        internal string UpdateVenues(int VenueID, int VenueTypeID, string VenueName, bool IsActive)
        {
            // Every path below overwrites this value. An empty result can still come back when the
            // procedure yields a database null, because DBNull.ToString() is empty.
            string strReturn = "";           
            // Each call gets its own connection and disposes of it when the using block ends, so
            // nothing is shared between calls or threads through this method.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Binds the venue ID, its type ID, the name (varchar, size 50) and the active
                // flag. The procedure reports its outcome through a single scalar value.
                using (SqlCommand cmdSelect = SqlUtil.GetSpCommand(conn, "usp_sch_tt_venue_update",
                    SqlUtil.GetParameter("VenueID", SqlDbType.Int, VenueID),
                    SqlUtil.GetParameter("VenueTypeID", SqlDbType.Int, VenueTypeID),
                    SqlUtil.GetParameter("VenueName", SqlDbType.VarChar, 50, VenueName),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive )))
                {
                    // Opening the connection sits inside the try as well as executing, so a
                    // connection failure also becomes a message rather than escaping to the
                    // caller.
                    try
                    {
                        conn.Open();
                        // The timeout must be set before execution, because ExecuteScalar uses
                        // whatever value the command holds at that moment.
                        cmdSelect.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns the first column of the first row and ignores
                        // everything else. It returns null only when the procedure produces no
                        // rows.
                        object obj = cmdSelect.ExecuteScalar();
                        if (obj != null)
                        {
                            // A scalar whose text is exactly "1" counts as success, so an int 1
                            // becomes "1" and yields UpdateSuccessful. Any other value, such as 0
                            // or a message text from the procedure, is passed back in its string
                            // form unchanged.
                            if (obj.ToString() == "1")
                            {
                                strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            }
                            else
                            {
                                strReturn = obj.ToString();
                            }
                        }
                        else
                        {
                            // Reached only when the procedure returned no row at all.
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // The log line records a sortable timestamp (the "s" format), the class
                        // and method names read through reflection, and the exception message. The
                        // exception itself is not rethrown.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        // A database error becomes message XML keyed by the SQL Server error
                        // number, so the caller sees a message specific to that number.
                        strReturn = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        // Any non-SQL exception maps to the single generic UnExpectedError
                        // message, whatever its cause.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on every path, including after a caught exception, and does so
                        // before the using blocks dispose of the command and the connection.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strReturn;
        }
        #endregion

        #region VenueTypes


        /// <summary>
        /// Gets all the data based on the given VenueType ID, VenueType name, IsActive status .
        /// </summary>
        /// <param name="VenueTypeID"></param>
        /// <param name="VenueType"></param>
        /// <param name="IsActive"></param>
        /// <returns></returns>
        internal string GetVenueTypes(int VenueTypeID, string VenueType, bool IsActive, bool ShowAllActive)
        {
            string strReturn = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // All four filters are sent on every call. Which combination narrows the result,
                // and how ShowAllActive relates to IsActive, is decided by the procedure and not
                // by this code.
                using (SqlCommand cmdSelect = SqlUtil.GetSpCommand(conn, "usp_sch_tt_venuetype_select",
                     SqlUtil.GetParameter("@VenueTypeID", SqlDbType.Int, VenueTypeID ),
                     SqlUtil.GetParameter("@VenueType", SqlDbType.VarChar, 50, VenueType ),
                     SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive ),
                     SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive)))
                {
                    try
                    {
                        conn.Open();
                        cmdSelect.CommandTimeout = cmdTimeout;
                        // The whole result is read from the first cell and returned verbatim as
                        // text, with no parsing here.
                        object obj = cmdSelect.ExecuteScalar();
                        if (obj != null)
                        {
                            // Convert.ToString turns a database null into an empty string, so a
                            // row holding NULL yields "" rather than RecordNotFound.
                            strReturn = Convert.ToString(obj);
                        }
                        else
                        {
                            // Only a result with no rows reaches this branch, where it becomes the
                            // RecordNotFound message.
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Uses the same error mapping as the update methods: SQL errors by their
                        // number, everything else as UnExpectedError.
                        strReturn = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strReturn;
        }

        /// <summary>
        /// Inserts the given Venue Types data like VenueType, IsActive, .
        /// ID retruns the inserted VenueType Id
        /// </summary>
        /// <param name="VenueType"></param>
        /// <param name="IsActive"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        internal string InsertVenueTypes(string VenueType, bool IsActive, out int ID)
        {
            string strReturn = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Only the name (varchar, size 50) and the active flag are sent. The code then
                // reads the scalar that comes back as the new record's ID.
                using (SqlCommand cmdInsert = SqlUtil.GetSpCommand(conn, "usp_sch_tt_venuetype_insert",
                    SqlUtil.GetParameter("@VenueType", SqlDbType.VarChar, 50, VenueType),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive )))
                {
                    try
                    {
                        conn.Open();
                        cmdInsert.CommandTimeout = cmdTimeout;
                        object obj = cmdInsert.ExecuteScalar();
                        if (obj != null)
                        {
                            // Convert.ToInt32 accepts numeric values or numeric text: a scalar of
                            // 42 sets ID to 42, and the success message is built with 42. A
                            // database null or non-numeric text throws here instead and lands in
                            // the general catch, which gives UnExpectedError with ID -1.
                            ID = Convert.ToInt32(obj);
                            strReturn = (SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID));
                        }
                        else
                        {
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // ID is an out parameter, so the compiler requires every path to
                            // assign it. -1 is the value callers receive whenever no ID was read,
                            // both here and in both catch blocks.
                            ID = -1;

                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(ex.Number);
                        // Set after the log call so the out parameter is assigned before the
                        // method returns through finally.
                        ID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        ID = -1;
                    }
                    finally
                    {
                        // Closes the connection whether the insert succeeded, returned nothing or
                        // threw.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strReturn;
        }

        /// <summary>
        /// Updates the VenueType Name for the given Venue Type ID.
        /// </summary>
        /// <param name="VenueTypeID"></param>
        /// <param name="IsActive"></param>
        /// <param name="VenueType"></param>
        /// <returns></returns>
        internal string UpdateVenueTypes(int VenueTypeID, bool IsActive, string VenueType)
        {
            string strReturn = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Unlike UpdateActivityTypes, this method's signature takes IsActive before the
                // name, so callers passing arguments by position must not mix up the two orders.
                using (SqlCommand cmdSelect = SqlUtil.GetSpCommand(conn, "usp_sch_tt_venuetype_update",
                    SqlUtil.GetParameter("VenueTypeID", SqlDbType.Int, VenueTypeID),
                    SqlUtil.GetParameter("VenueType", SqlDbType.VarChar, 50, VenueType),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive )))
                {
                    try
                    {
                        conn.Open();
                        cmdSelect.CommandTimeout = cmdTimeout;
                        object obj = cmdSelect.ExecuteScalar();
                        if (obj != null)
                        {
                            // Same success rule as UpdateVenues: only the text "1" becomes
                            // UpdateSuccessful.
                            if (obj.ToString() == "1")
                            {
                                strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            }
                            else
                            {
                                // Any other scalar is returned as-is, so whatever the procedure
                                // reports reaches the caller unchanged.
                                strReturn = obj.ToString();
                            }
                        }
                        else
                        {
                            // No row came back, so NullReturned is used here, where the select
                            // methods use RecordNotFound instead.
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strReturn;
        }
        #endregion

        #region Activity

        #region ActivityTypes

        /// <summary>
        /// Gets the Activity type records base on the given parameters.
        /// </summary>
        /// <param name="ActivityTypeID"></param>
        /// <param name="ActivityType"></param>
        /// <param name="IsActive"></param>
        /// <param name="ShowAllActive"></param>
        /// <returns></returns>
        internal string GetActivityTypes(int ActivityTypeID, string ActivityType, bool IsActive, bool ShowAllActive)
        {
            string strReturn = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // ActivityType is bound here with size -1, whereas the insert and update for
                // activity types pass 50. The other three filters are always sent.
                using (SqlCommand cmdSelect = SqlUtil.GetSpCommand(conn, "usp_sch_tt_activitytype_select",
                     SqlUtil.GetParameter("@ActivityTypeID", SqlDbType.Int, ActivityTypeID ),
                     SqlUtil.GetParameter("@ActivityType", SqlDbType.VarChar,-1, ActivityType),
                     SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive ),
                     SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive )))
                {
                    try
                    {
                        conn.Open();
                        cmdSelect.CommandTimeout = cmdTimeout;
                        // The first cell of the first row is taken as the complete result.
                        object obj = cmdSelect.ExecuteScalar();
                        if (obj != null)
                        {
                            // A database null in that cell becomes an empty string instead of the
                            // RecordNotFound message.
                            strReturn = Convert.ToString(obj);
                        }
                        else
                        {
                            // An empty result set is the only case reported as RecordNotFound.
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL error number picks which message XML the caller receives.
                        strReturn = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strReturn;
        }


        /// <summary>
        /// InsertActivityTypes
        /// </summary>
        /// <param name="ActivityType"></param>
        /// <param name="IsActive"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        internal string InsertActivityTypes(string ActivityType, bool IsActive, out int ID)
        {
            string strReturn = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Mirrors InsertVenueTypes: the name goes as varchar size 50 together with the
                // active flag, and the scalar is read back as the new ID.
                using (SqlCommand cmdInsert = SqlUtil.GetSpCommand(conn, "usp_sch_tt_activitytype_insert",
                    SqlUtil.GetParameter("@ActivityType", SqlDbType.VarChar, 50, ActivityType),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive )))
                {
                    try
                    {
                        conn.Open();
                        cmdInsert.CommandTimeout = cmdTimeout;
                        object obj = cmdInsert.ExecuteScalar();
                        if (obj != null)
                        {
                            // For example, a returned scalar of 7 gives ID 7 and an
                            // InsertSuccessful message carrying 7. A scalar that cannot convert
                            // throws and is handled by the general catch with ID -1.
                            ID = Convert.ToInt32(obj);
                            strReturn = (SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID));
                        }
                        else
                        {
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // Both this branch and the catch blocks assign -1, which satisfies the
                            // out-parameter rule on every path.
                            ID = -1;

                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(ex.Number);
                        // Keeps ID at -1 on a database error so callers can tell no ID was
                        // obtained.
                        ID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        // An unexpected failure, including a failed integer conversion above, also
                        // leaves ID at -1.
                        ID = -1;
                    }
                    finally
                    {
                        // The connection is released on every outcome before the method returns.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strReturn;
        }


        /// <summary>
        /// Updates the ActivityType Name for the given Activity Type ID.
        /// </summary>
        /// <param name="ActivityTypeID"></param>
        /// <param name="IsActive"></param>
        /// <param name="ActivityType"></param>
        /// <returns></returns>
        internal string UpdateActivityTypes(int ActivityTypeID, string ActivityType, bool IsActive)
        {
            string strReturn = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Parameters are bound in the order ID, name (varchar, size 50), flag, matching
                // this method's own signature order.
                using (SqlCommand cmdSelect = SqlUtil.GetSpCommand(conn, "usp_sch_tt_activitytype_update",
                    SqlUtil.GetParameter("@ActivityTypeID", SqlDbType.Int, ActivityTypeID),
                    SqlUtil.GetParameter("@ActivityType", SqlDbType.VarChar, 50, ActivityType),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive )))
                {
                    try
                    {
                        conn.Open();
                        cmdSelect.CommandTimeout = cmdTimeout;
                        object obj = cmdSelect.ExecuteScalar();
                        if (obj != null)
                        {
                            // A scalar reading "1" means success; anything else is returned as its
                            // raw text for the caller to interpret.
                            if (obj.ToString() == "1")
                            {
                                strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            }
                            else
                            {
                                strReturn = obj.ToString();
                            }
                        }
                        else
                        {
                            // Used when the procedure returned no row at all.
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Database errors are reported by number, the same as for the other update
                        // methods.
                        strReturn = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strReturn;
        }

        #endregion

        #region Activity

        /// <summary>
        /// Gets the Activity records base on the given parameters.
        /// </summary>
        /// <param name="ActivityID"></param>
        /// <param name="ActivityTypeID"></param>
        /// <param name="BoardclassdivisionID"></param>
        /// <param name="ActivityName"></param>
        /// <param name="DivisionsubjectID"></param>
        /// <param name="StartDate"></param>
        /// <param name="EndDate"></param>
        /// <param name="SlottypeID"></param>
        /// <param name="RequiredSlots"></param>
        /// <param name="FrequencyTypeID"></param>
        /// <param name="FrequencyCount"></param>
        /// <param name="Sequence"></param>
        /// <returns></returns>
        internal string GetActivity(int ActivityID, string ActivityName, int BoardclassdivisionID, int DivisionsubjectID, int ActivityTypeID,
            DateTime StartDate, DateTime EndDate, int SlottypeID, int RequiredSlots, int FrequencyTypeID,
            int FrequencyCount, int Sequence)
        {
            string strReturn = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // The procedure name is written in square brackets, which SQL Server accepts as
                // identifier quoting. All twelve filters are sent on every call, so how each one
                // narrows the result is decided by the procedure.
                using (SqlCommand cmdSelect = SqlUtil.GetSpCommand(conn, "[usp_sch_tt_activity_select]",
                    SqlUtil.GetParameter("@ActivityID", SqlDbType.Int, ActivityID),
                    SqlUtil.GetParameter("@ActivityName", SqlDbType.VarChar, -1, ActivityName),
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                    SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.Int, DivisionsubjectID),
                    SqlUtil.GetParameter("@ActivityTypeID", SqlDbType.Int, ActivityTypeID),
                    SqlUtil.GetParameter("@StartDate", SqlDbType.DateTime, StartDate),
                    SqlUtil.GetParameter("@EndDate", SqlDbType.DateTime, EndDate),
                    SqlUtil.GetParameter("@SlottypeID", SqlDbType.Int, SlottypeID),
                    SqlUtil.GetParameter("@RequiredSlots", SqlDbType.Int, RequiredSlots),
                    SqlUtil.GetParameter("@FrequencyTypeID", SqlDbType.Int, FrequencyTypeID),
                    SqlUtil.GetParameter("@FrequencyCount", SqlDbType.Int, FrequencyCount),
                    SqlUtil.GetParameter("@Sequence", SqlDbType.Int, Sequence)))
                {
                    try
                    {
                        conn.Open();
                        cmdSelect.CommandTimeout = cmdTimeout;
                        // StartDate and EndDate go out as SqlDbType.DateTime, so values outside
                        // that type's range, such as DateTime.MinValue, fail when the command
                        // runs. They end up in one of the catch blocks instead of producing a
                        // result.
                        object obj = cmdSelect.ExecuteScalar();
                        if (obj != null)
                        {
                            // Whatever text the procedure puts in the first cell is handed back
                            // unchanged; a database null becomes "".
                            strReturn = Convert.ToString(obj);
                        }
                        else
                        {
                            // No rows means RecordNotFound, the same rule as the other select
                            // methods.
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL Server error number chooses the message XML that is returned.
                        strReturn = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        // All other exceptions collapse into UnExpectedError after being logged.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on every path so the connection is closed before disposal and
                        // before the result is returned.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strReturn;
        }

        #endregion

        #endregion
    }
}
