/*
 * Four report queries read transport data. Each passes its caller's filter values to a stored
 * procedure through SqlUtil, fills the rows into a new Transport dataset and returns that dataset.
 * Every method runs the same steps in the same order: build the connection and command, open the
 * connection, apply the shared cmdTimeout, fill through a SqlDataAdapter, then close the
 * connection in finally. No state is kept between calls; the connection string and timeout are the
 * only values taken from the class. Errors raised while opening or filling are logged rather than
 * thrown, and the dataset comes back in whatever state it had reached.
 */
using System;
using System.Reflection;
using System.Data.SqlClient;
using School.API.Framework;
using System.Data;
using System.Xml.Serialization;
namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {

        #region STUDENTSTOPSCHEDULEVEHICLE

        /// <summary>
        /// Returns the student stop-schedule-vehicle report. Every argument is forwarded unchanged
        /// as a procedure parameter, so any use of the ID, the text filters, the IsActive and
        /// Showall flags and the From/To sequence and date pairs is decided inside the stored
        /// procedure, not here.
        /// </summary>
        internal DataSet GetStudentStopScheduleVehicleRpt(int StudentStopScheduleVehicleID, string Student, string RouteStopFeetemplate, string VehicleScheduleRouteDriver, string Route,
        string Vehicle, string Schedule, string Driver, string FlightNo, string Remark, bool IsActive, bool Showall, int FromSequenceNumber, int ToSequenceNumber, DateTime FromStartDate,
        DateTime ToStartDate, DateTime FromEndDate, DateTime ToEndDate, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy)
        {
            // The dataset is created before the connection so the same instance can be returned
            // from the success path and from the fallback at the end. After a failure it may hold
            // no table, and looking up a table by name in Tables then yields null.
            DataSet dSet = new Transport();
            // The using blocks dispose the command and connection even if the adapter throws.
            // GetConnection and GetSpCommand run outside the try, so anything they throw is not
            // caught here and reaches the caller.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {

                // GetParameter is called with name, SQL type and value, plus a length for VarChar
                // values. Student gets the widest text slot at 5000, and the other text filters
                // range from 100 to 2000.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_studentStopScheduleVehicle_rpt",
                  SqlUtil.GetParameter("@StudentStopScheduleVehicleID", SqlDbType.Int, StudentStopScheduleVehicleID),
                  SqlUtil.GetParameter("@Student", SqlDbType.VarChar, 5000, Student),
                  SqlUtil.GetParameter("@RouteStopFeetemplate", SqlDbType.VarChar, 2000, RouteStopFeetemplate),
                  SqlUtil.GetParameter("@VehicleScheduleRouteDriver", SqlDbType.VarChar, 2000, VehicleScheduleRouteDriver),
                  SqlUtil.GetParameter("@Route", SqlDbType.VarChar, 2000, Route),
                  SqlUtil.GetParameter("@Vehicle", SqlDbType.VarChar, 2000, Vehicle),
                  SqlUtil.GetParameter("@Schedule", SqlDbType.VarChar, 2000, Schedule),
                  SqlUtil.GetParameter("@Driver", SqlDbType.VarChar, 2000, Driver),
                  SqlUtil.GetParameter("@FlightNo", SqlDbType.VarChar, 100, FlightNo),
                  SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark),
                   SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                   SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                   SqlUtil.GetParameter("@FromSequenceNumber", SqlDbType.Int, FromSequenceNumber),
                   SqlUtil.GetParameter("@ToSequenceNumber", SqlDbType.Int, ToSequenceNumber),
                   SqlUtil.GetParameter("@FromStartDate", SqlDbType.DateTime, FromStartDate),
                   SqlUtil.GetParameter("@ToStartDate", SqlDbType.DateTime, ToStartDate),
                   SqlUtil.GetParameter("@FromEndDate", SqlDbType.DateTime, FromEndDate),
                   SqlUtil.GetParameter("@ToEndDate", SqlDbType.DateTime, ToEndDate),
                   SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1),
                   SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2),
                   SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3),
                   SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4),
                   SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy)))
                {
                    // The open sits inside the try, so a connection that cannot be opened is
                    // logged the same way as a failed query and is not thrown.
                    try
                    {
                        conn.Open();
                        // The timeout has to be set before Fill, because Fill is what executes the
                        // command. cmdTimeout is read from the class rather than passed in, so
                        // every report here uses the same value.
                        cmd.CommandTimeout = cmdTimeout;
                        using (SqlDataAdapter dAdapter = new SqlDataAdapter(cmd))
                        {
                            // Fill runs the procedure and adds its first result set as a table
                            // with this name. If the procedure returned three result sets, they
                            // would appear as tblstudentStopScheduleVehicle,
                            // tblstudentStopScheduleVehicle1 and tblstudentStopScheduleVehicle2.
                            // The connection was already open, so Fill leaves it open, which is
                            // why finally closes it. A date outside the SQL datetime range, such
                            // as DateTime.MinValue, cannot be sent as SqlDbType.DateTime, and the
                            // resulting exception ends up in the general catch.
                            dAdapter.Fill(dSet, "tblstudentStopScheduleVehicle");
                        }
                        // The finally block still runs before this return delivers the filled
                        // dataset.
                        return dSet;
                    }
                    catch (SqlException ex)
                    {
                        // SqlException is caught first because it is more specific than Exception,
                        // and C# rejects the reverse order. The {0:s} format writes the timestamp
                        // in sortable form, and reflection supplies the class and method names for
                        // the log line.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        // Any other failure, such as a parameter value that cannot be converted,
                        // produces the identical log line. Only ex.Message is written.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // This runs on both the success and the failure path, after the return
                        // value has already been fixed.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // This line is reached only after one of the catch blocks ran. The dataset then holds
            // only what Fill added before the error, which may be no table at all.
            return dSet;
        }

        #endregion

        #region VEHICLESCHEDULEROUTEDRIVER

        /// <summary>
        /// Returns the vehicle-schedule-route-driver report with the same connection, timeout, fill
        /// and error handling as the student report. The student, fee-template and flight-number
        /// filters are not part of this call.
        /// </summary>
        internal DataSet GetVehicleScheduleRouteDriverRpt(int VehicleScheduleRouteDriverID, string Route, string Vehicle, string Schedule, string Driver, string Remark, bool IsActive, bool Showall, int FromSequenceNumber, int ToSequenceNumber, DateTime FromStartDate, DateTime ToStartDate, DateTime FromEndDate, DateTime ToEndDate, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy)
        {
            DataSet dSet = new Transport();
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {

                // Route, Vehicle, Schedule and Driver each take up to 2000 characters, and Remark
                // takes up to 200. The sequence and start/end date bounds are forwarded exactly as
                // in the student report.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_vehicleScheduleRouteDriver_rpt",
                  SqlUtil.GetParameter("@VehicleScheduleRouteDriverID", SqlDbType.Int, VehicleScheduleRouteDriverID),
                  SqlUtil.GetParameter("@Route", SqlDbType.VarChar, 2000, Route),
                  SqlUtil.GetParameter("@Vehicle", SqlDbType.VarChar, 2000, Vehicle),
                  SqlUtil.GetParameter("@Schedule", SqlDbType.VarChar, 2000, Schedule),
                  SqlUtil.GetParameter("@Driver", SqlDbType.VarChar, 2000, Driver),
                  SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark),
                   SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                   SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                   SqlUtil.GetParameter("@FromSequenceNumber", SqlDbType.Int, FromSequenceNumber),
                   SqlUtil.GetParameter("@ToSequenceNumber", SqlDbType.Int, ToSequenceNumber),
                   SqlUtil.GetParameter("@FromStartDate", SqlDbType.DateTime, FromStartDate),
                   SqlUtil.GetParameter("@ToStartDate", SqlDbType.DateTime, ToStartDate),
                   SqlUtil.GetParameter("@FromEndDate", SqlDbType.DateTime, FromEndDate),
                   SqlUtil.GetParameter("@ToEndDate", SqlDbType.DateTime, ToEndDate),
                   SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1),
                   SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2),
                   SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3),
                   SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4),
                   SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The adapter is disposed as soon as Fill returns. The connection stays
                        // open until the finally block closes it.
                        using (SqlDataAdapter dAdapter = new SqlDataAdapter(cmd))
                        {
                            dAdapter.Fill(dSet, "tblstudentStopScheduleVehicle");
                        }
                        return dSet;
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // This line is reached only after a logged exception, and it returns the dataset in
            // whatever state Fill left it.
            return dSet;
        }

        #endregion

        #region STOP

        /// <summary>
        /// Returns the stop report. Besides the name, display-name and remark filters, it sends
        /// From/To bounds for distance and time from the center, and the procedure applies them.
        /// </summary>
        internal DataSet GetStopRpt(int StopID, string StopName, string DisplayName, string Remark, bool IsActive, bool Showall, decimal FromDistanceInKmFromCenter, decimal ToDistanceInKmFromCenter, decimal FromTimeInHourFromCenter,
        decimal ToTimeInHourFromCenter, int FromSequenceNumber, int ToSequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy)
        {
            DataSet dSet = new Transport();
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {

                // The four distance and time bounds are decimals sent as SqlDbType.Money, a type
                // that keeps four decimal places. A bound such as 2.123456 km therefore cannot
                // reach the procedure at full precision, and only four decimal places remain.
                // Remark is allowed 500 characters here, not the 200 used by the schedule reports.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_stop_rpt",
                  SqlUtil.GetParameter("@StopID", SqlDbType.Int, StopID),
                  SqlUtil.GetParameter("@StopName", SqlDbType.VarChar, 100, StopName),
                  SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName),
                  SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),
                   SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                   SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                   SqlUtil.GetParameter("@FromDistanceInKmFromCenter", SqlDbType.Money, FromDistanceInKmFromCenter),
                   SqlUtil.GetParameter("@ToDistanceInKmFromCenter", SqlDbType.Money, ToDistanceInKmFromCenter),
                   SqlUtil.GetParameter("@FromTimeInHourFromCenter", SqlDbType.Money, FromTimeInHourFromCenter),
                   SqlUtil.GetParameter("@ToTimeInHourFromCenter", SqlDbType.Money, ToTimeInHourFromCenter),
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
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        using (SqlDataAdapter dAdapter = new SqlDataAdapter(cmd))
                        {
                            // Rows land in a table named tblStop, and any extra result sets get
                            // numbered names after it.
                            dAdapter.Fill(dSet, "tblStop");
                        }
                        return dSet;
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // This is the error fallback: it returns the dataset after a logged failure, possibly
            // without a tblStop table.
            return dSet;
        }

        #endregion

        #region SCHEDULE

        /// <summary>
        /// Returns the schedule report. ScheduleTypeID is a byte sent as TinyInt, so the whole 0 to
        /// 255 range fits with no conversion loss.
        /// </summary>
        internal DataSet GetScheduleRpt(int ScheduleID, byte ScheduleTypeID, string ScheduleName, string DisplayName, string Remark, DateTime FromStartDate, DateTime ToStartDate,
        DateTime FromEndDate, DateTime ToEndDate, string Weekdays, DateTime FromDepartureTime, DateTime ToDepartureTime, DateTime FromArrivalTime, DateTime ToArrivalTime, bool IsActive,
        bool Showall, int FromSequenceNumber, int ToSequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy)
        {
            DataSet dSet = new Transport();
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {

                // The departure and arrival bounds are full DateTime values, so a date part
                // travels with each time of day, and the datetime range limit applies to them as
                // well. Weekdays is an up-to-200-character string passed through as is, and its
                // format is interpreted only by the procedure.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_schedule_rpt",
                  SqlUtil.GetParameter("@ScheduleID", SqlDbType.Int, ScheduleID),
                  SqlUtil.GetParameter("@ScheduleTypeID", SqlDbType.TinyInt, ScheduleTypeID),
                  SqlUtil.GetParameter("@ScheduleName", SqlDbType.VarChar, 100, ScheduleName),
                  SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName),
                  SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark),
                  SqlUtil.GetParameter("@FromStartDate", SqlDbType.DateTime, FromStartDate),
                  SqlUtil.GetParameter("@ToStartDate", SqlDbType.DateTime, ToStartDate),
                  SqlUtil.GetParameter("@FromEndDate", SqlDbType.DateTime, FromEndDate),
                  SqlUtil.GetParameter("@ToEndDate", SqlDbType.DateTime, ToEndDate),
                  SqlUtil.GetParameter("@Weekdays", SqlDbType.VarChar, 200, Weekdays),
                  SqlUtil.GetParameter("@FromDepartureTime", SqlDbType.DateTime, FromDepartureTime),
                  SqlUtil.GetParameter("@ToDepartureTime", SqlDbType.DateTime, ToDepartureTime),
                  SqlUtil.GetParameter("@FromArrivalTime", SqlDbType.DateTime, FromArrivalTime),
                  SqlUtil.GetParameter("@ToArrivalTime", SqlDbType.DateTime, ToArrivalTime),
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
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        using (SqlDataAdapter dAdapter = new SqlDataAdapter(cmd))
                        {
                            // Rows land in a table named tblSchedule, and any additional result
                            // sets would follow as tblSchedule1, tblSchedule2 and so on.
                            dAdapter.Fill(dSet, "tblSchedule");
                        }
                        return dSet;
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // This closes the connection on both paths before the using blocks dispose
                        // the command and connection.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // This line is reached only when an exception was logged, and it returns the dataset
            // with whatever tables Fill managed to add.
            return dSet;
        }

        #endregion
    }
}
