/*
 * Calls stored procedures for timetable data: one update for venue/board-class/division date
 * slots, a select, insert and update each for staff dates and for activity preferred day slots,
 * and a select for frequency types. Every method uses the same pattern. It opens its own
 * connection from the inherited ConnectionString, builds a stored-procedure command with typed
 * parameters, applies the shared cmdTimeout, and reads one value with ExecuteScalar. Selects hand
 * that value back as text, inserts turn it into a new ID, and updates only check that something
 * came back. Failures inside the try are logged and replaced by a message string from
 * SqlUtil.GetMessageXML, so callers must inspect the returned string and the out value rather than
 * expect an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class TimeTableDalc : BaseDalc
    {
        #region OLD
        #region VENUESBGDATESLOT

        /// <summary>
        /// Updates one venue date-slot row and reports the outcome twice: as a message string in
        /// the return value and as UpdateID, which is 1 when the procedure returned any non-null
        /// value and -1 on a null result or any caught exception. The scalar's actual value is
        /// never read, so a returned 0 still yields UpdateID = 1.
        /// </summary>
        internal string UpdateVenueBGDDate(int VenueBGDDateSlotID, int VenueID, int SlotID, DateTime Date, int BoardclassID, int DivisionID, bool IsActive, out int UpdateID)
        {
            // Starts empty and is overwritten on every branch inside the try, so a normal return
            // always carries a message produced by SqlUtil.
            string result = "";
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_tt_venuebgddateslot_update"
                                                                                       , SqlUtil.GetParameter("@VenueBGDDateSlotID", SqlDbType.Int, VenueBGDDateSlotID)
                                                                                       , SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID)
                                                                                       , SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID)
                                                                                       , SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date)
                                                                                       , SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID)
                                                                                       , SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID)
                                                                                       , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                                                                       ))
            {
                try
                {
                    // The command timeout is set after opening but before ExecuteScalar, which is
                    // the only point where it takes effect; moving it after the execute would
                    // leave the default timeout in force.
                    connection.Open();
                    command.CommandTimeout = cmdTimeout;
                    // ExecuteScalar returns the first column of the first row, or null when the
                    // procedure produces no rows; that null is the only case treated as a failure
                    // below.
                    var obj = command.ExecuteScalar();
                    if (obj != null)
                    {
                        // A database NULL in the first column arrives as DBNull.Value, which is
                        // not null, so it still takes this success branch.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        UpdateID = 1;
                    }
                    else
                    {
                        // -1 is the failure marker used by every update and insert here, so
                        // callers can test the out value without parsing the message.
                        UpdateID = -1;
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                }
                catch (SqlException sqlException)
                {
                    UpdateID = -1;
                    // The {0:s} specifier writes the time in sortable form, e.g.
                    // 2020-01-31T14:05:00, and the reflection calls add the class and method names
                    // so each log line identifies its source.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message);
                    // The server error number, not the text, selects the message returned to the
                    // caller, so different SQL errors can map to different user-facing messages.
                    result = SqlUtil.GetMessageXML(sqlException.Number);

                }
                catch (Exception ex)
                {
                    // Any non-SQL failure, such as a connection that cannot be opened, lands here
                    // and collapses to the generic unexpected-error message.
                    UpdateID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closes the connection explicitly even though the using block will also
                    // dispose it, so the connection is released on success and on every caught
                    // failure.
                    SqlUtil.CloseConnection(connection);
                }
            }

            // The return value is the only place the caller learns whether the failure was a null
            // result, a SQL error or something else; UpdateID alone only distinguishes success
            // from failure.
            return result;
        }

        #endregion
        #region StaffDate

        /// <summary>
        /// Reads staff date records filtered by id, admission, slot, date range and active flags,
        /// and returns whatever single value the procedure yields as a string. How zero ids or the
        /// two boolean flags widen or narrow the filter is decided inside the procedure, not here.
        /// </summary>
        internal string GetStaffDates(int StaffDateID, int AdmissionID, int SlotID, DateTime FromDate, DateTime ToDate, bool IsActive, bool ShowAllActive)
        {
            string result = "";

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_tt_staffdate_select",
                                                                                       SqlUtil.GetParameter("@StaffDateID", SqlDbType.Int, StaffDateID),
                                                                                       SqlUtil.GetParameter("@AdmissionID", SqlDbType.Int, AdmissionID),
                                                                                       SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                                                                                       SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                                                                                       SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID),
                                                                                       SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                                                                       SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive)
                                                                                       ))
            {
                try
                {
                    connection.Open();
                    command.CommandTimeout = cmdTimeout;
                    // Only the first column of the first row is read, so the procedure must pack
                    // its whole result set into that one value for callers to receive it.
                    var obj = command.ExecuteScalar();
                    if (obj != null)
                    {
                        // Convert.ToString passes the procedure's output through unchanged; a
                        // database NULL here becomes an empty result rather than the not-found
                        // message.
                        result = Convert.ToString(obj);
                    }
                    else
                    {
                        // No row at all is reported as not found rather than as an error, so an
                        // empty filter result and a failed query return different messages.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException sqlException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message);
                    result = SqlUtil.GetMessageXML(sqlException.Number);

                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(connection);
                }
            }
            return result;
        }

        /// <summary>
        /// Inserts a staff date and reports the new key through ID. For example, a scalar of 42
        /// gives ID = 42 and an insert-successful message built with 42; a null scalar or any
        /// caught exception gives ID = -1.
        /// </summary>
        internal string InsertStaffDates(int AdmissionID, int SlotID, DateTime Date, bool IsActive, out int ID)
        {
            string result = "";

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand command = SqlUtil.GetSpCommand(connection, "[usp_sch_tt_staffdate_insert]",
                                                                                       SqlUtil.GetParameter("@AdmissionID", SqlDbType.Int, AdmissionID),
                                                                                       SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date),
                                                                                       SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID),
                                                                                       SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                                                                       ))
            {
                try
                {
                    connection.Open();
                    command.CommandTimeout = cmdTimeout;
                    // The procedure is expected to return the new row's key as its first value;
                    // that value is the only source of ID.
                    var obj = command.ExecuteScalar();
                    if (obj != null)
                    {
                        // If the first column is a database NULL or not numeric, Convert.ToInt32
                        // throws, the general catch below handles it, and ID ends up -1 with the
                        // unexpected-error message.
                        ID = Convert.ToInt32(obj);
                        // The new key is passed into the message so callers reading only the
                        // returned string can still recover it.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                    }
                    else
                    {
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        ID = -1;
                    }
                }
                catch (SqlException sqlException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message);
                    result = SqlUtil.GetMessageXML(sqlException.Number);
                    // ID must be assigned on every path that returns normally because it is an out
                    // parameter, which is why each catch sets it.
                    ID = -1;

                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    ID = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(connection);
                }
            }
            return result;
        }

        /// <summary>
        /// Updates a staff date row identified by StaffDateID; UpdateID is 1 when the procedure
        /// returns any non-null value and -1 otherwise, and the returned string explains which case
        /// occurred.
        /// </summary>
        internal string UpdateStaffDates(int StaffDateID, int AdmissionID, int SlotID, DateTime Date, bool IsActive, out int UpdateID)
        {
            string result = "";

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand command = SqlUtil.GetSpCommand(connection, "[usp_sch_tt_staffdate_update]",
                                                                                       SqlUtil.GetParameter("@StaffDateID", SqlDbType.Int, StaffDateID),
                                                                                       SqlUtil.GetParameter("@AdmissionID", SqlDbType.Int, AdmissionID),
                                                                                       SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date),
                                                                                       SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID),
                                                                                       SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                                                                       ))
            {
                try
                {
                    connection.Open();
                    command.CommandTimeout = cmdTimeout;
                    // Success depends only on the procedure returning a row; whether any row was
                    // actually changed is left for the procedure to express, since its value is
                    // ignored here.
                    var obj = command.ExecuteScalar();
                    if (obj != null)
                    {
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        UpdateID = 1;
                    }
                    else
                    {
                        UpdateID = -1;
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                }
                catch (SqlException sqlException)
                {
                    UpdateID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message);
                    result = SqlUtil.GetMessageXML(sqlException.Number);
                }
                catch (Exception ex)
                {
                    UpdateID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(connection);
                }
            }
            return result;
        }

        #endregion
        #region ActivityPreferredSlots

        /// <summary>
        /// Looks up activity preferred day slots by any combination of row id, activity,
        /// board-class division, day and slot, returning the procedure's single value as text or
        /// the not-found message when it returns no row.
        /// </summary>
        internal string GetActivityPreferredSlots(int ActivitypreferredDaySlotID, int ActivityID, int BoardclassdivisionID, int DayID, int SlotID)
        {
            string result = "";

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand command = SqlUtil.GetSpCommand(connection, "[usp_sch_tt_ActivitypreferredDaySlot_select]",
                                                                                       SqlUtil.GetParameter("@ActivitypreferredDaySlotID", SqlDbType.Int, ActivitypreferredDaySlotID),
                                                                                       SqlUtil.GetParameter("@ActivityID", SqlDbType.Int, ActivityID),
                                                                                       SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                                                                                       SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID),
                                                                                       SqlUtil.GetParameter("@DayID", SqlDbType.Int, DayID)
                                                                                       ))
            {
                try
                {
                    connection.Open();
                    command.CommandTimeout = cmdTimeout;
                    var obj = command.ExecuteScalar();
                    if (obj != null)
                    {
                        // The result is returned as-is, so its shape is defined entirely by the
                        // stored procedure.
                        result = Convert.ToString(obj);
                    }
                    else
                    {
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException sqlException)
                {
                    // SQL failures are logged with the method name and converted using the server
                    // error number, matching the other methods so callers can handle all of them
                    // the same way.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message);
                    result = SqlUtil.GetMessageXML(sqlException.Number);

                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(connection);
                }
            }
            return result;
        }

        /// <summary>
        /// Inserts an activity preferred day slot and exposes the generated key through ID, with -1
        /// meaning no key was obtained. The board-class division filter used by the select is not
        /// sent here.
        /// </summary>
        internal string InsertActivityPreferredSlots(int ActivityID, int SlotID, int DayID, bool IsActive, out int ID)
        {
            string result = "";

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand command = SqlUtil.GetSpCommand(connection, "[usp_sch_tt_activitypreferredDaySlot_insert]",
                                                                                       SqlUtil.GetParameter("@ActivityID", SqlDbType.Int, ActivityID),
                                                                                       SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID),
                                                                                       SqlUtil.GetParameter("@DayID", SqlDbType.Int, DayID),
                                                                                       SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                                                                       ))
            {
                try
                {
                    connection.Open();
                    command.CommandTimeout = cmdTimeout;
                    // A null result means the procedure produced no row, which is treated as a
                    // failed insert rather than an error.
                    var obj = command.ExecuteScalar();
                    if (obj != null)
                    {
                        // For example, a scalar of 7 sets ID = 7 and embeds 7 in the success
                        // message; a non-numeric value throws and ends in the generic catch with
                        // ID = -1.
                        ID = Convert.ToInt32(obj);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                    }
                    else
                    {
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        ID = -1;
                    }
                }
                catch (SqlException sqlException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message);
                    result = SqlUtil.GetMessageXML(sqlException.Number);
                    ID = -1;

                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    ID = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(connection);
                }
            }
            return result;
        }

        /// <summary>
        /// Updates an activity preferred day slot row; UpdateID follows the same 1 or -1 convention
        /// as the other updates, and the returned string carries the detailed outcome.
        /// </summary>
        internal string UpdateActivityPreferredSlots(int ActivitypreferredDaySlotID, int ActivityID, int SlotID, int DayID, bool IsActive, out int UpdateID)
        {
            string result = "";

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand command = SqlUtil.GetSpCommand(connection, "[usp_sch_tt_activitypreferredDaySlot_update]",
                                                                                       SqlUtil.GetParameter("@ActivitypreferredDaySlotID", SqlDbType.Int, ActivitypreferredDaySlotID),
                                                                                       SqlUtil.GetParameter("@ActivityID", SqlDbType.Int, ActivityID),
                                                                                       SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID),
                                                                                       SqlUtil.GetParameter("@DayID", SqlDbType.Int, DayID),
                                                                                       SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                                                                       ))
            {
                try
                {
                    connection.Open();
                    command.CommandTimeout = cmdTimeout;
                    var obj = command.ExecuteScalar();
                    if (obj != null)
                    {
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        // 1 is a fixed success flag, not a row count or key, so callers should not
                        // read it as the updated record's id.
                        UpdateID = 1;
                    }
                    else
                    {
                        UpdateID = -1;
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                }
                catch (SqlException sqlException)
                {
                    // The failure flag is set before logging so that even if logging throws, the
                    // out value already reflects failure.
                    UpdateID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message);
                    result = SqlUtil.GetMessageXML(sqlException.Number);
                }
                catch (Exception ex)
                {
                    UpdateID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(connection);
                }
            }
            return result;
        }
        #endregion

        #region frequency type

        /// <summary>
        /// Reads frequency types by id or by name and returns the procedure's single value as a
        /// string, or the not-found message when no row comes back.
        /// </summary>
        internal string GetFrequencytypes(int FrequencyTypeID, string FrequencyType)
        {
            string result = "";

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand command = SqlUtil.GetSpCommand(connection, "[usp_sch_tt_frequencytype_select]",
                                                                                       SqlUtil.GetParameter("@FrequencyTypeID", SqlDbType.Int, FrequencyTypeID),
                                                                                        SqlUtil.GetParameter("@FrequencyType", SqlDbType.VarChar, 50, FrequencyType)
                                                                                       ))
            {
                try
                {
                    connection.Open();
                    command.CommandTimeout = cmdTimeout;
                    var obj = command.ExecuteScalar();
                    if (obj != null)
                    {
                        // Same pass-through as the other selects: the caller receives exactly what
                        // the procedure put in its first column.
                        result = Convert.ToString(obj);
                    }
                    else
                    {
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException sqlException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message);
                    result = SqlUtil.GetMessageXML(sqlException.Number);

                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(connection);
                }
            }
            // Callers receive either data or a message string through the same return value and
            // must tell them apart by content.
            return result;
        }

        #endregion
        #endregion
    }
}
