/*
 * Wraps several stored procedures in internal methods of the partial SchoolDalc data-access class:
 * marital status and schedule type lookups, a filtered vehicle query, vehicle insert and update,
 * and schedule insert. Every method follows the same sequence: get a connection from SqlUtil,
 * build a stored-procedure command with typed parameters, open it, apply cmdTimeout, call
 * ExecuteScalar and turn that single value into a string. Selects return the scalar as text, while
 * writes return SqlUtil message XML built from the scalar, set a Success flag, and for inserts
 * read back an output ID. Errors raised while opening or executing are logged and turned into
 * message XML, or into null for GetScheduleType, so they do not reach the caller as exceptions.
 */
using System;
using School.API.Framework;
using System.Data;
using System.Data.SqlClient;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region Methods

        /// <summary>
        /// Looks up marital status through usp_sch_auto_maritalstatus_select, sending both the ID
        /// as TinyInt and the name as VarChar(50). The result is the first column of the first row,
        /// converted to string. When the procedure returns no rows, the RecordNotFound message XML
        /// is returned instead. SQL errors become message XML keyed by the server error number, and
        /// any other failure becomes UnExpectedError.
        /// </summary>
        internal string GetMaritalStatus(byte MaritalstatusID, string Maritalstatus)
        {
            string _sRetVal = "";

            // Created outside the try so the outer finally can dispose it even if building the
            // command throws. The inner finally closes it once execution has been attempted.
            SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString);
            try
            {
                // The using disposes the command before the outer finally disposes the connection
                // it was built on.
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_auto_maritalstatus_select", new SqlParameter[] 
					{
                    SqlUtil.GetParameter("@MaritalstatusID",SqlDbType.TinyInt,MaritalstatusID),
SqlUtil.GetParameter("@Maritalstatus",SqlDbType.VarChar,50,Maritalstatus),

						}))
                {
                    try
                    {

                        objSqlConn.Open();
                        // Set before ExecuteScalar so the timeout applies to this execution.
                        objCommand.CommandTimeout = cmdTimeout; 
                        object objOutput = objCommand.ExecuteScalar();
                        // ExecuteScalar gives null only when there is no row. A row whose first
                        // column is SQL NULL yields DBNull, which passes this check and is
                        // converted by Convert.ToString.
                        if (objOutput != null)
                        {
                            _sRetVal = Convert.ToString(objOutput);
                        }
                        else
                        {
                            _sRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException exSql)
                    {
                        // The {0:s} format writes the timestamp in sortable yyyy-MM-ddTHH:mm:ss
                        // form. Reflection supplies the class and method names, so the log line
                        // identifies its source without hard-coded text.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exSql.Message);
                        // exSql.Number is the SQL Server error number, so the caller receives a
                        // message tied to that server error rather than the generic
                        // UnExpectedError.
                        _sRetVal = SqlUtil.GetMessageXML(exSql.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        _sRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs after success and after either catch, so the connection is closed
                        // before the outer finally disposes it.
                        SqlUtil.CloseConnection(objSqlConn);
                    }
                }
            }
            finally { objSqlConn.Dispose(); }
            // Returned after both finally blocks, so the connection is already closed and disposed
            // when the caller sees the result.
            return _sRetVal;
        }

         
        internal string InsertVehicle(string VehicleNumber,string VehicleType,string VehicleName,string DisplayName,string Description,string RegistrationDetail,byte Vehiclecapacity,bool IsActive,int SequenceNumber,string TagField1,string TagField2,string TagField3,string TagField4,int CreatedBy, out int lngVehicleID, out bool Success)
        {
            string _sRetVal = "";

			// Must be assigned here because C# forbids reading an unassigned out parameter, and it
			// is read when the @VehicleID output parameter is built below. The 0 only seeds that
			// parameter.
			lngVehicleID = 0;
 
            SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString);
            try
            {
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_vehicle_insert", new SqlParameter[] 
					{
                    SqlUtil.GetParameter("@VehicleNumber",SqlDbType.VarChar,50,VehicleNumber),
SqlUtil.GetParameter("@VehicleType",SqlDbType.VarChar,50,VehicleType),
SqlUtil.GetParameter("@VehicleName",SqlDbType.VarChar,100,VehicleName),
SqlUtil.GetParameter("@DisplayName",SqlDbType.VarChar,100,DisplayName),
SqlUtil.GetParameter("@Description",SqlDbType.VarChar,500,Description),
SqlUtil.GetParameter("@RegistrationDetail",SqlDbType.VarChar,200,RegistrationDetail),
SqlUtil.GetParameter("@Vehiclecapacity",SqlDbType.TinyInt,Vehiclecapacity),
SqlUtil.GetParameter("@IsActive",SqlDbType.Bit,IsActive),
SqlUtil.GetParameter("@SequenceNumber",SqlDbType.Int,SequenceNumber),
SqlUtil.GetParameter("@TagField1",SqlDbType.VarChar,100,TagField1),
SqlUtil.GetParameter("@TagField2",SqlDbType.VarChar,100,TagField2),
SqlUtil.GetParameter("@TagField3",SqlDbType.VarChar,200,TagField3),
SqlUtil.GetParameter("@TagField4",SqlDbType.VarChar,500,TagField4),
SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy),
						SqlUtil.GetParameter("@VehicleID",System.Data.SqlDbType.Int,System.Data.ParameterDirection.Output,lngVehicleID)
						}))
                {
                    try
                    {

                        objSqlConn.Open();
                        objCommand.CommandTimeout = cmdTimeout;   
                        // ExecuteScalar finishes the command, so output parameter values are
                        // available from the next line on.
                        object objOutput = objCommand.ExecuteScalar();

						// Read whether or not a scalar came back. If the procedure leaves
						// @VehicleID as NULL, Convert.ToInt32 on DBNull throws
						// InvalidCastException. That lands in the general catch, which returns
						// UnExpectedError with Success false.
						lngVehicleID= Convert.ToInt32 (objCommand.Parameters["@VehicleID"].Value);

                        // The scalar and the output ID are separate values. The scalar, converted
                        // to int, only feeds the RecordInserted message, while the ID goes to
                        // lngVehicleID. A null scalar means no result row and is reported as
                        // NullReturned with Success false.
                        if (objOutput != null)
                        {
                            _sRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordInserted, Convert.ToInt32(objOutput));
                            Success = true;
                        }
                        else
                        {
                            _sRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = false;
                        }
                    }
                    catch (SqlException exSql)
                    {
                        // Success must be set on every catch path too, because an out parameter
                        // has to be assigned before the method returns.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exSql.Message);
                        _sRetVal = SqlUtil.GetMessageXML(exSql.Number);
                        Success = false;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        _sRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = false;
                    }
                    finally
                    {
                        // Closes the connection even when execution failed. lngVehicleID keeps
                        // whatever value it reached before the failure.
                        SqlUtil.CloseConnection(objSqlConn);
                    }
                }
            }
            finally { objSqlConn.Dispose(); }
            return _sRetVal;
        }
        /// <summary>
        /// Updates the vehicle identified by VehicleID through usp_sch_vehicle_update, recording
        /// ModifyBy. Unlike the insert, there is no output parameter. Success depends only on
        /// whether the procedure returned a scalar, which is converted to int for the RecordUpdated
        /// message. No row count is checked here, so a procedure that changes nothing but still
        /// selects a value is reported as Success true.
        /// </summary>
        internal string UpdateVehicle(int VehicleID,string VehicleNumber,string VehicleType,string VehicleName,string DisplayName,string Description,string RegistrationDetail,byte Vehiclecapacity,bool IsActive,int SequenceNumber,string TagField1,string TagField2,string TagField3,string TagField4,int ModifyBy, out bool Success)
        {
             string _sRetVal = "";

 
            SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString);
            try
            {
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_vehicle_update", new SqlParameter[] 
					{
                    SqlUtil.GetParameter("@VehicleID",SqlDbType.Int,VehicleID),
SqlUtil.GetParameter("@VehicleNumber",SqlDbType.VarChar,50,VehicleNumber),
SqlUtil.GetParameter("@VehicleType",SqlDbType.VarChar,50,VehicleType),
SqlUtil.GetParameter("@VehicleName",SqlDbType.VarChar,100,VehicleName),
SqlUtil.GetParameter("@DisplayName",SqlDbType.VarChar,100,DisplayName),
SqlUtil.GetParameter("@Description",SqlDbType.VarChar,500,Description),
SqlUtil.GetParameter("@RegistrationDetail",SqlDbType.VarChar,200,RegistrationDetail),
SqlUtil.GetParameter("@Vehiclecapacity",SqlDbType.TinyInt,Vehiclecapacity),
SqlUtil.GetParameter("@IsActive",SqlDbType.Bit,IsActive),
SqlUtil.GetParameter("@TagField1",SqlDbType.VarChar,100,TagField1),
SqlUtil.GetParameter("@TagField2",SqlDbType.VarChar,100,TagField2),
SqlUtil.GetParameter("@TagField3",SqlDbType.VarChar,200,TagField3),
SqlUtil.GetParameter("@TagField4",SqlDbType.VarChar,500,TagField4),
SqlUtil.GetParameter("@SequenceNumber",SqlDbType.Int,SequenceNumber),
SqlUtil.GetParameter("@ModifyBy",SqlDbType.Int,ModifyBy)
						}))
                {

                    try
                    {
                        objSqlConn.Open();
                        objCommand.CommandTimeout = cmdTimeout; 
                        // Only the first column of the first row is read. Any other rows or
                        // columns the procedure selects are discarded.
                        object objOutput = objCommand.ExecuteScalar();
                        if (objOutput != null)
                        {
                            // Convert.ToInt32 throws for DBNull or non-numeric text, for example a
                            // scalar of "n/a". That falls to the general catch and yields
                            // UnExpectedError with Success false.
                            _sRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordUpdated, Convert.ToInt32(objOutput));
                            Success = true;
                        }
                        else
                        {
                            _sRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = false;
                        }
                    }
                    catch (SqlException exSql)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exSql.Message);
                        // The server error number decides the message, as in the other writers.
                        // Success is false whatever the number.
                        _sRetVal = SqlUtil.GetMessageXML(exSql.Number);
                        Success = false;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        _sRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = false;
                    }
                    finally
                    {
                        // Closing here pairs with the Open above. Dispose still follows in the
                        // outer finally.
                        SqlUtil.CloseConnection(objSqlConn);
                    }
                }
            }
            finally {objSqlConn.Dispose();}
            return _sRetVal;			
        }

        /// <summary>
        /// Runs the vehicle search procedure with every filter sent: From/To ranges for capacity
        /// and sequence number, IsActive together with Showall, UserType and five free search
        /// strings. How empty or zero filters are treated is left to usp_sch_vehicle_select. There
        /// is no Success flag, so a caller tells data from a failure only by inspecting the
        /// returned string.
        /// </summary>
        internal string GetVehicle(int VehicleID,string VehicleNumber,string VehicleType,string VehicleName,string DisplayName,string Description,string RegistrationDetail,int FromVehiclecapacity,int ToVehiclecapacity,bool IsActive,bool Showall,int FromSequenceNumber,int ToSequenceNumber,string TagField1,string TagField2,string TagField3,string TagField4,int ModifyBy,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
        {
            string _sRetVal = "";
 
            SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString);
            try
            {
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_vehicle_select", new SqlParameter[] 
					{
                    SqlUtil.GetParameter("@VehicleID",SqlDbType.Int,VehicleID),
SqlUtil.GetParameter("@VehicleNumber",SqlDbType.VarChar,50,VehicleNumber),
SqlUtil.GetParameter("@VehicleType",SqlDbType.VarChar,50,VehicleType),
SqlUtil.GetParameter("@VehicleName",SqlDbType.VarChar,100,VehicleName),
SqlUtil.GetParameter("@DisplayName",SqlDbType.VarChar,100,DisplayName),
SqlUtil.GetParameter("@Description",SqlDbType.VarChar,500,Description),
SqlUtil.GetParameter("@RegistrationDetail",SqlDbType.VarChar,200,RegistrationDetail),
SqlUtil.GetParameter("@FromVehiclecapacity",SqlDbType.TinyInt,FromVehiclecapacity),
SqlUtil.GetParameter("@ToVehiclecapacity",SqlDbType.TinyInt,ToVehiclecapacity),
SqlUtil.GetParameter("@IsActive",SqlDbType.Bit,IsActive),
SqlUtil.GetParameter("@Showall",SqlDbType.Bit,Showall),
SqlUtil.GetParameter("@FromSequenceNumber",SqlDbType.Int,FromSequenceNumber),
SqlUtil.GetParameter("@ToSequenceNumber",SqlDbType.Int,ToSequenceNumber),
SqlUtil.GetParameter("@TagField1",SqlDbType.VarChar,100,TagField1),
SqlUtil.GetParameter("@TagField2",SqlDbType.VarChar,100,TagField2),
SqlUtil.GetParameter("@TagField3",SqlDbType.VarChar,200,TagField3),
SqlUtil.GetParameter("@TagField4",SqlDbType.VarChar,500,TagField4),
SqlUtil.GetParameter("@ModifyBy",SqlDbType.Int,ModifyBy),SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType),
SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1),
SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2),
SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3),
SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4),
SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)

						}))
                {
                    try
                    {

                        objSqlConn.Open();
                        objCommand.CommandTimeout = cmdTimeout; 
                        // Only the first column of the first row reaches the caller. A full
                        // listing arrives only if the procedure puts it all into that single
                        // value.
                        object objOutput = objCommand.ExecuteScalar();
                        if (objOutput != null)
                        {
                            _sRetVal = Convert.ToString(objOutput);
                        }
                        else
                        {
                            // No rows gives RecordNotFound message XML, the same shape an error
                            // would produce, rather than an empty string.
                            _sRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException exSql)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exSql.Message);
                        // SQL errors map through their server error number. Any other exception,
                        // such as a connection failure on Open, maps to UnExpectedError below.
                        _sRetVal = SqlUtil.GetMessageXML(exSql.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        _sRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objSqlConn);
                    }
                }
            }
            finally { objSqlConn.Dispose(); }
            return _sRetVal;
        }
        #endregion
        
        /// <summary>
        /// Looks up schedule types through usp_sch_auto_scheduletype_select, taking the same
        /// UserType and five search strings as GetVehicle. Its failure contract differs from the
        /// other readers. A missing row and any exception, SQL or not, both return null rather than
        /// message XML. Callers must therefore null-check and cannot tell an empty result from an
        /// error.
        /// </summary>
        internal string GetScheduleType( byte ScheduletypeID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string _sRetVal = "";

            SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString);
            try
            {
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_auto_scheduletype_select", new SqlParameter[] 
					{
						SqlUtil.GetParameter("@ScheduletypeID",SqlDbType.TinyInt,ScheduletypeID),
						SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType),
						SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1),
						SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2),
						SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3),
						SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4),
						SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5),
						}))
                {
                    try
                    {
                        objSqlConn.Open();
						objCommand.CommandTimeout = cmdTimeout; 
                        // As in the other readers, only the first column of the first row is read.
                        object objOutput = objCommand.ExecuteScalar();
                        if (objOutput != null)
                        {
                            _sRetVal = Convert.ToString(objOutput);
                        }
                        else
                        {
                            _sRetVal = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A single catch also handles SqlException, so the server error number is
                        // not passed to the caller. It appears only inside the logged message
                        // text.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        _sRetVal = null;
                    }
                    finally
                    {
                        // Closes the connection whether the lookup returned a value, returned
                        // nothing or failed.
                        SqlUtil.CloseConnection(objSqlConn);
                    }
                }
            }
            finally { objSqlConn.Dispose(); }
            return _sRetVal;
        }
		
		
        internal string InsertSchedule(byte ScheduleTypeID, string ScheduleName, string DisplayName, string Remark, DateTime StartDate, DateTime EndDate, string Weekdays, DateTime DepartureTime, DateTime ArrivalTime, bool IsActive, int SequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int CreatedBy, out int intScheduleID, out bool Success)
        {
            string _sRetVal = "";
            // Assigned before the parameter array because the output parameter below reads it. The
            // 0 is also what callers see if execution fails.
            intScheduleID = 0;
            SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString);
			
            try
            {
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_schedule_insert", new SqlParameter[] 
					{
                    SqlUtil.GetParameter("@ScheduleTypeID",SqlDbType.TinyInt,ScheduleTypeID),
					SqlUtil.GetParameter("@ScheduleName",SqlDbType.VarChar,100,ScheduleName),
					SqlUtil.GetParameter("@DisplayName",SqlDbType.VarChar,100,DisplayName),
					SqlUtil.GetParameter("@Remark",SqlDbType.VarChar,200,Remark),
					SqlUtil.GetParameter("@StartDate",SqlDbType.DateTime,StartDate),
					SqlUtil.GetParameter("@EndDate",SqlDbType.DateTime,EndDate),
					SqlUtil.GetParameter("@Weekdays",SqlDbType.VarChar,200,Weekdays),
					SqlUtil.GetParameter("@DepartureTime",SqlDbType.DateTime,DepartureTime),
					SqlUtil.GetParameter("@ArrivalTime",SqlDbType.DateTime,ArrivalTime),
					SqlUtil.GetParameter("@IsActive",SqlDbType.Bit,IsActive),
					SqlUtil.GetParameter("@SequenceNumber",SqlDbType.Int,SequenceNumber),
					SqlUtil.GetParameter("@TagField1",SqlDbType.VarChar,100,TagField1),
					SqlUtil.GetParameter("@TagField2",SqlDbType.VarChar,100,TagField2),
					SqlUtil.GetParameter("@TagField3",SqlDbType.VarChar,200,TagField3),
					SqlUtil.GetParameter("@TagField4",SqlDbType.VarChar,500,TagField4),
					SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy),
						SqlUtil.GetParameter("@ScheduleID",System.Data.SqlDbType.Int,System.Data.ParameterDirection.Output,intScheduleID)
						}))
                {
                    try
                    {
                        objSqlConn.Open();
                        objCommand.CommandTimeout = cmdTimeout;
                        // Output parameter values are populated once ExecuteScalar finishes, which
                        // is why the ID is read only after this call.
                        object objOutput = objCommand.ExecuteScalar();

                        // Same rules as in InsertVehicle: a NULL output makes Convert.ToInt32
                        // throw into the general catch. If this line succeeds but converting the
                        // scalar then fails, intScheduleID holds the real ID while Success is
                        // false.
                        intScheduleID = Convert.ToInt32(objCommand.Parameters["@ScheduleID"].Value);

                        if (objOutput != null)
                        {
                            // Convert.ToInt32 on the scalar throws for DBNull or non-numeric
                            // values, which sends control to the general catch.
                            _sRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordInserted, Convert.ToInt32(objOutput));
                            Success = true;
                        }
                        else
                        {
                            _sRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = false;
                        }
                    }
                    catch (SqlException exSql)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exSql.Message);
                        // The SQL Server error number selects the message returned to the caller.
                        _sRetVal = SqlUtil.GetMessageXML(exSql.Number);
                        Success = false;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Reached for non-SQL failures, including the SqlTypeException from an
                        // out-of-range date and conversion errors on the scalar or the output ID.
                        _sRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = false;
                    }
                    finally
                    {
                        // Closes the connection on every path. The outer finally then disposes it.
                        SqlUtil.CloseConnection(objSqlConn);
                    }
                }
            }
            finally { objSqlConn.Dispose(); }
            // Callers should trust Success rather than intScheduleID alone. On failure the ID is
            // either 0 or a value read before a later step threw.
            return _sRetVal;
        }
    }
}
