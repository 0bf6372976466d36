/*
 * Wraps five stored procedures for schedules and routes as methods on the partial SchoolDalc
 * class. Each method opens its own connection, builds a stored-procedure command from typed
 * parameters, runs it with ExecuteScalar and turns the single scalar into a string. The write
 * methods (UpdateSchedule, InsertRoute, UpdateRoute) return a message built by
 * SqlUtil.GetMessageXML and report the outcome through a Success out flag. The read methods
 * (GetSchedule, GetRoute) return the scalar's text itself, or a not-found message. Exceptions
 * raised inside the try blocks are logged and turned into message strings rather than rethrown,
 * and the only state the calls share is BaseDalc's connection string and cmdTimeout.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    partial class SchoolDalc:BaseDalc	
    {
        /// <summary>
        /// Sends every schedule field to usp_sch_schedule_update and reports Success true only when
        /// the procedure yields a non-null scalar, which is converted to Int32 and embedded in the
        /// update message. If the procedure selects no row, ExecuteScalar returns null and the
        /// result is the NullReturned message. A NULL or non-numeric first column makes
        /// Convert.ToInt32 throw, which the general catch turns into UnExpectedError with Success
        /// false.
        /// </summary>
        internal string UpdateSchedule(int ScheduleID, byte ScheduleTypeID, string ScheduleName, string DisplayName, string Remark, DateTime StartDate, DateTime EndDate, string Weekdays, DateTime DepartureTime, DateTime ArrivalTime, bool IsActive, int SequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy, out bool Success)
        {
            // Every branch of the try/catch below overwrites this, so the empty value is only a
            // starting point for the compiler's definite-assignment check.
            string sResult = "";

            // The using blocks dispose the command and connection even when an exception escapes.
            // Any exception thrown here, while the connection or command is built, is outside the
            // try and reaches the caller unlogged.
            using (SqlConnection oConnection = SqlUtil.GetConnection(DataAccess.BaseDalc.ConnectionString))
            using (SqlCommand oCommand = SqlUtil.GetSpCommand(oConnection, "usp_sch_schedule_update", SqlUtil.GetParameter("@ScheduleID", SqlDbType.Int, ScheduleID), SqlUtil.GetParameter("@ScheduleTypeID", SqlDbType.TinyInt, ScheduleTypeID), SqlUtil.GetParameter("@ScheduleName", SqlDbType.VarChar, 100, ScheduleName), SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName), SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark), SqlUtil.GetParameter("@StartDate", SqlDbType.DateTime, StartDate), SqlUtil.GetParameter("@EndDate", SqlDbType.DateTime, EndDate), SqlUtil.GetParameter("@Weekdays", SqlDbType.VarChar, 200, Weekdays), SqlUtil.GetParameter("@DepartureTime", SqlDbType.DateTime, DepartureTime), SqlUtil.GetParameter("@ArrivalTime", SqlDbType.DateTime, ArrivalTime), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@SequenceNumber", SqlDbType.Int, SequenceNumber), SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1), SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2), SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3), SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4), SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy)))
            {
                try
                {
                    oConnection.Open();
                    // The timeout comes from the base class and must be set before ExecuteScalar
                    // runs, because it only affects commands executed after it is assigned.
                    oCommand.CommandTimeout = cmdTimeout;
                    // ExecuteScalar returns only the first column of the first row and ignores any
                    // other rows or columns. It returns null when the procedure produces no rows,
                    // and DBNull.Value when that first cell is NULL.
                    object ret = oCommand.ExecuteScalar();
                    if (ret != null)
                    {
                        sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.DataUpdatedSuccessfuly, Convert.ToInt32(ret));
                        Success = true;
                    }
                    else
                    {
                        sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        Success = false;
                    }
                }
                catch (SqlException sex)
                {
                    // The log line holds a sortable timestamp ({0:s}), the declaring class and
                    // method names found through reflection, and the server's message text. The
                    // exception itself is not rethrown.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sex.Message);
                    // The SQL Server error number, not its text, is passed to GetMessageXML, so
                    // the caller receives a message keyed by that number.
                    sResult = SqlUtil.GetMessageXML(sex.Number);
                    Success = false;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Any non-SQL failure, including conversion errors on the returned scalar,
                    // ends here with a generic message and Success false.
                    sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    Success = false;
                }
                finally { SqlUtil.CloseConnection(oConnection); }
            }

            return sResult;
        }

        /// <summary>
        /// Queries usp_sch_schedule_select with equality filters, From/To range pairs for dates,
        /// times and sequence numbers, a Showall flag and five free search strings. Unlike the
        /// write methods it has no Success flag, so real data, a not-found message and an error
        /// message all come back as the same string type.
        /// </summary>
        internal string GetSchedule(int ScheduleID, byte ScheduleTypeID, string ScheduleName, string DisplayName, string Remark, DateTime FromStartDate, DateTime ToStartDate, DateTime FromEndDate, DateTime ToEndDate, string Weekdays, DateTime FromDepartureTime, DateTime ToDepartureTime, DateTime FromArrivalTime, DateTime ToArrivalTime, bool IsActive, bool Showall, int FromSequenceNumber, int ToSequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string sResult = "";

            using (SqlConnection oConnection = SqlUtil.GetConnection(DataAccess.BaseDalc.ConnectionString))
            using (SqlCommand oCommand = SqlUtil.GetSpCommand(oConnection, "usp_sch_schedule_select", SqlUtil.GetParameter("@ScheduleID", SqlDbType.Int, ScheduleID), SqlUtil.GetParameter("@ScheduleTypeID", SqlDbType.TinyInt, ScheduleTypeID), SqlUtil.GetParameter("@ScheduleName", SqlDbType.VarChar, 100, ScheduleName), SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName), SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark), SqlUtil.GetParameter("@FromStartDate", SqlDbType.DateTime, FromStartDate), SqlUtil.GetParameter("@ToStartDate", SqlDbType.DateTime, ToStartDate), SqlUtil.GetParameter("@FromEndDate", SqlDbType.DateTime, FromEndDate), SqlUtil.GetParameter("@ToEndDate", SqlDbType.DateTime, ToEndDate), SqlUtil.GetParameter("@Weekdays", SqlDbType.VarChar, 200, Weekdays), SqlUtil.GetParameter("@FromDepartureTime", SqlDbType.DateTime, FromDepartureTime), SqlUtil.GetParameter("@ToDepartureTime", SqlDbType.DateTime, ToDepartureTime), SqlUtil.GetParameter("@FromArrivalTime", SqlDbType.DateTime, FromArrivalTime), SqlUtil.GetParameter("@ToArrivalTime", SqlDbType.DateTime, ToArrivalTime), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall), SqlUtil.GetParameter("@FromSequenceNumber", SqlDbType.Int, FromSequenceNumber), SqlUtil.GetParameter("@ToSequenceNumber", SqlDbType.Int, ToSequenceNumber), SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1), SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2), SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3), SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4), SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
            {
                try
                {
                    oConnection.Open();
                    oCommand.CommandTimeout = cmdTimeout;
                    object ret = oCommand.ExecuteScalar();
                    if (ret != null)
                    {
                        // When the first cell is NULL, Convert.ToString(DBNull.Value) gives an
                        // empty string, so the caller gets "" rather than the RecordNotFound
                        // message.
                        sResult = Convert.ToString(ret);
                    }
                    else
                    {
                        // This branch runs only when the procedure returns no rows at all.
                        sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException sex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sex.Message);
                    // SQL errors are mapped by number, as in the write methods, but without any
                    // flag telling the caller that the string is an error.
                    sResult = SqlUtil.GetMessageXML(sex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally { SqlUtil.CloseConnection(oConnection); }
            }

            return sResult;
        }

        internal string InsertRoute(string RouteName, string DisplayName, string Remark, bool  IsActive, int  SequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int CreatedBy, out int intRouteID, out bool  Success)
        {
            string sResult = "";
            // Out parameters must be assigned on every path, so the ID starts at 0 and stays 0 if
            // anything fails before the output parameter is read.
            intRouteID = 0;

            using (SqlConnection oConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            using (SqlCommand oCommand = SqlUtil.GetSpCommand(oConnection,"usp_sch_route_insert",
                SqlUtil.GetParameter("@RouteName", SqlDbType.VarChar, 100, RouteName),
                SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName),
                SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@SequenceNumber", SqlDbType.Int, SequenceNumber),
                SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1),
                SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2),
                SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3),
                SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                SqlUtil.GetParameter("@RouteID", SqlDbType.Int, ParameterDirection.Output, intRouteID)
                ))

            {
                try
                {
                    oConnection.Open();
                    oCommand.CommandTimeout = cmdTimeout;

                    // The output parameter's value is only filled in once the command has finished
                    // executing, so it has to be read after this call, not before.
                    object ret = oCommand.ExecuteScalar();
                    // If the procedure leaves @RouteID NULL, Convert.ToInt32 throws on DBNull. The
                    // general catch then reports UnExpectedError, Success is false and intRouteID
                    // keeps 0, even though the row may already be saved.
                    intRouteID = Convert.ToInt32(oCommand.Parameters["@RouteID"].Value);

                    if (ret != null)
                    {
                        // Convert.ToInt32 on a non-numeric or NULL scalar throws here, so a saved
                        // row can still produce an error message.
                        sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.DataSavedSuccessfuly, Convert.ToInt32(ret));
                        Success = true;
                    }
                    else
                    {
                        // A null scalar marks the insert as failed even if @RouteID was already
                        // read above.
                        sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        Success = false;
                    }
                }
                catch (SqlException sex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sex.Message);
                    // Success must be assigned in each catch as well, because out parameters have
                    // to be set on every exit path.
                    sResult = SqlUtil.GetMessageXML(sex.Number);
                    Success = false;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    Success = false;
                }
                finally { SqlUtil.CloseConnection(oConnection); }
            }

            return sResult;
        }

        /// <summary>
        /// Follows the same pattern as UpdateSchedule for usp_sch_route_update: a non-null scalar
        /// gives Success true and an update message carrying that number. A missing row gives
        /// NullReturned, and exceptions give logged error messages with Success false.
        /// </summary>
        internal string UpdateRoute(int RouteID, string RouteName, string DisplayName, string Remark, bool  IsActive, int  SequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy, out bool  Success)
        {
            string sResult = "";

            using (SqlConnection oConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            using (SqlCommand oCommand = SqlUtil.GetSpCommand(oConnection, "usp_sch_route_update",
                SqlUtil.GetParameter("@RouteID", SqlDbType.Int, RouteID),
                SqlUtil.GetParameter("@RouteName", SqlDbType.VarChar, 100, RouteName),
                SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName),
                SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@SequenceNumber", SqlDbType.Int, SequenceNumber),
                SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1),
                SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2),
                SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3),
                SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4),
                SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy)))
            {
                try
                {
                    oConnection.Open();
                    oCommand.CommandTimeout = cmdTimeout;

                    // Only the scalar result is checked; the method does not read a rows-affected
                    // count.
                    object ret = oCommand.ExecuteScalar();

                    if (ret != null)
                    {
                        // The scalar must convert to Int32, otherwise the general catch replaces
                        // this success message with UnExpectedError.
                        sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.DataUpdatedSuccessfuly, Convert.ToInt32(ret));
                        Success = true;
                    }
                    else
                    {
                        sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        Success = false;
                    }
                }
                catch (SqlException sex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sex.Message);
                    // The message is keyed by the SQL error number; the server's text appears only
                    // in the log.
                    sResult = SqlUtil.GetMessageXML(sex.Number);
                    Success = false;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    Success = false;
                }
                finally { SqlUtil.CloseConnection(oConnection); }
            }

            return sResult;
        }

        /// <summary>
        /// Reads routes through usp_sch_route_select, using the same equality filters, Showall flag
        /// and From/To sequence range as the schedule query, but without its date, time or search
        /// filters. Like GetSchedule, it returns the scalar's text directly and has no success
        /// flag.
        /// </summary>
        internal string GetRoute(int RouteID, string RouteName, string DisplayName, string Remark, bool  IsActive, bool  Showall, int  FromSequenceNumber, int  ToSequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy)
        {
            string sResult = "";

            using (SqlConnection oConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            using (SqlCommand oCommand = SqlUtil.GetSpCommand(oConnection, "usp_sch_route_select",
                SqlUtil.GetParameter("@RouteID", SqlDbType.Int, RouteID),
                SqlUtil.GetParameter("@RouteName", SqlDbType.VarChar, 100, RouteName),
                SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName),
                SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                SqlUtil.GetParameter("@FromSequenceNumber", SqlDbType.Int, FromSequenceNumber),
                SqlUtil.GetParameter("@ToSequenceNumber", SqlDbType.Int, ToSequenceNumber),
                SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1),
                SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2),
                SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3),
                SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4),
                SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy)))
            {
                try
                {
                    oConnection.Open();
                    oCommand.CommandTimeout = cmdTimeout;
                    object ret = oCommand.ExecuteScalar();
                    if (ret != null)
                    {
                        // Only the first cell of the first row is returned, so any further rows or
                        // columns the procedure produces are lost.
                        sResult = Convert.ToString(ret);
                    }
                    else
                    {
                        // An empty result set leads here; a row whose first cell is NULL instead
                        // returns an empty string from the branch above.
                        sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException sex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sex.Message);
                    sResult = SqlUtil.GetMessageXML(sex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Non-SQL failures become the generic UnExpectedError message, and the
                    // exception is not rethrown.
                    sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally { SqlUtil.CloseConnection(oConnection); }
            }

            // The method always returns a string, never null: data text, a not-found message or an
            // error message.
            return sResult;
        }
    }
}
