/*
 * Wraps stored procedures of the school database as internal methods on the SchoolDalc partial
 * class. Each method takes plain .NET values and returns a message string. Every method follows
 * one path: SqlUtil builds a connection from ConnectionString and a stored-procedure command with
 * typed parameters, the connection is opened, the shared cmdTimeout is applied, and ExecuteScalar
 * runs. The single scalar, plus any output parameters, is then turned into the result through
 * SqlUtil.GetMessageXML or returned as text. Write methods also report a Success flag, and the
 * inserts report new identifiers, through out parameters. Errors raised while opening or executing
 * are logged and turned into message strings, and the methods share nothing but ConnectionString
 * and cmdTimeout, each using its own connection.
 */
#region "System defined NameSpaces"
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
#endregion
using School.API.Framework;
namespace School.API.DataAccess
{
    #region "Class Comments"
    /// <summary> 
    /// Data Access Layer class for "School" database
    /// </summary>
    #endregion
    /// <remarks>
    /// </remarks>
    /// <history>
    /// Generated on 2/27/2012 10:57:31 PM
    /// </history>
    internal partial class SchoolDalc : BaseDalc
    {
        #region " Update Stop "
        /// <summary>
        /// Method to update Stop record.
        /// </summary>
        /// <remarks>
        /// Create
        /// </remarks>
        /// <returns>
        /// string    
        /// </returns>
        /// <history>
        /// Generated on 2/27/2012 10:57:31 PM
        /// </history>
        internal string UpdateStop(
            int StopID,
            string StopName,
            string DisplayName,
            string Remark,
            bool IsActive,
            decimal DistanceInKmFromCenter,
            decimal TimeInHourFromCenter,
            int SequenceNumber,
            string TagField1,
            string TagField2,
            string TagField3,
            string TagField4,
            int ModifyBy, out bool Success)
        {
            string _returnMsg = "";

            // The using block disposes the connection when the method leaves, on top of the
            // explicit close in finally. GetConnection and GetSpCommand run outside the try, so an
            // exception from them is not handled below and reaches the caller.
            using (SqlConnection sqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // The two decimals are sent as SqlDbType.Money, which keeps four decimal places,
                // so a distance such as 12.34567 cannot be stored at that precision. The VarChar
                // widths given to SqlUtil.GetParameter are 100 for the names, TagField1 and
                // TagField2, 200 for TagField3, and 500 for Remark and TagField4.
                using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_stop_update", 
                    SqlUtil.GetParameter("@StopID",System.Data.SqlDbType.Int,StopID),
                    SqlUtil.GetParameter("@StopName",System.Data.SqlDbType.VarChar,100,StopName),
                    SqlUtil.GetParameter("@DisplayName",System.Data.SqlDbType.VarChar,100,DisplayName),
                    SqlUtil.GetParameter("@Remark",System.Data.SqlDbType.VarChar,500,Remark),
                    SqlUtil.GetParameter("@IsActive",System.Data.SqlDbType.Bit,IsActive),
                    SqlUtil.GetParameter("@DistanceInKmFromCenter",System.Data.SqlDbType.Money,DistanceInKmFromCenter),
                    SqlUtil.GetParameter("@TimeInHourFromCenter",System.Data.SqlDbType.Money,TimeInHourFromCenter),
                    SqlUtil.GetParameter("@SequenceNumber",System.Data.SqlDbType.Int,SequenceNumber),
                    SqlUtil.GetParameter("@TagField1",System.Data.SqlDbType.VarChar,100,TagField1),
                    SqlUtil.GetParameter("@TagField2",System.Data.SqlDbType.VarChar,100,TagField2),
                    SqlUtil.GetParameter("@TagField3",System.Data.SqlDbType.VarChar,200,TagField3),
                    SqlUtil.GetParameter("@TagField4",System.Data.SqlDbType.VarChar,500,TagField4),
                    SqlUtil.GetParameter("@ModifyBy",System.Data.SqlDbType.Int,ModifyBy)))
                {
                    // The try covers opening, execution and result mapping, so a failure in any of
                    // them returns an error message with Success false instead of propagating.
                    try
                    {
                        // The connection is opened inside the try, so an unreachable server or a
                        // rejected login surfaces as a SqlException and is reported by its error
                        // number.
                        sqlConnection.Open();
                        // cmdTimeout is a member shared by every method of the class, and it must
                        // be set before ExecuteScalar because it governs only executions that
                        // start after it is assigned.
                        sqlCommand.CommandTimeout = cmdTimeout;
                        // ExecuteScalar yields only the first column of the first row the
                        // procedure selects, or null when it selects no row; any further rows or
                        // columns are discarded.
                        object _result = sqlCommand.ExecuteScalar();

                        // A null result means the procedure produced no row, which is reported as
                        // NullReturned with Success false. A database NULL arrives as DBNull.Value
                        // instead, passes this check, and makes Convert.ToInt32 below throw, so
                        // the general catch reports UnExpectedError.
                        if (_result != null)
                        {
                            // The scalar is converted to int and widened to long to sit beside the
                            // DataModified code, so a scalar of 7 becomes 7L. A non-numeric value,
                            // or one beyond the int range, throws here before Success is set, and
                            // the general catch then sets it false.
                            _returnMsg = SqlUtil.GetMessageXML((int)SqlUtil.enMessag.DataModified,(long)Convert.ToInt32(_result));
                            Success = true;
                        }
                        else
                        {
                            _returnMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = false;
                        }
                    }
                    catch (SqlException exception)
                    {
                        // Logs the sortable timestamp from {0:s}, the declaring class and method
                        // found by reflection, and the exception message only; the stack trace is
                        // not written.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message);
                        // SqlException is caught ahead of the general handler so that the server's
                        // error number, rather than a generic code, selects the message built by
                        // GetMessageXML.
                        _returnMsg = SqlUtil.GetMessageXML(exception.Number);
                        Success = false;
                    }
                    catch (Exception exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message);
                        // Invalid casts, numeric overflows and any other non-SQL failure inside
                        // the try end here as UnExpectedError.
                        _returnMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = false;
                    }
                    finally
                    {
                        // Runs after success and after either catch, and the surrounding using
                        // blocks then dispose the command and the connection as well.
                        SqlUtil.CloseConnection(sqlConnection);
                    }
                }
            }

            // Callers must read Success to tell a DataModified message from a NullReturned or
            // error message, because all three come back as strings.
            return _returnMsg;
        }  // end of method "UpdateStop"

        #endregion
        #region " Insert VehicleScheduleRouteDriver "
        /// <summary>
        /// Method to insert VehicleScheduleRouteDriver record.
        /// </summary>
        /// <remarks>
        /// Create
        /// </remarks>
        /// <returns>
        /// string    
        /// </returns>
        /// <history>
        /// Generated on 4/28/2012 9:57:51 AM
        /// </history>
        internal string InsertVehicleScheduleRouteDriver(
            int VehicleScheduleRouteDriverID,
            int RouteID,
            int VehicleID,
            int ScheduleID,
            int DriverID,
            string Remark,
            bool IsActive,
            int SequenceNumber,
            DateTime StartDate,
            DateTime EndDate,
            string TagField1,
            string TagField2,
            string TagField3,
            string TagField4,
            int CreatedBy,            
            out int intVehicleScheduleRouteDriverID,
            out bool Success,out string DbMsg)
        {
            string _returnMsg = "";
            // The out values are assigned first because neither catch block sets them, and C#
            // requires every out parameter to be assigned on every return path. After a failure
            // the ID is therefore 0 and DbMsg keeps its initial value.
            intVehicleScheduleRouteDriverID = 0;
            DbMsg = "";

            using (SqlConnection sqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // @VehicleScheduleRouteDriverID is InputOutput, so the caller's value goes in and
                // the procedure's final value is read back. @DbMsg is output-only, up to 500
                // characters. The route, vehicle, schedule and driver IDs are not checked here, so
                // a 0 reaches the procedure unchanged.
                using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_vehicleScheduleRouteDriver_insert", 
                    SqlUtil.GetParameter("@RouteID",System.Data.SqlDbType.Int,RouteID),
                    SqlUtil.GetParameter("@VehicleID",System.Data.SqlDbType.Int,VehicleID),
                    SqlUtil.GetParameter("@ScheduleID",System.Data.SqlDbType.Int,ScheduleID),
                    SqlUtil.GetParameter("@DriverID",System.Data.SqlDbType.Int,DriverID),
                    SqlUtil.GetParameter("@Remark",System.Data.SqlDbType.VarChar,200,Remark),
                    SqlUtil.GetParameter("@IsActive",System.Data.SqlDbType.Bit,IsActive),
                    SqlUtil.GetParameter("@SequenceNumber",System.Data.SqlDbType.Int,SequenceNumber),
                    SqlUtil.GetParameter("@StartDate",System.Data.SqlDbType.DateTime,StartDate),
                    SqlUtil.GetParameter("@EndDate",System.Data.SqlDbType.DateTime,EndDate),
                    SqlUtil.GetParameter("@TagField1",System.Data.SqlDbType.VarChar,100,TagField1),
                    SqlUtil.GetParameter("@TagField2",System.Data.SqlDbType.VarChar,100,TagField2),
                    SqlUtil.GetParameter("@TagField3",System.Data.SqlDbType.VarChar,200,TagField3),
                    SqlUtil.GetParameter("@TagField4",System.Data.SqlDbType.VarChar,500,TagField4),
                    SqlUtil.GetParameter("@CreatedBy",System.Data.SqlDbType.Int,CreatedBy),
                    SqlUtil.GetParameter("@VehicleScheduleRouteDriverID",System.Data.SqlDbType.Int,System.Data.ParameterDirection.InputOutput,VehicleScheduleRouteDriverID),
                    SqlUtil.GetParameter("@DbMsg",System.Data.SqlDbType.VarChar,500,System.Data.ParameterDirection.Output,DbMsg)))
                {
                    // StartDate and EndDate use SqlDbType.DateTime, whose range is narrower than
                    // .NET DateTime, so an unset default(DateTime) fails to convert during
                    // execution. That overflow error is not a SqlException, so it is reported
                    // through the general catch as UnExpectedError.
                    try
                    {
                        sqlConnection.Open();
                        sqlCommand.CommandTimeout = cmdTimeout;
                        // SqlClient fills output parameters once the result reader is closed, and
                        // ExecuteScalar closes it before returning, so they can be read on the
                        // next line.
                        object _result = sqlCommand.ExecuteScalar();

                        // The output parameters are read before _result is checked, so the new ID
                        // and the procedure's message reach the caller even when the scalar is
                        // null. If the procedure leaves the ID NULL, Convert.ToInt32 throws and
                        // the out value stays 0.
                        intVehicleScheduleRouteDriverID = Convert.ToInt32(sqlCommand.Parameters["@VehicleScheduleRouteDriverID"].Value);
                        // Convert.ToString converts a NULL @DbMsg without throwing, so only a bad
                        // ID value can fail at this stage.
                        DbMsg = Convert.ToString(sqlCommand.Parameters["@DbMsg"].Value);
                        if (_result != null)
                        {
                            // Unlike the other insert, this call also passes the strings "DbMsg"
                            // and "PlaceHolder" to GetMessageXML. The number in the message comes
                            // from the scalar, not from @VehicleScheduleRouteDriverID, which is
                            // returned separately through intVehicleScheduleRouteDriverID.
                            _returnMsg = SqlUtil.GetMessageXML((int)SqlUtil.enMessag.DataInserted,(long)Convert.ToInt32(_result),"DbMsg","PlaceHolder");
                            Success = true;
                        }
                        else
                        {
                            // By this point the out ID and DbMsg have already been filled, so a
                            // caller can see Success false together with a non-zero ID and a
                            // procedure message.
                            _returnMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = false;
                        }
                    }
                    catch (SqlException exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message);
                        // Because the output parameters are read only after ExecuteScalar returns,
                        // a server error during execution leaves the ID at 0.
                        _returnMsg = SqlUtil.GetMessageXML(exception.Number);
                        Success = false;
                    }
                    catch (Exception exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message);
                        // Cast failures on the scalar or the output ID, and out-of-range dates,
                        // arrive here. Any out value already assigned before the failure is kept.
                        _returnMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = false;
                    }
                    finally
                    {
                        // The connection is closed on every path, including after an exception has
                        // been logged and mapped.
                        SqlUtil.CloseConnection(sqlConnection);
                    }
                }
            }

            // The caller receives four results: this message, Success, the new ID and DbMsg. Only
            // Success tells whether the message reports an insert.
            return _returnMsg;
        }  // end of method "InsertVehicleScheduleRouteDriver"

        #endregion
        #region " Update VehicleScheduleRouteDriver "
        /// <summary>
        /// Method to update VehicleScheduleRouteDriver record.
        /// </summary>
        /// <remarks>
        /// Create
        /// </remarks>
        /// <returns>
        /// string    
        /// </returns>
        /// <history>
        /// Generated on 4/28/2012 9:57:51 AM
        /// </history>
        internal string UpdateVehicleScheduleRouteDriver(
            int VehicleScheduleRouteDriverID,
            int RouteID,
            int VehicleID,
            int ScheduleID,
            int DriverID,
            string Remark,
            bool IsActive,
            int SequenceNumber,
            DateTime StartDate,
            DateTime EndDate,
            string TagField1,
            string TagField2,
            string TagField3,
            string TagField4,
            int ModifyBy, out bool Success)
        {
            string _returnMsg = "";

            using (SqlConnection sqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // Takes the same fields as the insert, except that the ID is input-only and
                // ModifyBy replaces CreatedBy. No output parameters are declared, so nothing but
                // the scalar comes back.
                using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_vehicleScheduleRouteDriver_update", 
                    SqlUtil.GetParameter("@VehicleScheduleRouteDriverID",System.Data.SqlDbType.Int,VehicleScheduleRouteDriverID),
                    SqlUtil.GetParameter("@RouteID",System.Data.SqlDbType.Int,RouteID),
                    SqlUtil.GetParameter("@VehicleID",System.Data.SqlDbType.Int,VehicleID),
                    SqlUtil.GetParameter("@ScheduleID",System.Data.SqlDbType.Int,ScheduleID),
                    SqlUtil.GetParameter("@DriverID",System.Data.SqlDbType.Int,DriverID),
                    SqlUtil.GetParameter("@Remark",System.Data.SqlDbType.VarChar,200,Remark),
                    SqlUtil.GetParameter("@IsActive",System.Data.SqlDbType.Bit,IsActive),
                    SqlUtil.GetParameter("@SequenceNumber",System.Data.SqlDbType.Int,SequenceNumber),
                    SqlUtil.GetParameter("@StartDate",System.Data.SqlDbType.DateTime,StartDate),
                    SqlUtil.GetParameter("@EndDate",System.Data.SqlDbType.DateTime,EndDate),
                    SqlUtil.GetParameter("@TagField1",System.Data.SqlDbType.VarChar,100,TagField1),
                    SqlUtil.GetParameter("@TagField2",System.Data.SqlDbType.VarChar,100,TagField2),
                    SqlUtil.GetParameter("@TagField3",System.Data.SqlDbType.VarChar,200,TagField3),
                    SqlUtil.GetParameter("@TagField4",System.Data.SqlDbType.VarChar,500,TagField4),
                    SqlUtil.GetParameter("@ModifyBy",System.Data.SqlDbType.Int,ModifyBy)))
                {
                    // As in the insert, the two DateTime values must fit SqlDbType.DateTime's
                    // range; otherwise the conversion error ends in the general catch rather than
                    // the SqlException handler.
                    try
                    {
                        sqlConnection.Open();
                        sqlCommand.CommandTimeout = cmdTimeout;
                        object _result = sqlCommand.ExecuteScalar();

                        // Only a missing row counts as failure here. A DBNull scalar passes this
                        // check and throws in the conversion below.
                        if (_result != null)
                        {
                            // The scalar is mapped to the DataModified code exactly as in
                            // UpdateStop; a scalar of 3 is passed on as 3L.
                            _returnMsg = SqlUtil.GetMessageXML((int)SqlUtil.enMessag.DataModified,(long)Convert.ToInt32(_result));
                            Success = true;
                        }
                        else
                        {
                            _returnMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = false;
                        }
                    }
                    catch (SqlException exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message);
                        // The server error number selects the message, so callers see the same
                        // mapping for constraint or key errors as in the other methods.
                        _returnMsg = SqlUtil.GetMessageXML(exception.Number);
                        Success = false;
                    }
                    catch (Exception exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message);
                        _returnMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = false;
                    }
                    finally
                    {
                        // Closing happens here for success, NullReturned and both catch paths
                        // alike.
                        SqlUtil.CloseConnection(sqlConnection);
                    }
                }
            }

            return _returnMsg;
        }  // end of method "UpdateVehicleScheduleRouteDriver"

        #endregion
        #region " Get VehicleScheduleRouteDriver "
        /// <summary>
        /// Method to retrieve VehicleScheduleRouteDriver record based on parameters.
        /// </summary>
        /// <remarks>
        /// Create
        /// </remarks>
        /// <returns>
        /// string    
        /// </returns>
        /// <history>
        /// Generated on 4/28/2012 9:57:51 AM
        /// </history>
        internal string GetVehicleScheduleRouteDriver(
            int VehicleScheduleRouteDriverID,
            int RouteID,
            int VehicleID,
            int ScheduleID,
            int DriverID,
            string Remark,
            bool IsActive,
            bool Showall,
            int FromSequenceNumber,
            int ToSequenceNumber,
            DateTime FromStartDate,
            DateTime ToStartDate,
            DateTime FromEndDate,
            DateTime ToEndDate,
            string TagField1,
            string TagField2,
            string TagField3,
            string TagField4,
            int ModifyBy,
            string ShowUniqueData,
            string UserType,
            string Search1,
            string Search2,
            string Search3,
            string Search4,
            string Search5)
        {
            string _returnMsg = "";

            using (SqlConnection sqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // All 26 filter values are sent on every call. The ints, bools and DateTimes
                // cannot be null, so a 0 ID, a false IsActive or a default date goes out as a real
                // value, and the procedure decides how to treat it. ShowUniqueData is limited to
                // 20 characters and UserType and the five search strings to 500 each.
                using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_vehicleScheduleRouteDriver_select", 
                    SqlUtil.GetParameter("@VehicleScheduleRouteDriverID",System.Data.SqlDbType.Int,VehicleScheduleRouteDriverID),
                    SqlUtil.GetParameter("@RouteID",System.Data.SqlDbType.Int,RouteID),
                    SqlUtil.GetParameter("@VehicleID",System.Data.SqlDbType.Int,VehicleID),
                    SqlUtil.GetParameter("@ScheduleID",System.Data.SqlDbType.Int,ScheduleID),
                    SqlUtil.GetParameter("@DriverID",System.Data.SqlDbType.Int,DriverID),
                    SqlUtil.GetParameter("@Remark",System.Data.SqlDbType.VarChar,200,Remark),
                    SqlUtil.GetParameter("@IsActive",System.Data.SqlDbType.Bit,IsActive),
                    SqlUtil.GetParameter("@Showall",System.Data.SqlDbType.Bit,Showall),
                    SqlUtil.GetParameter("@FromSequenceNumber",System.Data.SqlDbType.Int,FromSequenceNumber),
                    SqlUtil.GetParameter("@ToSequenceNumber",System.Data.SqlDbType.Int,ToSequenceNumber),
                    SqlUtil.GetParameter("@FromStartDate",System.Data.SqlDbType.DateTime,FromStartDate),
                    SqlUtil.GetParameter("@ToStartDate",System.Data.SqlDbType.DateTime,ToStartDate),
                    SqlUtil.GetParameter("@FromEndDate",System.Data.SqlDbType.DateTime,FromEndDate),
                    SqlUtil.GetParameter("@ToEndDate",System.Data.SqlDbType.DateTime,ToEndDate),
                    SqlUtil.GetParameter("@TagField1",System.Data.SqlDbType.VarChar,100,TagField1),
                    SqlUtil.GetParameter("@TagField2",System.Data.SqlDbType.VarChar,100,TagField2),
                    SqlUtil.GetParameter("@TagField3",System.Data.SqlDbType.VarChar,200,TagField3),
                    SqlUtil.GetParameter("@TagField4",System.Data.SqlDbType.VarChar,500,TagField4),
                    SqlUtil.GetParameter("@ModifyBy",System.Data.SqlDbType.Int,ModifyBy),
                    SqlUtil.GetParameter("@ShowUniqueData",System.Data.SqlDbType.VarChar,20,ShowUniqueData),
                    SqlUtil.GetParameter("@UserType",System.Data.SqlDbType.VarChar,500,UserType),
                    SqlUtil.GetParameter("@Search1",System.Data.SqlDbType.VarChar,500,Search1),
                    SqlUtil.GetParameter("@Search2",System.Data.SqlDbType.VarChar,500,Search2),
                    SqlUtil.GetParameter("@Search3",System.Data.SqlDbType.VarChar,500,Search3),
                    SqlUtil.GetParameter("@Search4",System.Data.SqlDbType.VarChar,500,Search4),
                    SqlUtil.GetParameter("@Search5",System.Data.SqlDbType.VarChar,500,Search5)))
                {
                    // The four range dates are DateTime parameters too, so default values outside
                    // SqlDbType.DateTime's range fail during execution and come back as
                    // UnExpectedError.
                    try
                    {
                        sqlConnection.Open();
                        sqlCommand.CommandTimeout = cmdTimeout;
                        // The procedure's whole answer must arrive as the first column of the
                        // first row, since only that single value is kept.
                        object _result = sqlCommand.ExecuteScalar();

                        // This method has no Success flag. The caller gets either the procedure's
                        // text or a RecordNotFound or error message, and can tell them apart only
                        // by their content.
                        if (_result != null)
                        {
                            // The scalar is returned as text without interpretation. A DBNull
                            // scalar passes the null check and is converted to text instead of
                            // being reported as RecordNotFound.
                            _returnMsg = Convert.ToString(_result);
                        }
                        else
                        {
                            _returnMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message);
                        // A server error still yields a message string in place of data, so
                        // callers treating the result as query output must first check which kind
                        // it is.
                        _returnMsg = SqlUtil.GetMessageXML(exception.Number);
                    }
                    catch (Exception exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message);
                        _returnMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConnection);
                    }
                }
            }

            // Returns either the query text or one of the RecordNotFound, server-error or
            // UnExpectedError messages.
            return _returnMsg;
        }  // end of method "GetVehicleScheduleRouteDriver"

        #endregion
        #region " Insert StudentStopScheduleVehicle "
        /// <summary>
        /// Method to insert StudentStopScheduleVehicle record.
        /// </summary>
        /// <remarks>
        /// Create
        /// </remarks>
        /// <returns>
        /// string    
        /// </returns>
        /// <history>
        /// Generated on 5/12/2012 6:04:30 PM            
        /// </history>
        internal string InsertStudentStopScheduleVehicle(
            int StudentStopScheduleVehicleID,
            long StudentID,
            int RouteStopFeetemplateID,
            int VehicleScheduleRouteDriverID,
            string Remark,
            bool IsActive,
            int SequenceNumber,
            DateTime StartDate,
            DateTime EndDate,
            string TagField1,
            string TagField2,
            string TagField3,
            string TagField4,
            int CreatedBy,            
            out int intStudentStopScheduleVehicleID,
            out bool Success)
        {
            string _returnMsg = "";
            // Only the ID needs a value up front. Success is set in every branch below, but the
            // catch blocks never assign the ID, so it is 0 after any failure.
            intStudentStopScheduleVehicleID = 0;

            using (SqlConnection sqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // StudentID is a long sent as BigInt, while the other IDs are Int.
                // @StudentStopScheduleVehicleID is InputOutput, so the caller's value goes in and
                // the procedure's final value is read back into intStudentStopScheduleVehicleID.
                using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_studentStopScheduleVehicle_insert", 
                    SqlUtil.GetParameter("@StudentID",System.Data.SqlDbType.BigInt,StudentID),
                    SqlUtil.GetParameter("@RouteStopFeetemplateID",System.Data.SqlDbType.Int,RouteStopFeetemplateID),
                    SqlUtil.GetParameter("@VehicleScheduleRouteDriverID",System.Data.SqlDbType.Int,VehicleScheduleRouteDriverID),
                    SqlUtil.GetParameter("@Remark",System.Data.SqlDbType.VarChar,200,Remark),
                    SqlUtil.GetParameter("@IsActive",System.Data.SqlDbType.Bit,IsActive),
                    SqlUtil.GetParameter("@SequenceNumber",System.Data.SqlDbType.Int,SequenceNumber),
                    SqlUtil.GetParameter("@StartDate",System.Data.SqlDbType.DateTime,StartDate),
                    SqlUtil.GetParameter("@EndDate",System.Data.SqlDbType.DateTime,EndDate),
                    SqlUtil.GetParameter("@TagField1",System.Data.SqlDbType.VarChar,100,TagField1),
                    SqlUtil.GetParameter("@TagField2",System.Data.SqlDbType.VarChar,100,TagField2),
                    SqlUtil.GetParameter("@TagField3",System.Data.SqlDbType.VarChar,200,TagField3),
                    SqlUtil.GetParameter("@TagField4",System.Data.SqlDbType.VarChar,500,TagField4),
                    SqlUtil.GetParameter("@CreatedBy",System.Data.SqlDbType.Int,CreatedBy),
                    SqlUtil.GetParameter("@StudentStopScheduleVehicleID",System.Data.SqlDbType.Int,System.Data.ParameterDirection.InputOutput,StudentStopScheduleVehicleID)))
                {
                    try
                    {
                        sqlConnection.Open();
                        sqlCommand.CommandTimeout = cmdTimeout;
                        // Execution must finish before the output parameter is read, because
                        // SqlClient fills it only once the scalar's reader has been closed.
                        object _result = sqlCommand.ExecuteScalar();

                        // The output ID is read before the null check, so it is returned even when
                        // the scalar is missing. A NULL or out-of-range value throws here and
                        // leaves the out ID at 0.
                        intStudentStopScheduleVehicleID = Convert.ToInt32(sqlCommand.Parameters["@StudentStopScheduleVehicleID"].Value);
                        if (_result != null)
                        {
                            // Unlike InsertVehicleScheduleRouteDriver, this call passes only the
                            // DataInserted code and the scalar widened to long, for example 42
                            // becoming 42L.
                            _returnMsg = SqlUtil.GetMessageXML((int)SqlUtil.enMessag.DataInserted,(long)Convert.ToInt32(_result));
                            Success = true;
                        }
                        else
                        {
                            // NullReturned can come with an already filled, non-zero out ID, since
                            // the ID was read before this check.
                            _returnMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = false;
                        }
                    }
                    catch (SqlException exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message);
                        // The ID keeps 0 here only if the error occurred before the output
                        // parameter was read; the SqlException path maps the server's error
                        // number.
                        _returnMsg = SqlUtil.GetMessageXML(exception.Number);
                        Success = false;
                    }
                    catch (Exception exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message);
                        // Conversion failures of the scalar or the output ID, and date values
                        // outside SqlDbType.DateTime's range, end here with Success false.
                        _returnMsg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = false;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConnection);
                    }
                }
            }

            // Returns the insert message; the new row's ID comes only through the out parameter,
            // and Success tells which kind of message this is.
            return _returnMsg;
        }  // end of method "InsertStudentStopScheduleVehicle"

        #endregion
    } //end of class
} //end of namespace
