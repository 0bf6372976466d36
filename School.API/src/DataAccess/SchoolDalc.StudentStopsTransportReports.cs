/*
 * Calls SQL Server stored procedures for student stop, schedule and vehicle assignments, and for
 * the vehicle, route and route-stop fee-template reports. Every method follows one path: it gets a
 * connection from SqlUtil using BaseDalc.ConnectionString, builds a stored-procedure command with
 * typed parameters, opens the connection, applies this.cmdTimeout and executes, then closes and
 * disposes the connection. The two StudentStopScheduleVehicle methods use ExecuteScalar and return
 * strings, either from the procedure or from SqlUtil.GetMessageXML, and the update also sets an
 * out flag. The three report methods fill a new Transport dataset into a named table. Exceptions
 * are logged and never rethrown, so callers learn of failures only through the returned value.
 */
using System;
using System.Reflection;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
	internal partial class SchoolDalc : BaseDalc
	{
		#region StudentStopScheduleVehicle
		/// <summary>
		/// Sends one update through usp_sch_studentStopScheduleVehicle_update and returns a message
		/// string, with Success telling whether the procedure handed back a value. No argument is
		/// checked here, so range and null rules are left to the procedure.
		/// </summary>
		internal string UpdateStudentStopScheduleVehicle(int StudentStopScheduleVehicleID,long StudentID,int RouteStopFeetemplateID,int VehicleScheduleRouteDriverID,string Remark,bool IsActive,int SequenceNumber,DateTime StartDate,DateTime EndDate,string TagField1,string TagField2,string TagField3,string TagField4,int ModifyBy, out bool Success)
		{
			string strMessage = "";
			// Created outside both try blocks so the outer finally can dispose it even when
			// building the command throws before the inner try begins.
			SqlConnection sqlConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString);
			try
			{
				// Parameter types and widths follow the procedure's signature; StudentID is the
				// only BigInt, matching its long argument, and TagField1 to TagField4 are declared
				// at 100, 100, 200 and 500 characters.
				using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_studentStopScheduleVehicle_update",SqlUtil.GetParameter("@StudentStopScheduleVehicleID", SqlDbType.Int, StudentStopScheduleVehicleID),SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),SqlUtil.GetParameter("@RouteStopFeetemplateID", SqlDbType.Int, RouteStopFeetemplateID),SqlUtil.GetParameter("@VehicleScheduleRouteDriverID", SqlDbType.Int, VehicleScheduleRouteDriverID),SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark),SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),SqlUtil.GetParameter("@SequenceNumber", SqlDbType.Int, SequenceNumber),SqlUtil.GetParameter("@StartDate", SqlDbType.DateTime, StartDate),SqlUtil.GetParameter("@EndDate", SqlDbType.DateTime, EndDate),SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1),SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2),SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3),SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4),SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy)))
				{
					try
					{
						sqlConnection.Open();
						
						// Set before ExecuteScalar, the only point in this method where the
						// timeout takes effect.
						sqlCommand.CommandTimeout = this.cmdTimeout;
					
						// ExecuteScalar reads the first column of the first row and returns null
						// when the procedure yields no rows, which is the case the else branch
						// handles.
						object objRsult = sqlCommand.ExecuteScalar();
						if (objRsult != null)
						{
							// The scalar is converted to an int for the message; a value that
							// cannot convert, such as a database NULL arriving as DBNull, throws
							// here and lands in the general catch, so Success ends up false.
							strMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful,Convert.ToInt32(objRsult));
							Success = true;
						}
						else
						{
							// No row means the procedure returned nothing to report, so the call
							// counts as failed.
							strMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
							Success = false;
						}
					}
					catch(SqlException sqlExp)
					{
						// The {0:s} format writes the time in sortable form, and reflection
						// supplies the class and method names so each log line names its source.
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
							DateTime.Now, 
							MethodBase.GetCurrentMethod().DeclaringType.Name,
							MethodBase.GetCurrentMethod().Name,
							sqlExp.Message);

						// The SQL Server error number is turned into a message by SqlUtil, so
						// callers see the mapped message while the exception text goes only to the
						// log.
						strMessage = SqlUtil.GetMessageXML(sqlExp.Number);
						Success = false;
					}
					catch(Exception exp)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
							DateTime.Now, 

							MethodBase.GetCurrentMethod().DeclaringType.Name,
							MethodBase.GetCurrentMethod().Name,
							exp.Message);

						// Any non-SQL failure, including a conversion error on the scalar, maps to
						// the generic unexpected-error message.
						strMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
						Success = false;
					}
					finally
					{
						// Runs after every path through the try, including the early returns in
						// the report methods, so the connection is closed before the using block
						// disposes the command.
						SqlUtil.CloseConnection(sqlConnection);
					}
				}
			}
			finally
			{
				// Second cleanup layer: disposes the connection once the command's using block has
				// ended, whatever happened inside it.
				if (sqlConnection != null)
					sqlConnection.Dispose();
			}

			return strMessage;
		}

		/// <summary>
		/// Reads student stop assignments through usp_sch_studentStopScheduleVehicle_select and
		/// returns the procedure's single scalar as text. The From/To pairs bound sequence numbers
		/// and start and end dates, and UserType, ShowUniqueStudents and Search1 to Search5 are
		/// passed unchanged for the procedure to interpret.
		/// </summary>
		internal string GetStudentStopScheduleVehicle(int StudentStopScheduleVehicleID,long StudentID,int RouteStopFeetemplateID,int VehicleScheduleRouteDriverID,int RouteID,int VehicleID,int ScheduleID,int DriverID,string FlightNo,string Remark,bool IsActive,bool Showall,int FromSequenceNumber,int ToSequenceNumber,DateTime FromStartDate,DateTime ToStartDate,DateTime FromEndDate,DateTime ToEndDate,string TagField1,string TagField2,string TagField3,string TagField4,int ModifyBy,bool ShowUniqueStudents,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
		{
			string strMessage = "";
			SqlConnection sqlConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString);
			try
			{
				using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_studentStopScheduleVehicle_select",SqlUtil.GetParameter("@StudentStopScheduleVehicleID", SqlDbType.Int, StudentStopScheduleVehicleID),SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),SqlUtil.GetParameter("@RouteStopFeetemplateID", SqlDbType.Int, RouteStopFeetemplateID),SqlUtil.GetParameter("@VehicleScheduleRouteDriverID", SqlDbType.Int, VehicleScheduleRouteDriverID),SqlUtil.GetParameter("@RouteID", SqlDbType.Int, RouteID),SqlUtil.GetParameter("@VehicleID", SqlDbType.Int, VehicleID),SqlUtil.GetParameter("@ScheduleID", SqlDbType.Int, ScheduleID),SqlUtil.GetParameter("@DriverID", SqlDbType.Int, DriverID),SqlUtil.GetParameter("@FlightNo", SqlDbType.VarChar, 100, FlightNo),SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark),SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),SqlUtil.GetParameter("@FromSequenceNumber", SqlDbType.Int, FromSequenceNumber),SqlUtil.GetParameter("@ToSequenceNumber", SqlDbType.Int, ToSequenceNumber),SqlUtil.GetParameter("@FromStartDate", SqlDbType.DateTime, FromStartDate),SqlUtil.GetParameter("@ToStartDate", SqlDbType.DateTime, ToStartDate),SqlUtil.GetParameter("@FromEndDate", SqlDbType.DateTime, FromEndDate),SqlUtil.GetParameter("@ToEndDate", SqlDbType.DateTime, ToEndDate),SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1),SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2),SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3),SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4),SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy),SqlUtil.GetParameter("@ShowUniqueStudents", SqlDbType.Bit, ShowUniqueStudents),SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
				{
					try
					{
						sqlConnection.Open();
						
						sqlCommand.CommandTimeout = this.cmdTimeout;
						
						// The whole result travels in the first column of the first row;
						// ExecuteScalar drops any further columns or rows.
						object objRsult = sqlCommand.ExecuteScalar();
						if (objRsult != null)
						{
							// A database NULL arrives as DBNull, which Convert.ToString turns into
							// an empty string, so that case returns empty text rather than the
							// not-found message.
							strMessage = Convert.ToString(objRsult);
						}
						else
						{
							// Reached only when the procedure returns no rows at all.
							strMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
						}
					}
					catch(SqlException sqlExp)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
							DateTime.Now, 
							MethodBase.GetCurrentMethod().DeclaringType.Name,
							MethodBase.GetCurrentMethod().Name,
							sqlExp.Message);

						// Unlike the update, this method has no success flag, so a caller must
						// tell data from a SqlUtil message by the content of the returned string.
						strMessage = SqlUtil.GetMessageXML(sqlExp.Number);
					}
					catch(Exception exp)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
							DateTime.Now, 

							MethodBase.GetCurrentMethod().DeclaringType.Name,
							MethodBase.GetCurrentMethod().Name,
							exp.Message);

						strMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						SqlUtil.CloseConnection(sqlConnection);
					}
				}
			}
			finally
			{
				if (sqlConnection != null)
					sqlConnection.Dispose();
			}
			
			return strMessage;
		}
		#endregion

		#region VehicleRpt
		/// <summary>
		/// Runs usp_sch_vehicle_rpt and returns its rows in a Transport dataset. Errors are logged
		/// but not thrown, so the caller always gets a dataset back, with no rows when the call
		/// failed before any were read.
		/// </summary>
		internal DataSet GetVehicleRpt(int VehicleID, string VehicleNumber, string VehicleType, string VehicleName, string DisplayName, string Description, string RegistrationDetail, int FromVehiclecapacity, int ToVehiclecapacity, bool IsActive, bool Showall, int FromSequenceNumber, int ToSequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy)
		{
			// Created before the try so the same instance can be returned both from the success
			// path and from the fall-through after a logged error.
			DataSet ds = new Transport();

			SqlConnection sqlConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString);
			try
			{
				// The capacity bounds are sent as TinyInt, which holds only 0 to 255, although the
				// method takes them as int.
				using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_vehicle_rpt", SqlUtil.GetParameter("@VehicleID", SqlDbType.Int, VehicleID), SqlUtil.GetParameter("@VehicleNumber", SqlDbType.VarChar, 50, VehicleNumber), SqlUtil.GetParameter("@VehicleType", SqlDbType.VarChar, 50, VehicleType), SqlUtil.GetParameter("@VehicleName", SqlDbType.VarChar, 100, VehicleName), SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName), SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description), SqlUtil.GetParameter("@RegistrationDetail", SqlDbType.VarChar, 200, RegistrationDetail), SqlUtil.GetParameter("@FromVehiclecapacity", SqlDbType.TinyInt, FromVehiclecapacity), SqlUtil.GetParameter("@ToVehiclecapacity", SqlDbType.TinyInt, ToVehiclecapacity), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall), SqlUtil.GetParameter("@FromSequenceNumber", SqlDbType.Int, FromSequenceNumber), SqlUtil.GetParameter("@ToSequenceNumber", SqlDbType.Int, ToSequenceNumber), SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1), SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2), SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3), SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4), SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy)))
				{
					try
					{
						sqlConnection.Open();

						sqlCommand.CommandTimeout = this.cmdTimeout;
						
						// The connection is already open, so Fill leaves it open afterwards, and
						// closing it is left to the finally below.
						SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
						// If the Transport dataset already defines a table named tblVehicle, Fill
						// adds rows to it; otherwise it creates that table from the result's
						// columns.
						sqlDataAdapter.Fill(ds,"tblVehicle");
						// Returning here still runs both finally blocks, so the connection is
						// closed and disposed before the caller receives the dataset.
						return ds;
					}
					catch(SqlException sqlExp)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
							DateTime.Now, 
							MethodBase.GetCurrentMethod().DeclaringType.Name,
							MethodBase.GetCurrentMethod().Name,
							sqlExp.Message);
					}
					catch(Exception exp)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
							DateTime.Now, 

							MethodBase.GetCurrentMethod().DeclaringType.Name,
							MethodBase.GetCurrentMethod().Name,
							exp.Message);
					}
					finally
					{
						SqlUtil.CloseConnection(sqlConnection);
					}
				}
			}
			finally
			{
				if (sqlConnection != null)
					sqlConnection.Dispose();
			}

			// Reached only after an exception was logged; the dataset holds whatever Fill had
			// loaded before the failure, possibly nothing.
			return ds;
		}
		#endregion
		#region RouteRpt
		/// <summary>
		/// Same flow as GetVehicleRpt, calling usp_sch_route_rpt and loading rows into tblRoute;
		/// Remark is declared 500 characters wide here against 200 in the stop schedule methods.
		/// </summary>
		internal DataSet GetRouteRpt(int RouteID, string RouteName, string DisplayName, string Remark, bool IsActive, bool Showall, int FromSequenceNumber, int ToSequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy)
		{
			DataSet ds = new Transport();

			SqlConnection sqlConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString);
			try
			{
				using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_route_rpt", SqlUtil.GetParameter("@RouteID", SqlDbType.Int, RouteID), SqlUtil.GetParameter("@RouteName", SqlDbType.VarChar, 100, RouteName), SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName), SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall), SqlUtil.GetParameter("@FromSequenceNumber", SqlDbType.Int, FromSequenceNumber), SqlUtil.GetParameter("@ToSequenceNumber", SqlDbType.Int, ToSequenceNumber), SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1), SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2), SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3), SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4), SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy)))
				{
					try
					{
						sqlConnection.Open();

						sqlCommand.CommandTimeout = this.cmdTimeout;
						
						SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
						sqlDataAdapter.Fill(ds,"tblRoute");
						return ds;
					}
					catch(SqlException sqlExp)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
							DateTime.Now, 
							MethodBase.GetCurrentMethod().DeclaringType.Name,
							MethodBase.GetCurrentMethod().Name,
							sqlExp.Message);
					}
					catch(Exception exp)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
							DateTime.Now, 

							MethodBase.GetCurrentMethod().DeclaringType.Name,
							MethodBase.GetCurrentMethod().Name,
							exp.Message);
					}
					finally
					{
						SqlUtil.CloseConnection(sqlConnection);
					}
				}
			}
			finally
			{
				if (sqlConnection != null)
					sqlConnection.Dispose();
			}

			// As in the vehicle report, a failed call returns the dataset without rethrowing, so
			// the log entry is the only trace of the error.
			return ds;
		}
		#endregion
		#region RouteStopFeetemplateRpt
		/// <summary>
		/// Same flow as the other reports, calling usp_sch_routeStopFeetemplate_rpt with separate
		/// active and show-all flags for the route, for the stop and for the route-stop link
		/// itself, plus ranges for distance and time from the center.
		/// </summary>
		internal DataSet GetRouteStopFeetemplateRpt(int RouteStopFeetemplateID,string Route,string Stop, string strFeeTemplate,string Remark,bool RouteIsActive, bool RouteShowall,decimal FromDistanceInKmFromCenter,decimal ToDistanceInKmFromCenter,decimal FromTimeInHourFromCenter,decimal ToTimeInHourFromCenter,bool StopIsActive, bool StopShowall,bool IsActive,bool Showall,int FromSequenceNumber,int ToSequenceNumber,string RouteDirection,string TagField1,string TagField2,string TagField3,string TagField4,int ModifyBy)
		{
			DataSet ds = new Transport();

			SqlConnection sqlConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString);
			try
			{
				// Route, Stop and FeeTemplate are declared 2000 characters wide, far wider than
				// the other text filters, and strFeeTemplate is bound to @FeeTemplate. The
				// distance and time bounds are sent as SQL money, which keeps four decimal places.
				using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_routeStopFeetemplate_rpt", SqlUtil.GetParameter("@RouteStopFeetemplateID", SqlDbType.Int, RouteStopFeetemplateID), SqlUtil.GetParameter("@Route", SqlDbType.VarChar, 2000, Route), SqlUtil.GetParameter("@Stop", SqlDbType.VarChar, 2000, Stop), SqlUtil.GetParameter("@FeeTemplate", SqlDbType.VarChar, 2000, strFeeTemplate), SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark), SqlUtil.GetParameter("@RouteIsActive", SqlDbType.Bit, RouteIsActive), SqlUtil.GetParameter("@RouteShowall", SqlDbType.Bit, RouteShowall), SqlUtil.GetParameter("@FromDistanceInKmFromCenter", SqlDbType.Money, FromDistanceInKmFromCenter), SqlUtil.GetParameter("@ToDistanceInKmFromCenter", SqlDbType.Money, ToDistanceInKmFromCenter), SqlUtil.GetParameter("@FromTimeInHourFromCenter", SqlDbType.Money, FromTimeInHourFromCenter), SqlUtil.GetParameter("@ToTimeInHourFromCenter", SqlDbType.Money, ToTimeInHourFromCenter), SqlUtil.GetParameter("@StopIsActive", SqlDbType.Bit, StopIsActive), SqlUtil.GetParameter("@StopShowall", SqlDbType.Bit, StopShowall), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall), SqlUtil.GetParameter("@FromSequenceNumber", SqlDbType.Int, FromSequenceNumber), SqlUtil.GetParameter("@ToSequenceNumber", SqlDbType.Int, ToSequenceNumber), SqlUtil.GetParameter("@RouteDirection", SqlDbType.VarChar, 100, RouteDirection), SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1), SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2), SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3), SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4), SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy)))
				{
					try
					{
						sqlConnection.Open();

						sqlCommand.CommandTimeout = this.cmdTimeout;
						
						SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
						// Rows load into tblRouteStopFeeTemplate within the Transport dataset, the
						// table a caller reads the report from.
						sqlDataAdapter.Fill(ds,"tblRouteStopFeeTemplate");
						return ds;
					}
					catch(SqlException sqlExp)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
							DateTime.Now, 
							MethodBase.GetCurrentMethod().DeclaringType.Name,
							MethodBase.GetCurrentMethod().Name,
							sqlExp.Message);
					}
					catch(Exception exp)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
							DateTime.Now, 

							MethodBase.GetCurrentMethod().DeclaringType.Name,
							MethodBase.GetCurrentMethod().Name,
							exp.Message);
					}
					finally
					{
						SqlUtil.CloseConnection(sqlConnection);
					}
				}
			}
			finally
			{
				if (sqlConnection != null)
					sqlConnection.Dispose();
			}

			// Reached only after a logged exception; callers cannot tell an error from a report
			// with no matching rows except through the log.
			return ds;
		}
		#endregion
	}
}
