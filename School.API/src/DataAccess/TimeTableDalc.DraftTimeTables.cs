/*
 * Wraps a set of time-table stored procedures (tmp time tables, tmp detail rows, an NA detail row
 * and a test query) behind internal methods of the partial TimeTableDalc class. Every method
 * follows one pattern: it builds a connection from ConnectionString and a stored-procedure command
 * from typed parameters, opens the connection, runs ExecuteScalar under the shared cmdTimeout, and
 * turns the single returned value into a string for the caller. The read methods pass the scalar
 * through as text, while the insert and update methods replace it with an XML status message from
 * SqlUtil.GetMessageXML. Exceptions raised inside the try block are logged and converted to XML
 * messages, and the connection is closed in finally.
 */
namespace School.API.DataAccess
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Reflection;
    using School.API.Framework;

    partial class TimeTableDalc : BaseDalc
    {
        #region TimeTableDetail_NA
        /// <summary>
        /// Runs usp_sch_tt_timetabledetail_NAupdate for one row and reports the outcome as an XML
        /// status string. Success means only that the procedure handed back some non-null scalar.
        /// No count of changed rows is checked, so an ID that matches no row still reports
        /// UpdateSuccessful if the procedure returns a value.
        /// </summary>
        internal string UpdateTimeTableDetailNA(int Timetabledetail_NAID, int TimeTableID, int ActivityID, int StaffAdmissionID, int VenueID, int PeriodID, DateTime Date, bool IsActive)
        {
            string xmlResultMsg = "";
            // The connection is opened later, inside the try, so a failure to open becomes an XML
            // error message. GetConnection and GetSpCommand run outside the try, so an exception
            // from either of them reaches the caller unchanged.
            using (SqlConnection Connection = SqlUtil.GetConnection(ConnectionString))
            {
                // Timetabledetail_NAID and StaffAdmissionID are int arguments sent as BigInt
                // parameters. Widening an int to bigint keeps its value, so any int the caller
                // passes arrives intact.
                using (SqlCommand Command = SqlUtil.GetSpCommand(Connection, "usp_sch_tt_timetabledetail_NAupdate",
                                   SqlUtil.GetParameter("@timetabledetail_NAID", SqlDbType.BigInt, Timetabledetail_NAID)
                                 , SqlUtil.GetParameter("@TimeTableID", SqlDbType.Int, TimeTableID)
                                 , SqlUtil.GetParameter("@ActivityID", SqlDbType.Int, ActivityID)
                                 , SqlUtil.GetParameter("@StaffAdmissionID", SqlDbType.BigInt, StaffAdmissionID)
                                 , SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID)
                                 , SqlUtil.GetParameter("@PeriodID", SqlDbType.Int, PeriodID)
                                 , SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date)
                                 , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)))
                {
                    try
                    {
                        Connection.Open();
                        // The timeout is set before ExecuteScalar, which is where it takes effect.
                        // cmdTimeout is a class member and is applied by every method here.
                        Command.CommandTimeout = cmdTimeout;
                        object objResult;
                        // ExecuteScalar returns the first column of the first row of the first
                        // result set and ignores any other rows or columns. It returns null only
                        // when no row comes back.
                        objResult = Command.ExecuteScalar();
                        // Only a .NET null counts as failure. A database NULL arrives as
                        // DBNull.Value, which is not null, so it still takes the success branch.
                        if (objResult != null)
                        {
                            // The returned value itself is discarded; whether a value came back at
                            // all is the only signal read from the procedure.
                            xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlError)
                    {
                        // {0:s} writes the local time in sortable ISO 8601 form. The class and
                        // method names are read through reflection, so this statement is identical
                        // in every method here and still names the right method.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        // The SQL Server error number, not its message text, is handed to
                        // GetMessageXML to choose the reply. The caller therefore receives a
                        // message keyed by that number, while the full text stays in the log.
                        xmlResultMsg = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception error)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, error.Message);
                        // Any other exception, for example an InvalidOperationException from Open,
                        // collapses into the single UnExpectedError message; its details survive
                        // only in the log line above.
                        xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closing in finally runs after success and after either catch. The using
                        // blocks then dispose the command and the connection as well.
                        SqlUtil.CloseConnection(Connection);
                    }
                }

            }
            // Every path through the try and both catches reassigns the initial empty string, so
            // the caller gets either a status message or an error message.
            return xmlResultMsg;
        }
        #endregion

        #region TimeTableTmp
        /// <summary>
        /// Reads tmp time-table data through usp_sch_tt_timetable_tmp_select and returns the
        /// procedure's scalar converted to a string, so whatever text the procedure builds is
        /// handed straight to the caller. All filter values are sent as given; how zero IDs, the
        /// dates or the two flags narrow the result is decided inside the procedure.
        /// </summary>
        internal string GetTimeTableTmp(int TimeTableIDtmp, string TimeTable, DateTime StartDate, DateTime EndDate, bool IsActive, bool ShowAllActive)
        {
            string xmlResultMsg = "";
            using (SqlConnection Connection = SqlUtil.GetConnection(ConnectionString))
            {
                // @TimeTable is passed with size -1, which SqlClient treats as varchar(max), while
                // the insert and update below use a length of 100.
                using (SqlCommand Command = SqlUtil.GetSpCommand(Connection, "[usp_sch_tt_timetable_tmp_select]",
                                   SqlUtil.GetParameter("@TimeTableIDtmp", SqlDbType.Int, TimeTableIDtmp)
                                 , SqlUtil.GetParameter("@TimeTable", SqlDbType.VarChar, -1, TimeTable)
                                 , SqlUtil.GetParameter("@StartDate", SqlDbType.DateTime, StartDate)
                                 , SqlUtil.GetParameter("@EndDate", SqlDbType.DateTime, EndDate)
                                 , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                 , SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive)))
                {
                    try
                    {
                        Connection.Open();
                        Command.CommandTimeout = cmdTimeout;
                        object objResult;
                        objResult = Command.ExecuteScalar();
                        // A null scalar here means the procedure returned no row at all.
                        if (objResult != null)
                        {
                            // Convert.ToString turns a DBNull.Value result into an empty string,
                            // so a NULL first column yields an empty reply rather than
                            // RecordNotFound.
                            xmlResultMsg = Convert.ToString(objResult);
                        }
                        else
                        {
                            // No result row is reported as RecordNotFound, where the write methods
                            // use NullReturned for the same situation.
                            xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlError)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        xmlResultMsg = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception error)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, error.Message);
                        xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }

            }
            return xmlResultMsg;
        }


        /// <summary>
        /// Creates a tmp time table through usp_sch_tt_timetable_tmp_insert. It treats the returned
        /// scalar as the new ID, placing it both in the out parameter and inside the
        /// InsertSuccessful message. ID is -1 whenever no value came back or an exception was
        /// caught, so callers should test it before using it as a key.
        /// </summary>
        internal string InsertTimeTableTmp(string TimeTable, DateTime FromDate, DateTime ToDate, bool IsActive, out int ID)
        {
            string xmlResultMsg = "";
            using (SqlConnection Connection = SqlUtil.GetConnection(ConnectionString))
            {
                // @TimeTable is sized at 100 characters here, the same as in the update, unlike
                // the unlimited size used by the select.
                using (SqlCommand Command = SqlUtil.GetSpCommand(Connection, "[usp_sch_tt_timetable_tmp_insert]",
                                   SqlUtil.GetParameter("@TimeTable", SqlDbType.VarChar, 100, TimeTable)
                                 , SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate)
                                 , SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate)
                                 , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)))
                {
                    try
                    {
                        Connection.Open();
                        Command.CommandTimeout = cmdTimeout;
                        object objResult;
                        objResult = Command.ExecuteScalar();
                        if (objResult != null)
                        {
                            // Convert.ToInt32 accepts numeric scalars such as decimal or bigint. A
                            // DBNull.Value result throws InvalidCastException, and a value above
                            // int.MaxValue throws OverflowException. Both land in the general
                            // catch, which sets ID to -1.
                            ID = Convert.ToInt32(objResult);
                            // The new ID is passed to GetMessageXML so the XML reply carries it as
                            // well as the out parameter.
                            xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                        }
                        else
                        {
                            xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // -1 is the failure marker for ID. C# requires an out parameter to be
                            // assigned on every path that returns, which is why this branch and
                            // both catches set it.
                            ID = -1;
                        }
                    }
                    catch (SqlException sqlError)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        // In this case the reply carries the SQL error number, while ID still ends
                        // up as -1 below.
                        xmlResultMsg = SqlUtil.GetMessageXML(sqlError.Number);
                        ID = -1;
                    }
                    catch (Exception error)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, error.Message);
                        xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        ID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }

            }
            return xmlResultMsg;
        }


        /// <summary>
        /// Updates the tmp time table identified by TimeTableIDtmp through
        /// usp_sch_tt_timetable_tmp_update. Like the NA update, it reads only whether the scalar is
        /// null: a value gives UpdateSuccessful, no value gives NullReturned, and exceptions give
        /// error messages.
        /// </summary>
        internal string UpdateTimeTableTmp(int TimeTableIDtmp, string TimeTable, DateTime FromDate, DateTime ToDate, bool IsActive)
        {
            string xmlResultMsg = "";
            using (SqlConnection Connection = SqlUtil.GetConnection(ConnectionString))
            {
                // The parameters match the insert, plus the key TimeTableIDtmp sent first as Int.
                using (SqlCommand Command = SqlUtil.GetSpCommand(Connection, "[usp_sch_tt_timetable_tmp_update]",
                                   SqlUtil.GetParameter("@TimeTableIDtmp", SqlDbType.Int, TimeTableIDtmp)
                                 , SqlUtil.GetParameter("@TimeTable", SqlDbType.VarChar, 100, TimeTable)
                                 , SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate)
                                 , SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate)
                                 , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)))
                {
                    try
                    {
                        Connection.Open();
                        Command.CommandTimeout = cmdTimeout;
                        object objResult;
                        objResult = Command.ExecuteScalar();
                        if (objResult != null)
                        {
                            // The scalar's content is not inspected; any non-null value, including
                            // DBNull.Value, is reported as a successful update.
                            xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlError)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        xmlResultMsg = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception error)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, error.Message);
                        xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }

            }
            return xmlResultMsg;
        }
        #endregion

        #region TimeTableDetailTmp
        /// <summary>
        /// Reads tmp detail rows through usp_sch_tt_timetabledetail_tmp_select, using the same read
        /// pattern as GetTimeTableTmp. The filters are activity, staff, venue, period, class,
        /// division, a date range and the two flags. The reply is the procedure's scalar as text,
        /// or RecordNotFound when no row comes back.
        /// </summary>
        internal string GetTimeTableDetailTmp(int TimeTableDetailIDtmp, int ActivityID, int StaffAdmissionID, int VenueID, int PeriodID, int BoardclassID, int DivisionID, DateTime FromDate, DateTime ToDate, bool IsActive, bool ShowAllActive)
        {
            string xmlResultMsg = "";
            using (SqlConnection Connection = SqlUtil.GetConnection(ConnectionString))
            {
                // ActivityID is sent here as BigInt, but as Int by the insert and update below.
                // Either way it carries the same int value.
                using (SqlCommand Command = SqlUtil.GetSpCommand(Connection, "[usp_sch_tt_timetabledetail_tmp_select]",
                                   SqlUtil.GetParameter("@TimeTableDetailIDtmp", SqlDbType.BigInt, TimeTableDetailIDtmp)
                                 , SqlUtil.GetParameter("@ActivityID", SqlDbType.BigInt, ActivityID)
                                 , SqlUtil.GetParameter("@StaffAdmissionID", SqlDbType.BigInt, StaffAdmissionID)
                                 , SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID)
                                 , SqlUtil.GetParameter("@PeriodID", SqlDbType.Int, PeriodID)
                                 , SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID)
                                 , SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID)
                                 , SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate)
                                 , SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate)
                                 , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                 , SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive)))
                {
                    try
                    {
                        Connection.Open();
                        Command.CommandTimeout = cmdTimeout;
                        object objResult;
                        objResult = Command.ExecuteScalar();
                        if (objResult != null)
                        {
                            // As in GetTimeTableTmp, a DBNull.Value first column becomes an empty
                            // string rather than RecordNotFound.
                            xmlResultMsg = Convert.ToString(objResult);
                        }
                        else
                        {
                            xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlError)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        xmlResultMsg = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception error)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, error.Message);
                        xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }

            }
            return xmlResultMsg;
        }


        /// <summary>
        /// Adds one tmp detail row under TimeTableIDtmp and returns its new ID through the out
        /// parameter. ID is -1 when the scalar is null or any exception is caught. The returned
        /// string is InsertSuccessful with the ID, NullReturned, or an error message.
        /// </summary>
        internal string InsertTimeTableDetailTmp(int TimeTableIDtmp, int ActivityID, int StaffAdmissionID, int VenueID, int PeriodID, DateTime Date, bool IsActive, out int ID)
        {
            string xmlResultMsg = "";
            using (SqlConnection Connection = SqlUtil.GetConnection(ConnectionString))
            {
                // Every ID here, StaffAdmissionID included, is sent as Int. The two update methods
                // send StaffAdmissionID as BigInt instead.
                using (SqlCommand Command = SqlUtil.GetSpCommand(Connection, "[usp_sch_tt_timetabledetail_tmp_insert]",
                                   SqlUtil.GetParameter("@TimeTableIDtmp", SqlDbType.Int, TimeTableIDtmp)
                                 , SqlUtil.GetParameter("@ActivityID", SqlDbType.Int, ActivityID)
                                 , SqlUtil.GetParameter("@StaffAdmissionID", SqlDbType.Int, StaffAdmissionID)
                                 , SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID)
                                 , SqlUtil.GetParameter("@PeriodID", SqlDbType.Int, PeriodID)
                                 , SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date)
                                 , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)))
                {
                    try
                    {
                        Connection.Open();
                        Command.CommandTimeout = cmdTimeout;
                        object objResult;
                        objResult = Command.ExecuteScalar();
                        if (objResult != null)
                        {
                            // For example, a returned bigint of 3000000000 exceeds int range, so
                            // Convert.ToInt32 throws OverflowException. The general catch handles
                            // it and sets ID to -1, even though the procedure already ran.
                            ID = Convert.ToInt32(objResult);
                            xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                        }
                        else
                        {
                            xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // As in InsertTimeTableTmp, the out value must be assigned before
                            // leaving, so a null scalar yields -1.
                            ID = -1;
                        }
                    }
                    catch (SqlException sqlError)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        xmlResultMsg = SqlUtil.GetMessageXML(sqlError.Number);
                        ID = -1;
                    }
                    catch (Exception error)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, error.Message);
                        xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        ID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }

            }
            return xmlResultMsg;
        }


        /// <summary>
        /// Rewrites one tmp detail row identified by TimeTableDetailIDtmp. The row's TimeTableIDtmp
        /// is sent with it, so the parent can be changed together with the other fields. The
        /// outcome is UpdateSuccessful, NullReturned or an error message, following the same rules
        /// as UpdateTimeTableDetailNA.
        /// </summary>
        internal string UpdateTimeTableDetailTmp(int TimeTableDetailIDtmp, int TimeTableIDtmp, int ActivityID, int StaffAdmissionID, int VenueID, int PeriodID, DateTime Date, bool IsActive)
        {
            string xmlResultMsg = "";
            using (SqlConnection Connection = SqlUtil.GetConnection(ConnectionString))
            {
                // The parameter list mirrors the NA update, including BigInt for the detail key
                // and StaffAdmissionID, with TimeTableIDtmp in place of TimeTableID.
                using (SqlCommand Command = SqlUtil.GetSpCommand(Connection, "[usp_sch_tt_timetabledetail_tmp_update]",
                                   SqlUtil.GetParameter("@TimeTableDetailIDtmp", SqlDbType.BigInt, TimeTableDetailIDtmp)
                                 , SqlUtil.GetParameter("@TimeTableIDtmp", SqlDbType.Int, TimeTableIDtmp)
                                 , SqlUtil.GetParameter("@ActivityID", SqlDbType.Int, ActivityID)
                                 , SqlUtil.GetParameter("@StaffAdmissionID", SqlDbType.BigInt, StaffAdmissionID)
                                 , SqlUtil.GetParameter("@VenueID", SqlDbType.Int, VenueID)
                                 , SqlUtil.GetParameter("@PeriodID", SqlDbType.Int, PeriodID)
                                 , SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date)
                                 , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)))
                {
                    try
                    {
                        Connection.Open();
                        Command.CommandTimeout = cmdTimeout;
                        object objResult;
                        objResult = Command.ExecuteScalar();
                        if (objResult != null)
                        {
                            // As in the other updates, only the presence of a scalar is checked,
                            // not how many rows changed.
                            xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlError)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        xmlResultMsg = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception error)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, error.Message);
                        xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }

            }
            return xmlResultMsg;
        }
        #endregion

        #region TestTimeTable
        /// <summary>
        /// Runs usp_sch_tt_timetable_test for a date range and a class/division pair and returns
        /// the procedure's scalar as text. Like the other read methods, it gives RecordNotFound
        /// when no row is returned and an XML error message when an exception is caught.
        /// </summary>
        internal string TestTimeTable(DateTime FromDate, DateTime ToDate, int BoardclassID, int BoardclassdivisionID)
        {
            string xmlResultMsg = "";
            using (SqlConnection Connection = SqlUtil.GetConnection(ConnectionString))
            {
                // Only four parameters are sent, with no flags or IDs beyond the class and
                // division, so every other choice is left to the procedure.
                using (SqlCommand Command = SqlUtil.GetSpCommand(Connection, "[usp_sch_tt_timetable_test]",
                                   SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate)
                                 , SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate)
                                 , SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID)
                                 , SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID)))
                {
                    try
                    {
                        Connection.Open();
                        Command.CommandTimeout = cmdTimeout;
                        object objResult;
                        objResult = Command.ExecuteScalar();
                        if (objResult != null)
                        {
                            // The scalar is passed on unchanged as text. A DBNull.Value result
                            // becomes an empty string here as well.
                            xmlResultMsg = Convert.ToString(objResult);
                        }
                        else
                        {
                            // No returned row is reported as RecordNotFound, matching the other
                            // read methods.
                            xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlError)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        xmlResultMsg = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception error)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, error.Message);
                        xmlResultMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closing here runs on every path, so the connection is closed before
                        // TestTimeTable returns its message.
                        SqlUtil.CloseConnection(Connection);
                    }
                }

            }
            return xmlResultMsg;
        }
        #endregion



    }
}
