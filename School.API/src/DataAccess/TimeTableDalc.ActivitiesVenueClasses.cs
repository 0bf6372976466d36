/*
 * Data-access methods for timetable activities, venue BGD records and venue BGD date slots, each
 * calling one stored procedure and turning its single scalar reply into a string for the caller.
 * Every method follows the same sequence: get a connection from BaseDalc.ConnectionString, build a
 * stored procedure command with typed parameters, open the connection, apply cmdTimeout, run
 * ExecuteScalar, and map the outcome to message XML through SqlUtil.GetMessageXML. Exceptions
 * raised while opening or executing are logged and turned into result strings, not rethrown, so
 * callers must inspect the returned string and, for inserts and UpdateVenueBGD, the out value,
 * which is -1 on failure. The methods share no state beyond the connection string and cmdTimeout,
 * so they can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class TimeTableDalc : BaseDalc
    {
        #region Activity - Dalc Methods

        /// <summary>
        /// Sends all activity fields to usp_sch_tt_activity_insert and treats the procedure's
        /// scalar reply as the new activity's ID. On success ID receives that number and the result
        /// is an InsertSuccessful message built with it. A null reply or any exception caught
        /// inside the try sets ID to -1. Every branch assigns ID, which the out parameter requires.
        /// </summary>
        internal string InsertActivity(string ActivityName, int DivisionsubjectID, int ActivityTypeID, DateTime StartDate, DateTime EndDate, int SlottypeID, int RequiredSlots, int FrequencyTypeID, int FrequencyCount, int Sequence, int MaxSlotPerDay, Boolean IsContinuous, int MaxContinuosSlots, out int ID)
        {
            String Result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // A VarChar size of -1 maps to varchar(max) in SqlClient, so ActivityName is not
                // truncated on the client side. MaxSlotPerDay and MaxContinuosSlots are sent as
                // TinyInt, so the caller's int values must fit its 0 to 255 range.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "[usp_sch_tt_activity_insert]",
                                             SqlUtil.GetParameter("@ActivityName", SqlDbType.VarChar, -1, ActivityName),
                                             SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.Int, DivisionsubjectID),
                                             SqlUtil.GetParameter("@ActivityTypeID", SqlDbType.Int, ActivityTypeID),
                                             SqlUtil.GetParameter("@StartDate", SqlDbType.DateTime, StartDate),
                                             SqlUtil.GetParameter("@EndDate", SqlDbType.DateTime, EndDate),
                                             SqlUtil.GetParameter("@SlottypeID", SqlDbType.Int, SlottypeID),
                                             SqlUtil.GetParameter("@RequiredSlots", SqlDbType.Int, RequiredSlots),
                                             SqlUtil.GetParameter("@FrequencyTypeID", SqlDbType.Int, FrequencyTypeID),
                                             SqlUtil.GetParameter("@FrequencyCount", SqlDbType.Int, FrequencyCount),
                                             SqlUtil.GetParameter("@Sequence", SqlDbType.Int, Sequence),
                                             SqlUtil.GetParameter("@MaxSlotPerDay", SqlDbType.TinyInt, MaxSlotPerDay),
                                             SqlUtil.GetParameter("@isContinuous", SqlDbType.Bit, IsContinuous),
                                             SqlUtil.GetParameter("@MaxContinuosSlots", SqlDbType.TinyInt, MaxContinuosSlots)))
                {
                    try
                    {
                        conn.Open();
                        // The timeout only has to be in place before ExecuteScalar runs. Setting
                        // it after Open has the same effect as setting it before.
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns the first column of the first row, or null when
                        // the procedure returns no rows. A row whose first column is SQL NULL
                        // yields DBNull.Value, which is not null and so takes the success branch
                        // below.
                        Object Value = cmd.ExecuteScalar();
                        if (Value != null)
                        {
                            // If the reply is DBNull.Value, Convert.ToInt32 throws
                            // InvalidCastException. The general catch then handles it, giving
                            // UnExpectedError with ID -1.
                            ID = Convert.ToInt32(Value);
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                        }
                        else
                        {
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            ID = -1;
                        }
                    }
                    catch (SqlException SqlEx)
                    {
                        // Writes the current time in sortable "s" format, then the declaring type
                        // and method names obtained through reflection, then the server's error
                        // message.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SqlEx.Message);
                        // The reply is built from the SqlException's Number rather than a fixed
                        // enum value, so it depends on which server error was raised.
                        Result = SqlUtil.GetMessageXML(SqlEx.Number);
                        ID = -1;
                    }
                    catch (Exception Ex)
                    {
                        // Catches non-SQL failures raised inside the try, such as the cast failure
                        // described above. Exceptions thrown while building the connection or
                        // command happen before the try and are not caught here.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, Ex.Message);
                        Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        ID = -1;
                    }
                    finally
                    {
                        // CloseConnection runs on every path, including after a caught exception.
                        // The enclosing using blocks then dispose the command and the connection.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Sends the activity fields, keyed by ActivityID, to usp_sch_tt_activity_update. Only a
        /// scalar whose string form is exactly "1" counts as success. Any other non-null reply is
        /// passed back unchanged as the result. For example, a reply of 1 becomes "1" and yields
        /// UpdateSuccessful, while 0 returns the raw string "0" with no message wrapping.
        /// </summary>
        internal String UpdateActivity(int ActivityID, string ActivityName, int DivisionsubjectID, int ActivityTypeID, DateTime StartDate, DateTime EndDate, int SlottypeID, int RequiredSlots, int FrequencyTypeID, int FrequencyCount, int Sequence, int MaxSlotPerDay, Boolean IsContinuous, int MaxContinuosSlots)
        {
            String Result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "[usp_sch_tt_activity_update]",
                                             SqlUtil.GetParameter("@ActivityID", SqlDbType.Int, ActivityID),
                                             SqlUtil.GetParameter("@ActivityName", SqlDbType.VarChar, -1, ActivityName),
                                             SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.Int, DivisionsubjectID),
                                             SqlUtil.GetParameter("@ActivityTypeID", SqlDbType.Int, ActivityTypeID),
                                             SqlUtil.GetParameter("@StartDate", SqlDbType.DateTime, StartDate),
                                             SqlUtil.GetParameter("@EndDate", SqlDbType.DateTime, EndDate),
                                             SqlUtil.GetParameter("@SlottypeID", SqlDbType.Int, SlottypeID),
                                             SqlUtil.GetParameter("@RequiredSlots", SqlDbType.Int, RequiredSlots),
                                             SqlUtil.GetParameter("@FrequencyTypeID", SqlDbType.Int, FrequencyTypeID),
                                             SqlUtil.GetParameter("@FrequencyCount", SqlDbType.Int, FrequencyCount),
                                             SqlUtil.GetParameter("@Sequence", SqlDbType.Int, Sequence),
                                             SqlUtil.GetParameter("@MaxSlotPerDay", SqlDbType.TinyInt, MaxSlotPerDay),
                                             SqlUtil.GetParameter("@isContinuous", SqlDbType.Bit, IsContinuous),
                                             SqlUtil.GetParameter("@MaxContinuosSlots", SqlDbType.TinyInt, MaxContinuosSlots)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        Object Value = cmd.ExecuteScalar();
                        if (Value != null)
                        {
                            // Compares the string form, so an integer 1 and the text "1" both
                            // match. Text such as "1.0" or " 1" does not match and falls to the
                            // raw-return branch.
                            if (Value.ToString() == "1")
                            {
                                Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            }
                            else
                            {
                                // The procedure's reply reaches the caller as-is. Callers must
                                // therefore handle both message XML and whatever text or number
                                // the procedure produced.
                                Result = Value.ToString();
                            }
                        }
                        else
                        {
                            // Reached only when the procedure returned no rows.
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException SqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SqlEx.Message);
                        Result = SqlUtil.GetMessageXML(SqlEx.Number);
                    }
                    catch (Exception Ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, Ex.Message);
                        Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return Result;
        }

        #endregion

        #region Venue BGD - Dalc Methods

        /// <summary>
        /// Looks up venue BGD data through usp_sch_tt_VenueBGD_select using the six filter values,
        /// and returns the scalar reply's string form directly as the result. No rows gives a
        /// RecordNotFound message. SQL errors and other caught failures give message XML, which has
        /// the same return type as real data, so callers cannot tell them apart by type.
        /// </summary>
        internal String GetVenueBGD(int VenueBGDID , int BoardclassID , int DivisionID , int VenueID , int DayID , int SlotID)
        {
            String Result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_tt_VenueBGD_select",
                                SqlUtil.GetParameter("@VenueBGDID", SqlDbType.Int, VenueBGDID),
                                SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                                SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                                SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID),
                                SqlUtil.GetParameter("@DayID", SqlDbType.Int, DayID),
                                SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        Object Value = cmd.ExecuteScalar();
                        if (Value != null)
                        {
                            // Convert.ToString turns DBNull.Value into an empty string. A NULL
                            // first column therefore returns "" rather than RecordNotFound.
                            Result = Convert.ToString(Value);
                        }
                        else
                        {
                            // Only an empty result set, where ExecuteScalar returns null, produces
                            // RecordNotFound.
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException SqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SqlEx.Message);
                        // On a server error the caller receives message XML in place of the data
                        // string.
                        Result = SqlUtil.GetMessageXML(SqlEx.Number);
                    }
                    catch (Exception Ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, Ex.Message);
                        Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Inserts a venue BGD row through usp_sch_tt_venueBGD_insert, following the same reply
        /// rules as InsertActivity. A non-null scalar becomes ID and an InsertSuccessful message,
        /// while a null reply or any caught exception sets ID to -1.
        /// </summary>
        internal String InsertVenueBGD(int BoardclassID, int DivisionID, int VenueID, int DayID, int SlotID, Boolean IsActive, out int ID)
        {
            String Result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // The square brackets only quote the procedure name in SQL. The name resolved is
                // the same as without them.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "[usp_sch_tt_venueBGD_insert]",
                                                SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                                                SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                                                SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID),
                                                SqlUtil.GetParameter("@DayID", SqlDbType.Int, DayID),
                                                SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID),
                                                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        Object Value = cmd.ExecuteScalar();
                        if (Value != null)
                        {
                            // As in InsertActivity, a DBNull reply makes this conversion throw,
                            // and the general catch reports UnExpectedError with ID -1.
                            ID = Convert.ToInt32(Value);
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                        }
                        else
                        {
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            ID = -1;
                        }
                    }
                    catch (SqlException SqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SqlEx.Message);
                        Result = SqlUtil.GetMessageXML(SqlEx.Number);
                        ID = -1;
                    }
                    catch (Exception Ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, Ex.Message);
                        Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        ID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Updates a venue BGD row through usp_sch_tt_venueBGD_update. Unlike UpdateActivity, any
        /// non-null scalar counts as success whatever its value. UpdateID is 1 on success and -1 on
        /// a null reply or a caught exception. For example, a reply of 0 still gives
        /// UpdateSuccessful with UpdateID 1.
        /// </summary>
        internal String UpdateVenueBGD(int VenueBGDID, int BoardclassID, int DivisionID, int VenueID, int DayID, int SlotID, Boolean IsActive, out int UpdateID)
        {
            String Result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_tt_venueBGD_update",
                                                SqlUtil.GetParameter("@VenueBGDID", SqlDbType.Int, VenueBGDID),
                                                SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                                                SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                                                SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID),
                                                SqlUtil.GetParameter("@DayID", SqlDbType.Int, DayID),
                                                SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID),
                                                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Only whether a row came back matters here. The scalar's value is never
                        // read.
                        Object Value = cmd.ExecuteScalar();
                        if (Value != null)
                        {
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            // UpdateID is a fixed flag of 1, not the updated row's ID. Callers
                            // that need the row ID already hold it in VenueBGDID.
                            UpdateID = 1;
                        }
                        else
                        {
                            // Reached when the procedure returns no rows, so a silent update with
                            // no reply is reported as NullReturned.
                            UpdateID = -1;
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException SqlEx)
                    {
                        // UpdateID is assigned before logging so that the out parameter is set on
                        // this path before the method returns.
                        UpdateID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SqlEx.Message);
                        Result = SqlUtil.GetMessageXML(SqlEx.Number);
                    }
                    catch (Exception Ex)
                    {
                        UpdateID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, Ex.Message);
                        Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return Result;
        }

        #endregion

        #region Venue BGD Date - Dalc Methods
        /// <summary>
        /// Queries venue BGD date slots through usp_sch_tt_venuebgddateslot_select, combining the
        /// ID, venue, slot, FromDate-to-ToDate window, board class, division and the two Bit flags.
        /// How the flags and the date window filter rows is decided by the procedure. As in
        /// GetVenueBGD, the scalar's string form is the result, and no rows gives RecordNotFound.
        /// </summary>
        internal String GetVenueBGDDate(int VenueBGDDateSlotID, int VenueID, int SlotID, DateTime FromDate, DateTime ToDate, int BoardclassID, int DivisionID, Boolean IsActive, Boolean ShowAllActive)
        {
            String Result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_tt_venuebgddateslot_select",
                                SqlUtil.GetParameter("@VenueBGDDateSlotID", SqlDbType.Int, VenueBGDDateSlotID),
                                SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID),
                                SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID),
                                SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                                SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                                SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                                SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Only the first column of the first row is read. Any further rows or
                        // columns the procedure returns are ignored.
                        Object Value = cmd.ExecuteScalar();
                        if (Value != null)
                        {
                            // A DBNull reply becomes an empty string here, the same as in
                            // GetVenueBGD.
                            Result = Convert.ToString(Value);
                        }
                        else
                        {
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException SqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SqlEx.Message);
                        Result = SqlUtil.GetMessageXML(SqlEx.Number);
                    }
                    catch (Exception Ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, Ex.Message);
                        Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Inserts a single dated slot for a venue through usp_sch_tt_venuebgddateslot_insert. The
        /// ID rules match the other inserts: the scalar becomes ID on success, and ID is -1 on a
        /// null reply or a caught exception.
        /// </summary>
        internal String InsertVenueBGDDate(int VenueID, int SlotID, DateTime Date, int BoardclassID, int DivisionID, Boolean IsActive, out int ID)
        {
            String Result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_tt_venuebgddateslot_insert",
                                SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID),
                                SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID),
                                SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date),
                                SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                                SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)))
                    
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        Object Value = cmd.ExecuteScalar();
                        if (Value != null)
                        {
                            // The ID is taken from whatever scalar the procedure returns. The
                            // procedure must return the new identity as its first column for this
                            // ID to be meaningful.
                            ID = Convert.ToInt32(Value);
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                        }
                        else
                        {
                            Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            ID = -1;
                        }
                    }
                    catch (SqlException SqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, SqlEx.Message);
                        Result = SqlUtil.GetMessageXML(SqlEx.Number);
                        ID = -1;
                    }
                    catch (Exception Ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, Ex.Message);
                        Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        ID = -1;
                    }
                    finally
                    {
                        // This closes the connection on every outcome, so each call opens and
                        // releases its own connection and none is kept between calls.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Result always holds a value here: success XML, procedure text, or error XML. It is
            // never left as the initial empty string once the try block is entered.
            return Result;
        }
        #endregion

    }
}
