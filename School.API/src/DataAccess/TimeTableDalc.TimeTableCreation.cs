/*
 * Wraps a set of timetable stored procedures, each behind one internal method that returns a
 * string instead of throwing for database or runtime errors. Every method follows the same path.
 * It gets a connection and a stored-procedure command from SqlUtil, opens the connection and
 * applies the shared cmdTimeout. It then reads a single value with ExecuteScalar and turns it into
 * either the value's text or a message XML from SqlUtil.GetMessageXML. Failures during open or
 * execute are logged and mapped to message XML. The connection is closed through SqlUtil and then
 * disposed with the command. Each call opens and releases its own connection, so the methods do
 * not depend on each other's call order.
 */
using System;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    partial class TimeTableDalc : BaseDalc
    {
        /// <summary>
        /// CommandTimeout is measured in seconds, so 900 lets each procedure run for up to 15
        /// minutes. Every method here assigns this value after opening its connection. A command
        /// that exceeds it fails with a SqlException, which goes through the same error-number
        /// mapping as server errors.
        /// </summary>
        private int cmdTimeout = 900;

        //Time Table 
        #region  Create Time Table
        internal string CreateTimeTable(string TimeTable, DateTime FromDate, DateTime ToDate, int BoardclassID)
        {
            // Runs the generation procedure for one board class over a date range and reports the
            // outcome as message XML, never as the raw scalar. Every path that reaches the return
            // assigns this variable, so callers never see the empty initial value. If building the
            // command throws, the exception escapes to the caller instead.
            String resultXml = "";
            // The connection is obtained before the outer try so the outer finally can dispose it.
            // It is only opened inside the inner try, so a failed open is logged and mapped like
            // any other error.
            SqlConnection conn = SqlUtil.GetConnection(ConnectionString);
            // Starts as null so the outer finally can skip disposal when GetSpCommand throws
            // before a command exists.
            SqlCommand cmd = null;
            try
            {
                // Parameters are bound by name, so these names must match the procedure's
                // declarations. The timetable name is declared as VarChar with size 50.
                cmd = SqlUtil.GetSpCommand(conn, "[usp_sch_tt_timetable_generate]"
                                                         , SqlUtil.GetParameter("@TimeTable", SqlDbType.VarChar, 50, TimeTable)
                                                         , SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate)
                                                         , SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate)
                                                         , SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID)
                                                         );


                try
                {
                    // Holds the scalar as an integer only long enough to embed it in the success
                    // message; it is not returned separately.
                    int ID;
                    conn.Open();
                    // The timeout only has to be set before the command executes; here it is
                    // applied after a successful open.
                    cmd.CommandTimeout = cmdTimeout;
                    // ExecuteScalar keeps only the first column of the first row and discards
                    // anything else the procedure returns. It yields null when no row comes back.
                    object result = cmd.ExecuteScalar();
                    // A database NULL in the first cell arrives as DBNull.Value, which passes this
                    // check. Convert.ToInt32 then throws InvalidCastException, and the general
                    // catch turns it into UnExpectedError rather than NullReturned.
                    if (result != null)
                    {
                        // Accepts any numeric scalar the procedure returns, for example an int 57
                        // or a decimal 57, and both become 57 here. A string scalar that does not
                        // parse as an integer throws and ends in the general catch.
                        ID = Convert.ToInt32(result);
                        resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                    }
                    else
                    {
                        // Reached only when the procedure produced no row at all.
                        resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException ex)
                {
                    // Writes a sortable timestamp, the declaring class and method names, and only
                    // the exception message. The stack trace is not recorded.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    // SqlException.Number carries the server error number, or -2 for a client-side
                    // timeout. SqlUtil turns that number into the message XML returned to the
                    // caller.
                    resultXml = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    // Catches everything not raised by SQL Server, including conversion failures
                    // on the scalar and failures raised by Open.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Runs after success or any caught error, so the connection is closed before
                    // the outer finally disposes it.
                    SqlUtil.CloseConnection(conn);
                }
            }

            finally
            {
                // The outer finally also runs when building the command throws. The null check
                // covers that case, because cmd is still unassigned then.
                if (cmd != null)
                    cmd.Dispose();
                if (conn != null)
                    conn.Dispose();
            }

            // Returns either success XML carrying the new id, NullReturned, or an error message
            // built from the exception.
            return resultXml;
        }
        #endregion
        internal string TestTTAvailable(int TimeTableID, DateTime FromDate, DateTime ToDate, int BoardclassID, int DivisionID, int BoardclassdivisionID, int SlotID)
        {
            // Always reassigned before the return unless command construction throws, in which
            // case the exception propagates.
            String resultXml = "";
            SqlConnection conn = SqlUtil.GetConnection(ConnectionString);
            SqlCommand cmd = null;
            try
            {
                // Seven parameters are passed by name. Changing an argument here without changing
                // the procedure's declared parameter names will fail at execution and come back as
                // SQL error XML.
                cmd = SqlUtil.GetSpCommand(conn, "[usp_sch_tt_timetable_testblank]"
                                                           , SqlUtil.GetParameter("@TimeTableID", SqlDbType.Int, TimeTableID)
                                                           , SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate)
                                                           , SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate)
                                                           , SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID)
                                                           , SqlUtil.GetParameter("@SelDivisionID", SqlDbType.Int, DivisionID)
                                                           , SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID)
                                                           , SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID)
                                                           );


                try
                {
                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // Only the first cell of the first row is used; further rows or columns are
                    // ignored.
                    object result = cmd.ExecuteScalar();
                    // A database NULL arrives as DBNull.Value, which is not null. Convert.ToString
                    // turns it into an empty string instead of a RecordNotFound message.
                    if (result != null)
                    {
                        // Passes the procedure's value through unchanged, so any XML or text it
                        // builds reaches the caller as-is.
                        resultXml = Convert.ToString(result);
                    }
                    else
                    {
                        // No row returned, so the caller receives a not-found message instead of
                        // data.
                        resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    // Server error numbers, including timeouts from cmdTimeout, are mapped by
                    // SqlUtil into the returned message.
                    resultXml = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closes the connection on both success and error paths before disposal in the
                    // outer finally.
                    SqlUtil.CloseConnection(conn);
                }
            }

            finally
            {
                if (cmd != null)
                    cmd.Dispose();
                if (conn != null)
                    conn.Dispose();
            }

            return resultXml;
        }

        /// <summary>
        /// Looks up timetable data for a venue, slot and date and returns the first scalar cell as
        /// text. It keeps the same success, not-found and error contract as TestTTAvailable.
        /// </summary>
        internal string GetVenuesWithTT(int TimeTableID, int VenueID, int SlotID, DateTime Date)
        {

            string resultXml = "";
            SqlConnection conn = SqlUtil.GetConnection(ConnectionString);
            SqlCommand cmd = null;

            try
            {
                // The procedure name is given without brackets here, unlike some others in this
                // class. Both forms name the same procedure as long as the name contains no
                // special characters.
                cmd = SqlUtil.GetSpCommand(conn, "usp_sch_tt_venueTT_select"
                                                          , SqlUtil.GetParameter("@TimeTableID", SqlDbType.Int, TimeTableID)
                                                          , SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID)
                                                          , SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID)
                                                          , SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date)
                                                          );


                try
                {
                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // Any value beyond the first column of the first row is dropped.
                    object result = cmd.ExecuteScalar();
                    if (result != null)
                    {
                        // A DBNull scalar becomes an empty string here rather than a not-found
                        // message.
                        resultXml = Convert.ToString(result);
                    }
                    else
                    {
                        // Reached only when the procedure returns no row.
                        resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    // The error number from SQL Server picks the message returned to the caller.
                    resultXml = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Close runs before the outer finally disposes the command and connection.
                    SqlUtil.CloseConnection(conn);
                }
            }

            finally
            {
                if (cmd != null)
                    cmd.Dispose();
                if (conn != null)
                    conn.Dispose();
            }

            return resultXml;
        }
        /// <summary>
        /// Looks up timetable data for one staff admission at a slot and date. It returns the
        /// scalar text, RecordNotFound when no row comes back, or error XML when the call fails.
        /// </summary>
        internal string GetStaffWithTT(int TimeTableID, int StaffAdmissionID, int SlotID, DateTime Date)
        {

            string resultXml = "";
            SqlConnection conn = SqlUtil.GetConnection(ConnectionString);
            SqlCommand cmd = null;

            try
            {
                // The staff member is identified by admission id; the other parameters match the
                // venue lookup's timetable, slot and date.
                cmd = SqlUtil.GetSpCommand(conn, "usp_sch_tt_stafffromTT_select"
                                                          , SqlUtil.GetParameter("@TimeTableID", SqlDbType.Int, TimeTableID)
                                                          , SqlUtil.GetParameter("@StaffAdmissionID", SqlDbType.Int, StaffAdmissionID)
                                                          , SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID)
                                                          , SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date)
                                                          );


                try
                {
                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // The scalar is taken from the first row's first column only.
                    object result = cmd.ExecuteScalar();
                    // DBNull.Value is not null and so takes this branch, producing an empty
                    // string.
                    if (result != null)
                    {
                        resultXml = Convert.ToString(result);
                    }
                    else
                    {
                        resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    // Timeouts and server errors both arrive here as SqlException and are mapped
                    // by their number.
                    resultXml = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Same close-then-dispose order as every other method in this class.
                    SqlUtil.CloseConnection(conn);
                }
            }

            finally
            {
                if (cmd != null)
                    cmd.Dispose();
                if (conn != null)
                    conn.Dispose();
            }

            return resultXml;
        }
        /// <summary>
        /// Fetches subject and staff data for a division subject at a date, slot, division and
        /// activity type. The parameter list is in a different order from the method signature,
        /// which is harmless because binding is by name.
        /// </summary>
        internal string GetSubject_staff(int DivisionsubjectID, DateTime Date, int SlotID, int DivisionID, int ActivityTypeID)
        {

            string resultXml = "";
            SqlConnection conn = SqlUtil.GetConnection(ConnectionString);
            SqlCommand cmd = null;

            try
            {
                // Each argument maps to the same-named procedure parameter; all except Date are
                // integers.
                cmd = SqlUtil.GetSpCommand(conn, "usp_sch_tt_subject_staff_select"
                                                            , SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.Int, DivisionsubjectID)
                                                            , SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date)
                                                            , SqlUtil.GetParameter("@SlotID", SqlDbType.Int, SlotID)
                                                            , SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID)
                                                            , SqlUtil.GetParameter("@ActivityTypeID", SqlDbType.Int, ActivityTypeID)
                                                          );


                try
                {
                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // Only the first cell is read; the method never walks a result set.
                    object result = cmd.ExecuteScalar();
                    if (result != null)
                    {
                        // Returns the procedure's text unchanged, or an empty string when the cell
                        // holds a database NULL.
                        resultXml = Convert.ToString(result);
                    }
                    else
                    {
                        // No row at all yields the not-found message.
                        resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    // The numeric server error drives the returned message.
                    resultXml = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Ensures the connection is closed even when execution throws.
                    SqlUtil.CloseConnection(conn);
                }
            }

            finally
            {
                if (cmd != null)
                    cmd.Dispose();
                if (conn != null)
                    conn.Dispose();
            }

            return resultXml;
        }
        /// <summary>
        /// Returns the procedure's scalar for a board class and division, or a message XML when
        /// there is no row or the call fails. This is the shortest parameter list in the class.
        /// </summary>
        internal string GetBGD_staff(int BoardclassID, int DivisionID)
        {

            string resultXml = "";
            SqlConnection conn = SqlUtil.GetConnection(ConnectionString);
            SqlCommand cmd = null;

            try
            {
                // Only two integer parameters are sent; their names must match the procedure's
                // declaration.
                cmd = SqlUtil.GetSpCommand(conn, "[usp_sch_tt_staffbgdsimplelist_select]"
                                                          , SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID)
                                                          , SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID)
                                                          );


                try
                {
                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // Takes only the first column of the first row.
                    object result = cmd.ExecuteScalar();
                    if (result != null)
                    {
                        // A database NULL yields an empty string here.
                        resultXml = Convert.ToString(result);
                    }
                    else
                    {
                        // Not-found message when the procedure returns no row.
                        resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    // SQL errors are reported to the caller by error number, not by exception.
                    resultXml = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closes the connection before the outer finally disposes it.
                    SqlUtil.CloseConnection(conn);
                }
            }

            finally
            {
                if (cmd != null)
                    cmd.Dispose();
                if (conn != null)
                    conn.Dispose();
            }

            return resultXml;
        }
        /// <summary>
        /// Reads staff, subject and activity-type data filtered by six integer ids and returns the
        /// first scalar cell as text.
        /// </summary>
        internal string GetStaff_Sub_ActivityType(int StaffSubjectID, int ActivityTypeID, int DivisionsubjectID, int AdmissionID, int BoardclassID, int DivisionID)
        {

            string resultXml = "";
            SqlConnection conn = SqlUtil.GetConnection(ConnectionString);
            SqlCommand cmd = null;

            try
            {
                // All six ids are sent by name as Int parameters.
                cmd = SqlUtil.GetSpCommand(conn, "[usp_sch_tt_staffsubjectactivitytype_select]"
                                                           , SqlUtil.GetParameter("@StaffSubjectID", SqlDbType.Int, StaffSubjectID)
                                                           , SqlUtil.GetParameter("@ActivityTypeID", SqlDbType.Int, ActivityTypeID)
                                                           , SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.Int, DivisionsubjectID)
                                                           , SqlUtil.GetParameter("@AdmissionID", SqlDbType.Int, AdmissionID)
                                                           , SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID)
                                                           , SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID)
                                                          );


                try
                {
                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // Only the first cell is used.
                    object result = cmd.ExecuteScalar();
                    if (result != null)
                    {
                        // A database NULL becomes an empty string rather than a not-found message.
                        resultXml = Convert.ToString(result);
                    }
                    else
                    {
                        // Returned when the procedure produces no row.
                        resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    // Server error number mapped to message XML, as in the other readers.
                    resultXml = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Connection closed on every path that reaches the inner try.
                    SqlUtil.CloseConnection(conn);
                }
            }

            finally
            {
                if (cmd != null)
                    cmd.Dispose();
                if (conn != null)
                    conn.Dispose();
            }

            return resultXml;
        }
        /// <summary>
        /// Inserts a staff-subject activity-type link and reports the result twice: as message XML
        /// and through the out ID. An out parameter must be assigned on every path that returns
        /// normally, so each branch sets ID, with -1 marking that no id was obtained.
        /// </summary>
        internal string InsertStaff_Sub_ActivityType(int StaffSubjectID, int ActivityTypeID, bool IsActive, out int ID)
        {
            String resultXml = "";
            SqlConnection conn = SqlUtil.GetConnection(ConnectionString);
            SqlCommand cmd = null;
            try
            {
                // IsActive is sent as Bit, so true maps to 1 and false maps to 0.
                cmd = SqlUtil.GetSpCommand(conn, "[usp_sch_tt_staffsubjectactivitytype_insert]"
                                                          , SqlUtil.GetParameter("@StaffSubjectID", SqlDbType.Int, StaffSubjectID)
                                                          , SqlUtil.GetParameter("@ActivityTypeID", SqlDbType.Int, ActivityTypeID)
                                                          , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                                          );


                try
                {
                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // The scalar is expected to be the new row's id.
                    object result = cmd.ExecuteScalar();
                    if (result != null)
                    {
                        // A DBNull or non-numeric scalar throws here. Control then moves to the
                        // general catch, which sets ID to -1.
                        ID = Convert.ToInt32(result);
                        // On success, the same id is embedded in the message and returned through
                        // the out parameter. For example, a scalar of 12 gives ID 12 and an
                        // InsertSuccessful message carrying 12.
                        resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                    }
                    else
                    {
                        resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        // -1 tells callers that no row id came back even though no exception
                        // occurred.
                        ID = -1;
                    }
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    resultXml = SqlUtil.GetMessageXML(ex.Number);
                    // A SQL failure also leaves ID as -1, so callers can check it without parsing
                    // the message.
                    ID = -1;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    // Unexpected failures, including conversion of the scalar, report -1 as well.
                    ID = -1;
                }
                finally
                {
                    // Close runs before disposal in the outer finally.
                    SqlUtil.CloseConnection(conn);
                }
            }

            finally
            {
                if (cmd != null)
                    cmd.Dispose();
                if (conn != null)
                    conn.Dispose();
            }

            return resultXml;
        }
        /// <summary>
        /// Updates a staff-subject activity-type row. The scalar's value is never read; only its
        /// presence decides between UpdateSuccessful and NullReturned.
        /// </summary>
        internal string UpdateStaff_Sub_ActivityType(int StaffSubjectActivityTypeID, int StaffSubjectID, int ActivityTypeID, bool IsActive)
        {
            string resultXml = "";
            SqlConnection conn = SqlUtil.GetConnection(ConnectionString);
            SqlCommand cmd = null;

            try
            {
                // The row id is an int in C# but is sent as BigInt, which holds every int value
                // without loss.
                cmd = SqlUtil.GetSpCommand(conn, "[usp_sch_tt_staffsubjectactivitytype_update]"
                                                          , SqlUtil.GetParameter("@StaffSubjectActivityTypeID", SqlDbType.BigInt, StaffSubjectActivityTypeID)
                                                          , SqlUtil.GetParameter("@StaffSubjectID", SqlDbType.Int, StaffSubjectID)
                                                          , SqlUtil.GetParameter("@ActivityTypeID", SqlDbType.Int, ActivityTypeID)
                                                          , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                                          );


                try
                {
                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // Any returned row counts as success, whatever its first cell contains.
                    object result = cmd.ExecuteScalar();
                    // DBNull.Value is not null, so a NULL first cell still reports
                    // UpdateSuccessful.
                    if (result != null)
                    {
                        resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                    }
                    else
                    {
                        // Only a procedure that returns no row at all produces NullReturned.
                        resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    // Server errors are mapped to message XML by their number.
                    resultXml = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                      DateTime.Now,
                      MethodBase.GetCurrentMethod().DeclaringType.Name,
                      MethodBase.GetCurrentMethod().Name,
                      ex.Message);
                    resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closes the connection before the outer finally disposes it.
                    SqlUtil.CloseConnection(conn);
                }
            }

            finally
            {
                if (cmd != null)
                    cmd.Dispose();
                if (conn != null)
                    conn.Dispose();
            }

            // Returns UpdateSuccessful, NullReturned, or an error message; there is no separate
            // flag for callers.
            return resultXml;
        }
    }
}
