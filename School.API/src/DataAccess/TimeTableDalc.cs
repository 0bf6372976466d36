/*
 * Wraps timetable stored procedures for division periods, activity-type/venue-type links and venue
 * date slots. Each method opens its own connection, runs one procedure through ExecuteScalar and
 * turns the outcome into a string. Read methods return the scalar text itself, or a RecordNotFound
 * message when no row comes back. Insert methods pass the new key out and wrap it in an
 * InsertSuccessful message, while update methods report 1 or -1 through their out parameter.
 * Exceptions raised inside the try blocks are logged and converted to message XML, and the methods
 * share only the connection string and command timeout, so they can be called in any order.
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
        // get module
        internal string GetDivisionPeriods(int PeriodID, int BoardclassID, int DivisionID, int DayID, int SlotID)
        {
            // Starts empty, but every path through the try block below overwrites it, so this
            // empty value is never what the method returns.
            string StrOutputXML = "";
            // The using block disposes the connection even if building the command throws; that
            // step runs before the try block, so such an exception reaches the caller without
            // being logged.
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                // All five filter values go to the procedure unchanged; this method applies no
                // defaults or validation of its own, so how a zero or unmatched ID filters rows is
                // decided in the procedure.
                using (SqlCommand objSpCommand = SqlUtil.GetSpCommand(objConn, "usp_sch_tt_period_select",
                    SqlUtil.GetParameter("@PeriodID", SqlDbType.Int, PeriodID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@DayID", SqlDbType.Int, DayID),
                    SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID)))
                {
                    try
                    {
                        // Opening inside the try means a failed open is logged and reported as
                        // message XML instead of propagating.
                        objConn.Open();
                        // The timeout only has to be set before ExecuteScalar runs; it does not
                        // affect the Open call above.
                        objSpCommand.CommandTimeout = cmdTimeout;
                        // ExecuteScalar yields the first column of the first row and drops the
                        // rest, so the procedure must put its whole result in that one cell; an
                        // empty result set gives null.
                        object output = objSpCommand.ExecuteScalar();
                        // Only a missing row counts as not found: a SQL NULL cell arrives as
                        // DBNull.Value, which is not null, so it takes this branch and
                        // Convert.ToString turns it into an empty string.
                        if (output != null)
                        {
                            StrOutputXML = Convert.ToString(output);
                        }
                        else
                        {
                            // Both data and this not-found message come back as plain strings, so
                            // the return type alone does not tell the caller which one it
                            // received.
                            StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // The {0:s} specifier writes the time in sortable form, and the type and
                        // method names are read by reflection, so this line names the right method
                        // wherever it is copied.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL Server error number, not the message text, decides which message
                        // XML the caller sees.
                        StrOutputXML = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any non-SQL failure collapses into one generic UnExpectedError message;
                        // its detail survives only in the log.
                        StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closing here releases the connection on every path, including after a
                        // caught exception; the enclosing using still disposes it afterwards.
                        SqlUtil.CloseConnection(objConn);
                    }
                }


            }


            return StrOutputXML;

        }



        /// <summary>
        /// Inserts a division period and returns message XML; on success ID holds the key the
        /// procedure returned as its scalar, otherwise ID is -1.
        /// </summary>
        internal string InsertDivisionPeriods(int BoardclassID, int DivisionID, int DayID, int SlotID,  bool IsActive, out int ID)
        {
            string StrOutputXML = "";
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand objSpCommand = SqlUtil.GetSpCommand(objConn, "usp_sch_tt_period_insert",
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@DayID", SqlDbType.Int, DayID),
                    SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID),

                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)))
                {
                    try
                    {
                        objConn.Open();
                        objSpCommand.CommandTimeout = cmdTimeout;
                        // The insert procedure has to end by selecting the new key, because that
                        // single cell is the only value read back.
                        object output = objSpCommand.ExecuteScalar();
                        if (output != null)
                        {
                            // For example, a scalar of 42 gives ID = 42 and an InsertSuccessful
                            // message carrying 42. A SQL NULL cell arrives as DBNull.Value, passes
                            // the null check, and makes Convert.ToInt32 throw
                            // InvalidCastException, which the general catch turns into
                            // UnExpectedError with ID = -1.
                            ID = Convert.ToInt32(output);
                            StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                        }
                        else
                        {
                            StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // -1 marks failure on every non-success path; the out parameter must
                            // be assigned on each of them for the method to compile.
                            ID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // A SQL error such as a constraint violation reaches the caller only as
                        // the message chosen by its error number.
                        StrOutputXML = SqlUtil.GetMessageXML(ex.Number);
                        ID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        ID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }


            }


            return StrOutputXML;

        }
        /// <summary>
        /// Updates a period and reports through UpdateID: 1 when the procedure returns any non-null
        /// scalar, -1 otherwise; the returned value itself is never read.
        /// </summary>
        internal string UpdatePeriods(int PeriodID, int BoardclassID, int DivisionID, int DayID, int SlotID, bool IsActive, out int UpdateID)
        {
            string StrOutputXML = "";
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand objSpCommand = SqlUtil.GetSpCommand(objConn, "usp_sch_tt_period_update",
                    SqlUtil.GetParameter("@PeriodID", SqlDbType.Int, PeriodID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@DayID", SqlDbType.Int, DayID),
                    SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID),

                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)))
                {
                    try
                    {
                        objConn.Open();
                        objSpCommand.CommandTimeout = cmdTimeout;
                        // An update procedure that ends without a result set yields null here and
                        // is reported as NullReturned even if rows changed, so the procedure must
                        // select something to signal success.
                        object output = objSpCommand.ExecuteScalar();
                        if (output != null)
                        {
                            StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            // Any non-null value counts as success, including DBNull.Value from a
                            // NULL cell or a zero row count, because only the null check is made.
                            UpdateID = 1;
                        }
                        else
                        {
                            UpdateID = -1;
                            StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);

                        }
                    }
                    catch (SqlException ex)
                    {
                        // -1 is assigned in both catch blocks so the out parameter is set on every
                        // path that returns.
                        UpdateID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        StrOutputXML = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        UpdateID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs after either catch block has built its message, so the returned
                        // string is already fixed when the connection closes.
                        SqlUtil.CloseConnection(objConn);
                    }
                }


            }


            return StrOutputXML;

        }



        #region for module - ActivitytypeVenuetype

        // get module
        internal string GetActivitytypeVenuetype(int ActivitytypeVenuetypeID, int ActivityTypeID, int VenueTypeID)
        {
            string StrOutputXML = "";
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                // Follows the same pattern as GetDivisionPeriods: the three IDs go through
                // unchanged and the procedure's single scalar cell comes back as text.
                using (SqlCommand objSpCommand = SqlUtil.GetSpCommand(objConn, "[usp_sch_tt_activitytypeVenuetype_select]",
                    SqlUtil.GetParameter("@ActivitytypeVenuetypeID", SqlDbType.Int, ActivitytypeVenuetypeID),
                    SqlUtil.GetParameter("@ActivityTypeID", SqlDbType.Int, ActivityTypeID),
                    SqlUtil.GetParameter("@VenueTypeID", SqlDbType.Int, VenueTypeID)))
                {
                    try
                    {
                        objConn.Open();
                        objSpCommand.CommandTimeout = cmdTimeout;
                        object output = objSpCommand.ExecuteScalar();
                        if (output != null)
                        {
                            // The scalar is returned as-is, so whatever shape the procedure
                            // produces is exactly what the caller parses.
                            StrOutputXML = Convert.ToString(output);
                        }
                        else
                        {
                            // An empty result set, not an empty string, is what triggers the
                            // not-found message here.
                            StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // As elsewhere in this class, the SQL error number selects the message XML
                        // returned to the caller.
                        StrOutputXML = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }


            }


            return StrOutputXML;

        }



        /// <summary>
        /// Links an activity type to a venue type; the new key comes back as the scalar, and ID is
        /// -1 on every failure path.
        /// </summary>
        internal string InsertActivitytypeVenuetype(int ActivityTypeID, int VenueTypeID, bool IsActive, out int ID)
        {
            string StrOutputXML = "";
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand objSpCommand = SqlUtil.GetSpCommand(objConn, "usp_sch_tt_activitytypeVenuetype_insert",
                    SqlUtil.GetParameter("@ActivityTypeID", SqlDbType.Int, ActivityTypeID),
                    SqlUtil.GetParameter("@VenueTypeID", SqlDbType.Int, VenueTypeID),

                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)))
                {
                    try
                    {
                        objConn.Open();
                        objSpCommand.CommandTimeout = cmdTimeout;
                        // The procedure's first cell of its first row is taken as the new key; any
                        // further rows or columns are discarded.
                        object output = objSpCommand.ExecuteScalar();
                        if (output != null)
                        {
                            // A NULL key cell passes the null check as DBNull.Value and throws
                            // here, ending in UnExpectedError with ID = -1.
                            ID = Convert.ToInt32(output);
                            StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                        }
                        else
                        {
                            // NullReturned, not RecordNotFound, is used because an insert with no
                            // result set means no key was produced.
                            StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            ID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        StrOutputXML = SqlUtil.GetMessageXML(ex.Number);
                        ID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        ID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }


            }


            return StrOutputXML;

        }
        /// <summary>
        /// Rewrites the link identified by ActivitytypeVenuetypeID with the given type IDs and
        /// flag; UpdateID is 1 for any non-null scalar and -1 otherwise.
        /// </summary>
        internal string UpdateActivitytypeVenuetype(int ActivitytypeVenuetypeID, int ActivityTypeID, int VenueTypeID, bool IsActive,  out int UpdateID)
        {
            string StrOutputXML = "";
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand objSpCommand = SqlUtil.GetSpCommand(objConn, "usp_sch_tt_activitytypeVenuetype_update",
                     SqlUtil.GetParameter("@ActivitytypeVenuetypeID", SqlDbType.Int, ActivitytypeVenuetypeID),
                    SqlUtil.GetParameter("@ActivityTypeID", SqlDbType.Int, ActivityTypeID),
                    SqlUtil.GetParameter("@VenueTypeID", SqlDbType.Int, VenueTypeID),

                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)))
                {
                    try
                    {
                        objConn.Open();
                        objSpCommand.CommandTimeout = cmdTimeout;
                        // As with UpdatePeriods, the scalar's value is ignored and only its
                        // presence is tested.
                        object output = objSpCommand.ExecuteScalar();
                        if (output != null)
                        {
                            StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            // 1 is a fixed success marker, not a row count or key, so callers
                            // cannot learn how many rows changed.
                            UpdateID = 1;
                        }
                        else
                        {
                            UpdateID = -1;
                            StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);

                        }
                    }
                    catch (SqlException ex)
                    {
                        UpdateID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        StrOutputXML = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        UpdateID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }


            }


            return StrOutputXML;

        }


        #endregion for module - ActivitytypeVenuetype
        #region for module - VenueDate

        // get module
        internal string GetVenueDates(int VenueDateSlotID, int VenueID, int SlotID, DateTime FromDate, DateTime ToDate, bool IsActive, bool ShowAllActive)
        {
            string StrOutputXML = "";
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                // Besides the IDs, two DateTime values and two bit flags are sent; this method
                // interprets none of them, so every filtering rule lives in the procedure.
                using (SqlCommand objSpCommand = SqlUtil.GetSpCommand(objConn, "usp_sch_tt_venuedateslot_select",
                     SqlUtil.GetParameter("@VenueDateSlotID", SqlDbType.Int, VenueDateSlotID),
                    SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID),
                    SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID),
                    SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                    SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive)))
                {
                    try
                    {
                        objConn.Open();
                        objSpCommand.CommandTimeout = cmdTimeout;
                        // If the DateTime values reach their datetime parameters unchanged, a
                        // value outside SQL Server's datetime range, such as DateTime.MinValue,
                        // fails here with SqlTypeException. That is not a SqlException, so it
                        // lands in the general catch and returns UnExpectedError.
                        object output = objSpCommand.ExecuteScalar();
                        if (output != null)
                        {
                            // Like the other read methods, a SQL NULL cell yields an empty string
                            // here rather than the not-found message.
                            StrOutputXML = Convert.ToString(output);
                        }
                        else
                        {
                            StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        StrOutputXML = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }


            }


            return StrOutputXML;

        }



        /// <summary>
        /// Adds one slot for a venue on a single Date and returns its new key through ID, or -1 on
        /// failure.
        /// </summary>
        internal string InsertVenueDates(int VenueID, int SlotID, DateTime Date, bool IsActive, out int ID)
        {
            string StrOutputXML = "";
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                // Date is sent as a full DateTime, so any time-of-day part it carries goes to the
                // procedure too.
                using (SqlCommand objSpCommand = SqlUtil.GetSpCommand(objConn, "[usp_sch_tt_venuedateslot_insert]",
                    SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID),
                    SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID),
                    SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)))
                {
                    try
                    {
                        objConn.Open();
                        objSpCommand.CommandTimeout = cmdTimeout;
                        object output = objSpCommand.ExecuteScalar();
                        if (output != null)
                        {
                            // For example, a scalar of 7 gives ID = 7 and an InsertSuccessful
                            // message carrying 7.
                            ID = Convert.ToInt32(output);
                            StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                        }
                        else
                        {
                            StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // -1 cannot be told apart from a real key by the type alone, so
                            // callers depend on it never being a valid key.
                            ID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // An out-of-range Date raises SqlTypeException rather than SqlException,
                        // so it is handled by the next catch and not here.
                        StrOutputXML = SqlUtil.GetMessageXML(ex.Number);
                        ID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        StrOutputXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        ID = -1;
                    }
                    finally
                    {
                        // The connection is closed on every path, whether the insert succeeded or
                        // either catch block ran.
                        SqlUtil.CloseConnection(objConn);
                    }
                }


            }


            return StrOutputXML;

        }



        #endregion for module - VenueDate

    }
}
