/*
 * Runs the leave application stored procedures (usp_sch_leaveapplication_insert, _update, _select
 * and _delete) for SchoolDalc and reports each outcome as a string. Each method opens its own
 * connection from ConnectionString, builds a stored-procedure command from typed parameters and
 * runs it with ExecuteScalar. Insert, update and delete answer with a string from
 * SqlUtil.GetMessageXML, while select hands back the first column of the first row as text.
 * Exceptions raised while opening or executing are logged and turned into a message string. Calls
 * share only ConnectionString and cmdTimeout and need no set order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    partial class SchoolDalc : BaseDalc
    {
        internal string Insertleaveapplication(Int64 LeaveapplicationID,string Leaveapplicationno,Int64 ApplicantID,Int64 RoleuserID,Int32 LeaveTypeID,Int32 LeavestatusID,DateTime Applicationdate,DateTime Fromdate,DateTime Todate,string Progress,string Conduct,string Reason,string Remarks,Int32 CreatedBy,Int32 ModifyBy,Int32 SchoolyearID,Int32 BoardID,Int32 ClassID,Int32 DivisionID,string Tag1,string Tag2,string Tag3,string Tag4,Int32 Tag5,Int32 Tag6,Int32 Tag7)
        {
			// Every path below assigns Result, so this empty value is only returned if the try
			// block exits without assigning it.
			string Result = "";
            // The connection and command are created before the try, so an exception from
            // SqlUtil.GetConnection or SqlUtil.GetSpCommand is not caught here and reaches the
            // caller.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
			using( SqlCommand cmd = SqlUtil.GetSpCommand(conn, StoreProceduresAndFunctions.usp_sch_leaveapplication_insert, new SqlParameter[]
			{
				SqlUtil.GetParameter("@LeaveapplicationID", System.Data.SqlDbType.BigInt,LeaveapplicationID),
				SqlUtil.GetParameter("@Leaveapplicationno", System.Data.SqlDbType.VarChar,20,ParameterDirection.Output,Leaveapplicationno),
				SqlUtil.GetParameter("@ApplicantID", System.Data.SqlDbType.BigInt,ApplicantID),
				SqlUtil.GetParameter("@RoleuserID", System.Data.SqlDbType.BigInt,RoleuserID),
				SqlUtil.GetParameter("@LeaveTypeID", System.Data.SqlDbType.SmallInt,LeaveTypeID),
				SqlUtil.GetParameter("@LeavestatusID", System.Data.SqlDbType.SmallInt,LeavestatusID),
				SqlUtil.GetParameter("@Applicationdate", System.Data.SqlDbType.DateTime,Applicationdate),
				SqlUtil.GetParameter("@Fromdate", System.Data.SqlDbType.DateTime,Fromdate),
				SqlUtil.GetParameter("@Todate", System.Data.SqlDbType.DateTime,Todate),
				SqlUtil.GetParameter("@Progress", System.Data.SqlDbType.VarChar,-1,Progress),
				SqlUtil.GetParameter("@Conduct", System.Data.SqlDbType.VarChar,-1,Conduct),
				SqlUtil.GetParameter("@Reason", System.Data.SqlDbType.VarChar,-1,Reason),
				SqlUtil.GetParameter("@Remarks", System.Data.SqlDbType.VarChar,-1,Remarks),
				SqlUtil.GetParameter("@CreatedBy", System.Data.SqlDbType.Int,CreatedBy),
				SqlUtil.GetParameter("@ModifyBy", System.Data.SqlDbType.Int,ModifyBy),
				SqlUtil.GetParameter("@SchoolyearID", System.Data.SqlDbType.Int,SchoolyearID),
				SqlUtil.GetParameter("@BoardID", System.Data.SqlDbType.Int,BoardID),
				SqlUtil.GetParameter("@ClassID", System.Data.SqlDbType.Int,ClassID),
				SqlUtil.GetParameter("@DivisionID", System.Data.SqlDbType.Int,DivisionID),
				SqlUtil.GetParameter("@Tag1", System.Data.SqlDbType.VarChar,100,Tag1),
				SqlUtil.GetParameter("@Tag2", System.Data.SqlDbType.VarChar,100,Tag2),
				SqlUtil.GetParameter("@Tag3", System.Data.SqlDbType.VarChar,100,Tag3),
				SqlUtil.GetParameter("@Tag4", System.Data.SqlDbType.VarChar,100,Tag4),
				SqlUtil.GetParameter("@Tag5", System.Data.SqlDbType.Int,Tag5),
				SqlUtil.GetParameter("@Tag6", System.Data.SqlDbType.Int,Tag6),
				SqlUtil.GetParameter("@Tag7", System.Data.SqlDbType.Int,Tag7)}))
			{
				// The try covers opening, running and reading results, so database and conversion
				// failures end up as a message string instead of an exception.
				try
				{
					conn.Open();
					// CommandTimeout must be set before ExecuteScalar to take effect; the value
					// comes from the class-level cmdTimeout shared by every method here.
					cmd.CommandTimeout = cmdTimeout;
					// ExecuteScalar returns the first column of the first row and drops any other
					// columns and rows; it returns null when the procedure produces no row.
					object objResult = cmd.ExecuteScalar();
					// Output parameter values can be read here because ExecuteScalar has finished
					// with its reader; a DBNull value becomes an empty string through
					// Convert.ToString.
					Leaveapplicationno = Convert.ToString(cmd.Parameters["@Leaveapplicationno"].Value);
					// A row whose first column is SQL NULL gives DBNull.Value, not null, so it
					// takes this branch; Convert.ToInt64 then throws InvalidCastException, which
					// the general catch turns into the UnExpectedError message.
					if (objResult != null)  
					{
						LeaveapplicationID = Convert.ToInt64(objResult);
						// For example, a returned 42 and an output number "LA-7" produce
						// GetMessageXML(InsertSuccessful, 42, "Output", "LA-7").
						Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful,LeaveapplicationID,"Output",Leaveapplicationno);
					}
					else
					{
						LeaveapplicationID = -1;
						// No row came back, so no ID or number is reported and the caller receives
						// the NullReturned message.
						Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
					}
				}
				catch (SqlException sqlExp)
				{
					LeaveapplicationID = -1;
					// The log line holds a sortable timestamp ("s" format, yyyy-MM-ddTHH:mm:ss),
					// the declaring class name, the method name and the exception message.
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
					// The SQL Server error number, such as a constraint violation code, is passed
					// on so GetMessageXML can pick a message for that error.
					Result = SqlUtil.GetMessageXML(sqlExp.Number);
				}
				catch (Exception exp)
				{
					LeaveapplicationID = -1;			
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
					// Any other exception, including a failed conversion of the result, is
					// reported as UnExpectedError without its details; the details are only in the
					// log.
					Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					// Closing in finally releases the connection on success and on every caught
					// error; the using blocks then dispose the command and connection.
					SqlUtil.CloseConnection(conn);
				}
			}

			return Result;
		}internal string Updateleaveapplication(Int64 LeaveapplicationID,string Leaveapplicationno,Int64 ApplicantID,Int64 RoleuserID,Int32 LeaveTypeID,Int32 LeavestatusID,DateTime Applicationdate,DateTime Fromdate,DateTime Todate,string Progress,string Conduct,string Reason,string Remarks,Int32 CreatedBy,Int32 ModifyBy,Int32 SchoolyearID,Int32 BoardID,Int32 ClassID,Int32 DivisionID,string Tag1,string Tag2,string Tag3,string Tag4,Int32 Tag5,Int32 Tag6,Int32 Tag7)
        {
			// Sends changed leave application fields to usp_sch_leaveapplication_update and
			// returns an UpdateSuccessful, NullReturned or error message string.
			// Leaveapplicationno is an input parameter here, unlike in the insert method.
			string Result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
			using( SqlCommand cmd = SqlUtil.GetSpCommand(conn, StoreProceduresAndFunctions.usp_sch_leaveapplication_update, new SqlParameter[]
			{
				SqlUtil.GetParameter("@LeaveapplicationID", System.Data.SqlDbType.BigInt,LeaveapplicationID),
				SqlUtil.GetParameter("@Leaveapplicationno", System.Data.SqlDbType.VarChar,20,Leaveapplicationno),
				SqlUtil.GetParameter("@ApplicantID", System.Data.SqlDbType.BigInt,ApplicantID),
				SqlUtil.GetParameter("@RoleuserID", System.Data.SqlDbType.BigInt,RoleuserID),
				SqlUtil.GetParameter("@LeaveTypeID", System.Data.SqlDbType.SmallInt,LeaveTypeID),
				SqlUtil.GetParameter("@LeavestatusID", System.Data.SqlDbType.SmallInt,LeavestatusID),
				SqlUtil.GetParameter("@Applicationdate", System.Data.SqlDbType.DateTime,Applicationdate),
				SqlUtil.GetParameter("@Fromdate", System.Data.SqlDbType.DateTime,Fromdate),
				SqlUtil.GetParameter("@Todate", System.Data.SqlDbType.DateTime,Todate),
				SqlUtil.GetParameter("@Progress", System.Data.SqlDbType.VarChar,-1,Progress),
				SqlUtil.GetParameter("@Conduct", System.Data.SqlDbType.VarChar,-1,Conduct),
				SqlUtil.GetParameter("@Reason", System.Data.SqlDbType.VarChar,-1,Reason),
				SqlUtil.GetParameter("@Remarks", System.Data.SqlDbType.VarChar,-1,Remarks),
				SqlUtil.GetParameter("@ModifyBy", System.Data.SqlDbType.Int,ModifyBy),
				SqlUtil.GetParameter("@BoardID", System.Data.SqlDbType.Int,BoardID),
				SqlUtil.GetParameter("@ClassID", System.Data.SqlDbType.Int,ClassID),
				SqlUtil.GetParameter("@DivisionID", System.Data.SqlDbType.Int,DivisionID),
				SqlUtil.GetParameter("@Tag1", System.Data.SqlDbType.VarChar,100,Tag1),
				SqlUtil.GetParameter("@Tag2", System.Data.SqlDbType.VarChar,100,Tag2),
				SqlUtil.GetParameter("@Tag3", System.Data.SqlDbType.VarChar,100,Tag3),
				SqlUtil.GetParameter("@Tag4", System.Data.SqlDbType.VarChar,100,Tag4),
				SqlUtil.GetParameter("@Tag5", System.Data.SqlDbType.Int,Tag5),
				SqlUtil.GetParameter("@Tag6", System.Data.SqlDbType.Int,Tag6),
				SqlUtil.GetParameter("@Tag7", System.Data.SqlDbType.Int,Tag7)}))
			{
				try
				{
					conn.Open();
					cmd.CommandTimeout = cmdTimeout;
					object objResult = cmd.ExecuteScalar();
					// Only the presence of a row is checked and its value is ignored, so a
					// procedure that produces no row yields NullReturned even if rows were
					// changed.
					if (objResult != null)  
					{
						Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
					}
					else
					{
						Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
					}
				}
				catch (SqlException sqlExp)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
					// As in the insert method, the SQL error number selects the message, so
					// callers tell failures apart by the returned string.
					Result = SqlUtil.GetMessageXML(sqlExp.Number);
				}
				catch (Exception exp)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
					Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					SqlUtil.CloseConnection(conn);
				}
			}

			return Result;
		}internal string Selectleaveapplication(Int64 LeaveapplicationID,string Leaveapplicationno,Int64 ApplicantID,Int64 RoleuserID,Int32 LeaveTypeID,Int32 LeavestatusID,DateTime Applicationdate,DateTime Applicationtodate,DateTime Fromdate,DateTime Todate,string Progress,string Conduct,string Reason,string Remarks,Boolean Deenrolled,bool ShowallDeenrolled,Int32 BoardID,Int32 ClassID,Int32 DivisionID,string Tag1,string Tag2,string Tag3,string Tag4,Int32 Tag5,Int32 Tag6,Int32 Tag7,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
        {
			// Queries usp_sch_leaveapplication_select with filter, de-enrolment, user type and
			// Search1 to Search5 values and returns the procedure's first result value as text.
			string Result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
			using( SqlCommand cmd = SqlUtil.GetSpCommand(conn, StoreProceduresAndFunctions.usp_sch_leaveapplication_select, new SqlParameter[]
			{
				SqlUtil.GetParameter("@LeaveapplicationID", System.Data.SqlDbType.BigInt,LeaveapplicationID),
				SqlUtil.GetParameter("@Leaveapplicationno", System.Data.SqlDbType.VarChar,20,Leaveapplicationno),
				SqlUtil.GetParameter("@ApplicantID", System.Data.SqlDbType.BigInt,ApplicantID),
				SqlUtil.GetParameter("@RoleuserID", System.Data.SqlDbType.BigInt,RoleuserID),
				SqlUtil.GetParameter("@LeaveTypeID", System.Data.SqlDbType.SmallInt,LeaveTypeID),
				SqlUtil.GetParameter("@LeavestatusID", System.Data.SqlDbType.SmallInt,LeavestatusID),
				SqlUtil.GetParameter("@Applicationdate", System.Data.SqlDbType.DateTime,Applicationdate),
				SqlUtil.GetParameter("@Applicationtodate", System.Data.SqlDbType.DateTime,Applicationtodate),
				SqlUtil.GetParameter("@Fromdate", System.Data.SqlDbType.DateTime,Fromdate),
				SqlUtil.GetParameter("@Todate", System.Data.SqlDbType.DateTime,Todate),
				SqlUtil.GetParameter("@Progress", System.Data.SqlDbType.VarChar,-1,Progress),
				SqlUtil.GetParameter("@Conduct", System.Data.SqlDbType.VarChar,-1,Conduct),
				SqlUtil.GetParameter("@Reason", System.Data.SqlDbType.VarChar,-1,Reason),
				SqlUtil.GetParameter("@Remarks", System.Data.SqlDbType.VarChar,-1,Remarks),
				SqlUtil.GetParameter("@Deenrolled", System.Data.SqlDbType.VarChar,-1,Deenrolled),
				SqlUtil.GetParameter("@ShowallDeenrolled", System.Data.SqlDbType.VarChar,-1,ShowallDeenrolled),
				SqlUtil.GetParameter("@BoardID", System.Data.SqlDbType.Int,BoardID),
				SqlUtil.GetParameter("@ClassID", System.Data.SqlDbType.Int,ClassID),
				SqlUtil.GetParameter("@DivisionID", System.Data.SqlDbType.Int,DivisionID),
				SqlUtil.GetParameter("@Tag1", System.Data.SqlDbType.VarChar,100,Tag1),
				SqlUtil.GetParameter("@Tag2", System.Data.SqlDbType.VarChar,100,Tag2),
				SqlUtil.GetParameter("@Tag3", System.Data.SqlDbType.VarChar,100,Tag3),
				SqlUtil.GetParameter("@Tag4", System.Data.SqlDbType.VarChar,100,Tag4),
				SqlUtil.GetParameter("@Tag5", System.Data.SqlDbType.Int,Tag5),
				SqlUtil.GetParameter("@Tag6", System.Data.SqlDbType.Int,Tag6),
				SqlUtil.GetParameter("@Tag7", System.Data.SqlDbType.Int,Tag7),
			    SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar,500,UserType),
				SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar,500,Search1),
				SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar,500,Search2),
				SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar,500,Search3),
				SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar,500,Search4),
				SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar,500,Search5)}))
			{
				try
				{
					conn.Open();
					cmd.CommandTimeout = cmdTimeout;
					// Only the first column of the first row is read, so the procedure has to
					// return its whole answer in that single value.
					object objResult = cmd.ExecuteScalar();
					if (objResult != null)  
					{
						// The value is returned as-is with no message wrapper; a DBNull first
						// column becomes an empty string, not RecordNotFound.
						Result = Convert.ToString(objResult);
					}
					else
					{
						// RecordNotFound is returned only when the procedure produces no row at
						// all.
						Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
					}
				}
				catch (SqlException sqlExp)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
					// Errors come back in the same message form as the other methods, so callers
					// can't tell a failed query from a successful result by type alone.
					Result = SqlUtil.GetMessageXML(sqlExp.Number);
				}
				catch (Exception exp)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
					Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					SqlUtil.CloseConnection(conn);
				}
			}
			return Result;
		}internal string Deleteleaveapplication(int LeaveapplicationID)
        {
			// Deletes a leave application through usp_sch_leaveapplication_delete, sending the ID
			// as a single Int parameter, and returns a DeleteSuccessful, NullReturned or error
			// message string.
			string Result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
			using( SqlCommand cmd = SqlUtil.GetSpCommand(conn, StoreProceduresAndFunctions.usp_sch_leaveapplication_delete, new SqlParameter[]
			{
				SqlUtil.GetParameter("@LeaveapplicationID", System.Data.SqlDbType.Int,LeaveapplicationID)}))
			{
				try
				{
					conn.Open();
					cmd.CommandTimeout = cmdTimeout;
					object objResult = cmd.ExecuteScalar();
					// Success is judged only by whether the procedure produced a row, just as in
					// the update method; the value in that row is not examined.
					if (objResult != null)  
					{
						Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
					}
					else
					{
						Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
					}
				}
				catch (SqlException sqlExp)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
					// The SQL error number reaches GetMessageXML here too, so an error such as a
					// reference from other rows blocking the delete comes back as a message
					// string.
					Result = SqlUtil.GetMessageXML(sqlExp.Number);
				}
				catch (Exception exp)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
					Result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					// The connection is closed on every caught outcome before Result is returned
					// below.
					SqlUtil.CloseConnection(conn);
				}
			}
			return Result;
		}
	}
}
