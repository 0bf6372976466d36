/*
 * Reads, inserts and updates time tables and their detail rows by calling stored procedures, one
 * procedure call per method. Each method opens its own connection from ConnectionString and builds
 * the command through SqlUtil, applying cmdTimeout. It then turns the single scalar result, or any
 * exception, into the string from SqlUtil.GetMessageXML or the procedure's own text. The insert
 * methods also hand back the new key through an out parameter. The report method instead fills and
 * returns a DataSet. The methods share no state beyond ConnectionString and cmdTimeout, so they
 * can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    /// <summary>
    /// Time table data access class implementing the DB operations
    /// for time tables and time table details through stored procedures.
    /// </summary>
    internal partial class TimeTableDalc : BaseDalc
    {
        #region TimeTable
        //method to select or get time table information.
        internal string GetTimeTable(int TimeTableID, string TimeTable, DateTime StartDate, DateTime EndDate, bool IsActive, bool ShowAllActive)
        {
            // Returns the first column of the first row from usp_sch_tt_timetable_select as text,
            // or a message string when nothing comes back or a call fails. Every path that reaches
            // the return overwrites this empty start value. The filters go through unchanged, so
            // how zero IDs, default dates or the two flags narrow the result is left to the
            // procedure.
            string retXML = "";

            // The connection is created outside the try, so a failure inside SqlUtil.GetConnection
            // is not caught here and reaches the caller; everything from Open onward is caught.
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    // ExecuteScalar needs an open connection, and a failure to open lands in the
                    // catch blocks below with the same logging as a failed query.
                    cn.Open();
                    // The TimeTable filter is sent with size -1, while InsertTimeTable and
                    // UpdateTimeTable send the name with size 100.
                    using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "[usp_sch_tt_timetable_select]",
                            SqlUtil.GetParameter("@TimeTableID", SqlDbType.Int, TimeTableID),
                            SqlUtil.GetParameter("@TimeTable", SqlDbType.VarChar, -1, TimeTable),
                            SqlUtil.GetParameter("@StartDate", SqlDbType.DateTime, StartDate),
                            SqlUtil.GetParameter("@EndDate", SqlDbType.DateTime, EndDate),
                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                             SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive)))
                    {
                        // CommandTimeout is in seconds, and every command in this file uses the
                        // same cmdTimeout, so changing it affects all of them.
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar keeps only the first column of the first row and discards
                        // the rest; it yields null when the procedure returns no rows at all.
                        object objStr = cmd.ExecuteScalar();
                        // A database NULL arrives as DBNull.Value rather than null, so it passes
                        // this test and is converted to text instead of being reported as
                        // RecordNotFound.
                        if (objStr != null)
                        {
                            retXML = Convert.ToString(objStr);
                        }
                        else
                        {
                            retXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }//end using for cmd

                }
                catch (SqlException sqlexc)
                {
                    // The log line carries a sortable timestamp and a Class:Method tag read by
                    // reflection, which here reads TimeTableDalc:GetTimeTable.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                    // The SQL Server error number chooses the message, so an error raised inside
                    // the procedure reaches the caller under its own number rather than as a
                    // generic failure.
                    retXML = SqlUtil.GetMessageXML(sqlexc.Number);
                }
                catch (Exception exc)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                           DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                    // Any non-SQL exception collapses to the single UnExpectedError message, and
                    // its details survive only in the log.
                    retXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Runs on success and on both caught paths, before the using block disposes
                    // the connection.
                    SqlUtil.CloseConnection(cn);
                }
            }//end using for cn
            return retXML;
        }
        //method to insert timetable information.
        internal string InsertTimeTable(string TimeTable, DateTime FromDate, DateTime ToDate, bool IsActive, out int ID)
        {
            // Inserts one time table and reports the new key twice: through ID and inside the
            // returned message.
            string retXML = "";
            // An out parameter must be assigned before the method can return. ID ends as the
            // procedure's scalar on success or -1 on every handled failure, so a caller can test
            // for -1 without parsing the message.
            ID = 0;

            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    cn.Open();
                    // FromDate and ToDate are passed exactly as given; this method checks neither
                    // their order nor the name's length.
                    using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "[usp_sch_tt_timetable_insert]",
                                SqlUtil.GetParameter("@TimeTable", SqlDbType.VarChar, 100, TimeTable),
                                SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                                SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)))
                    {
                        cmd.CommandTimeout = cmdTimeout;
                        object objStr = cmd.ExecuteScalar();
                        if (objStr != null)
                        {
                            // Convert.ToInt32 accepts an int, bigint or decimal scalar, so a
                            // decimal 42 becomes 42. A value outside Int32 range, or DBNull.Value,
                            // throws instead and ends in the general catch as UnExpectedError with
                            // ID -1.
                            ID = Convert.ToInt32(objStr);
                            // The same ID goes into the message, so the success text carries the
                            // new key.
                            retXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                        }
                        else
                        {
                            // No row came back, so the insert is not confirmed.
                            retXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // Set to -1 so that this outcome matches the two catch paths for
                            // callers reading ID.
                            ID = -1;
                        }
                    }//end using for cmd
                }
                catch (SqlException sqlexc)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                             DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                    // The message is keyed by the SQL error number, while ID is forced to -1 on
                    // the next line.
                    retXML = SqlUtil.GetMessageXML(sqlexc.Number);
                    ID = -1;
                }
                catch (Exception exc)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                    retXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    ID = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(cn);
                }
            }//end using for cn

            return retXML;
        }
        //method to update time table information.
        internal string UpdateTimeTable(int TimeTableID, string TimeTable, DateTime FromDate, DateTime ToDate, bool IsActive)
        {
            // Success depends only on whether usp_sch_tt_timetable_update returns a scalar, and
            // the scalar's value is ignored. A procedure that changes rows but selects nothing is
            // therefore reported as NullReturned.
            string retXML = "";

            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    cn.Open();
                    // TimeTableID comes first and identifies the row to change; the other
                    // parameters have the same types and sizes as in InsertTimeTable.
                    using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "[usp_sch_tt_timetable_update]",
                                     SqlUtil.GetParameter("@TimeTableID", SqlDbType.Int, TimeTableID),
                                SqlUtil.GetParameter("@TimeTable", SqlDbType.VarChar, 100, TimeTable),
                                SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                                SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                                 SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)))
                    {
                        cmd.CommandTimeout = cmdTimeout;
                        object objStr = cmd.ExecuteScalar();
                        if (objStr != null)
                        {
                            // Any non-null scalar, including DBNull.Value, counts as a successful
                            // update.
                            retXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            retXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }//end using for cmd

                }
                catch (SqlException sqlexc)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                    // As in the other methods, the SQL error number picks the message text.
                    retXML = SqlUtil.GetMessageXML(sqlexc.Number);
                }
                catch (Exception exc)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                    retXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(cn);
                }
            }//end using for cn

            return retXML;
        }

        #endregion

        #region TimeTableDetail
        /// <summary>
        /// Looks up detail rows the same way GetTimeTable does. It returns the scalar as text,
        /// RecordNotFound when no row comes back, or an error message.
        /// </summary>
        internal string GetTimeTableDetail(int TimeTableDetailID, int TimeTableID, int ActivityID, int StaffAdmissionID, int VenueID, int PeriodID, int BoardclassID, int DivisionID, DateTime FromDate, DateTime ToDate, bool IsActive, bool ShowAllActive)
        {
            string retXML = "";
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    cn.Open();
                    // TimeTableDetailID, ActivityID and StaffAdmissionID are typed BigInt while
                    // the C# arguments are int, so every int value fits. Unlike the other calls,
                    // this procedure name has no brackets, which names the same procedure when the
                    // name has no special characters.
                    using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_tt_timetabledetail_select",
                            SqlUtil.GetParameter("@TimeTableDetailID", SqlDbType.BigInt, TimeTableDetailID),
                            SqlUtil.GetParameter("@TimeTableID", SqlDbType.Int, TimeTableID),
                            SqlUtil.GetParameter("@ActivityID", SqlDbType.BigInt, ActivityID),
                            SqlUtil.GetParameter("@StaffAdmissionID", SqlDbType.BigInt, StaffAdmissionID),
                            SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID),
                            SqlUtil.GetParameter("@PeriodID", SqlDbType.Int, PeriodID),
                            SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                            SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                            SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                            SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                            SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive)))
                    {
                        cmd.CommandTimeout = cmdTimeout;
                        // Only the first column of the first row is kept, so the procedure must
                        // deliver its whole answer in that single value.
                        object objStr = cmd.ExecuteScalar();
                        if (objStr != null)
                        {
                            // DBNull.Value also reaches this branch and is converted here instead
                            // of becoming RecordNotFound.
                            retXML = Convert.ToString(objStr);
                        }
                        else
                        {
                            retXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }//end using for cmd
                }
                catch (SqlException sqlexc)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                    // The SQL error number selects the message, as in the other methods.
                    retXML = SqlUtil.GetMessageXML(sqlexc.Number);
                }
                catch (Exception exc)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                           DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                    retXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(cn);
                }
            }//end using for cn
            return retXML;
        }
        //method to run report 
        internal DataSet Gettimetable_rpt(long TimeTableDetailID, int TimeTableID, int ActivityID, long StaffAdmissionID, int VenueID, int PeriodID, int BoardclassID, int DivisionID, DateTime FromDate, DateTime ToDate, bool IsActive, bool ShowAllActive,
        string ReportType,
        string UserType,
        string Search1,
        string Search2,
        string Search3,
        string Search4,
        string Search5)
        {
            // The typed TimeTableDS is created before the connection, so the same object is
            // returned on every path, including after a logged failure.
            DataSet ds = new TimeTableDS();
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    cn.Open();
                    // This takes long for TimeTableDetailID and StaffAdmissionID, where
                    // GetTimeTableDetail takes int. The twelve filters match that lookup, followed
                    // by seven strings (ReportType, UserType and Search1 to Search5), each VarChar
                    // 100.
                    using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_tt_timetabledetail_rpt_select",
                            SqlUtil.GetParameter("@TimeTableDetailID", SqlDbType.BigInt, TimeTableDetailID),
                            SqlUtil.GetParameter("@TimeTableID", SqlDbType.Int, TimeTableID),
                            SqlUtil.GetParameter("@ActivityID", SqlDbType.BigInt, ActivityID),
                            SqlUtil.GetParameter("@StaffAdmissionID", SqlDbType.BigInt, StaffAdmissionID),
                            SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID),
                            SqlUtil.GetParameter("@PeriodID", SqlDbType.Int, PeriodID),
                            SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                            SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                            SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                            SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                            SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive),
                            SqlUtil.GetParameter("@ReportType", SqlDbType.VarChar, 100, ReportType),
                            SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 100, UserType),
                            SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 100, Search1),
                            SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 100, Search2),
                            SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 100, Search3),
                            SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 100, Search4),
                            SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 100, Search5)
                            ))
                    {
                        cmd.CommandTimeout = cmdTimeout;
                        // The adapter uses the connection that is already open and leaves it open,
                        // so closing it is left to the finally block.
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                        // The first result set fills the table named tbl_timetable, which is
                        // created if TimeTableDS has none by that name. Further result sets go to
                        // tables named tbl_timetable1, tbl_timetable2 and so on.
                        adapter.Fill(ds, "tbl_timetable");
                        // Returning inside the using blocks still runs the finally block below, so
                        // the connection is closed before the caller reads the data.
                        return ds;
                    }//end using for cmd
                }
                catch (SqlException sqlexc)
                {
                    // No message is built here. The caller gets the same DataSet with whatever
                    // rows were loaded before the failure, possibly none, and only the log shows
                    // the error.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                }
                catch (Exception exc)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                }
                finally
                {
                    // Closes the connection on the early return as well as after either catch.
                    SqlUtil.CloseConnection(cn);
                }
            }//end using for cn
            // Reached only after a caught exception, because the success path returns inside the
            // using block.
            return ds;
        }
        //method to insert timetable detail information.
        internal string InsertTimeTableDetail(int TimeTableID, int ActivityID, int StaffAdmissionID, int VenueID, int PeriodID, DateTime Date, bool IsActive, bool IsConflict, out int ID)
        {
            // Follows the same pattern as InsertTimeTable: ID is 0 until the procedure answers,
            // then holds the new key on success or -1 on any handled failure.
            string retXML = "";
            ID = 0;

            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    cn.Open();
                    // Every key here is sent as Int, while UpdateTimeTableDetail sends
                    // StaffAdmissionID as BigInt. IsConflict is passed straight through, and this
                    // method makes no conflict check of its own.
                    using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "[usp_sch_tt_timetabledetailSP_insert]",
                                SqlUtil.GetParameter("@TimeTableID", SqlDbType.Int, TimeTableID),
                                SqlUtil.GetParameter("@ActivityID", SqlDbType.Int, ActivityID),
                                SqlUtil.GetParameter("@StaffAdmissionID", SqlDbType.Int, StaffAdmissionID),
                                SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID),
                                SqlUtil.GetParameter("@PeriodID", SqlDbType.Int, PeriodID),
                                SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date),
                                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                SqlUtil.GetParameter("@IsConflict", SqlDbType.Bit, IsConflict)))
                    {
                        cmd.CommandTimeout = cmdTimeout;
                        object objStr = cmd.ExecuteScalar();
                        if (objStr != null)
                        {
                            // A scalar outside Int32 range or equal to DBNull.Value throws here
                            // and ends as UnExpectedError with ID -1.
                            ID = Convert.ToInt32(objStr);
                            retXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                        }
                        else
                        {
                            // An empty result gives NullReturned and ID -1, so an insert the
                            // procedure silently skipped looks the same to ID readers as a
                            // failure.
                            retXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            ID = -1;
                        }
                    }//end using for cmd
                }
                catch (SqlException sqlexc)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                             DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                    // The SQL error number chooses the message text, and the next line marks the
                    // insert as failed through ID.
                    retXML = SqlUtil.GetMessageXML(sqlexc.Number);
                    ID = -1;
                }
                catch (Exception exc)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                    retXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    ID = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(cn);
                }
            }//end using for cn

            return retXML;
        }
        //method to update time table detail information.
        internal string UpdateTimeTableDetail(int TimeTableDetailID, int TimeTableID, int ActivityID, int StaffAdmissionID, int VenueID, int PeriodID, DateTime Date, bool IsActive, bool IsConflict)
        {
            // Updates one detail row identified by TimeTableDetailID. As in UpdateTimeTable,
            // success means only that the procedure returned some scalar, whose value is not read.
            string retXML = "";

            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    cn.Open();
                    // TimeTableDetailID and StaffAdmissionID are sent as BigInt from int
                    // arguments, which widens them without changing any value.
                    using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "[usp_sch_tt_timetabledetail_update]",
                                     SqlUtil.GetParameter("@TimeTableDetailID", SqlDbType.BigInt, TimeTableDetailID),
                                     SqlUtil.GetParameter("@TimeTableID", SqlDbType.Int, TimeTableID),
                                     SqlUtil.GetParameter("@ActivityID", SqlDbType.Int, ActivityID),
                                     SqlUtil.GetParameter("@StaffAdmissionID", SqlDbType.BigInt, StaffAdmissionID),
                                     SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID),
                                     SqlUtil.GetParameter("@PeriodID", SqlDbType.Int, PeriodID),
                                     SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date),
                                     SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                     SqlUtil.GetParameter("@IsConflict", SqlDbType.Bit, IsConflict)))
                    {
                        cmd.CommandTimeout = cmdTimeout;
                        object objStr = cmd.ExecuteScalar();
                        // DBNull.Value counts as success here as well, because only a true null
                        // takes the NullReturned branch.
                        if (objStr != null)
                        {
                            retXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            retXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }//end using for cmd

                }
                catch (SqlException sqlexc)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                    // The SQL error number selects the message, so a procedure-raised error
                    // reaches the caller under its own number.
                    retXML = SqlUtil.GetMessageXML(sqlexc.Number);
                }
                catch (Exception exc)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                    retXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // The connection is closed on success and on both caught paths before
                    // disposal.
                    SqlUtil.CloseConnection(cn);
                }
            }//end using for cn

            return retXML;
        }

        #endregion
    }
}
