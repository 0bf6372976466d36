/*
 * Runs report stored procedures on SQL Server and returns their rows in typed DataSet objects, one
 * method per report. Each method builds a command for its procedure through SqlUtil, passing every
 * argument as a typed parameter. It then opens the connection, applies the class-level cmdTimeout,
 * and fills one named table through a SqlDataAdapter. The methods share only ConnectionString and
 * cmdTimeout and can be called in any order. Errors raised while opening or filling are logged
 * rather than rethrown, and the connection is closed in a finally block once the try is entered.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess {
	/// <summary>
	///	Class for describing the requested data operations on the database.
	/// </summary>
	internal partial class SchoolDalc : BaseDalc{

				#region Select Details
		/// <summary>
		/// Sends thirty-two arguments, each to the stored procedure parameter of the same name,
		/// unchanged and with the SQL type and length written beside it. The procedure alone
		/// decides how each filter value is read. UserType and Search1 to Search5 recur in most
		/// methods of this class with the same 500-character size.
		/// </summary>
		internal DataSet Selectleaveapplication_rpt(long LeaveapplicationID,string Leaveapplicationno,long ApplicantID,long RoleuserID,int LeaveTypeID,int LeavestatusID,DateTime Applicationdate,DateTime Applicationtodate,DateTime Fromdate,DateTime Todate,string Progress,string Conduct,string Reason,string Remarks,bool Deenrolled,bool ShowallDeenrolled,int BoardID,int ClassID,int DivisionID,string Tag1,string Tag2,string Tag3,string Tag4,int Tag5,int Tag6,int Tag7,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5){
			// The typed set is created before the connection so the method always has a non-null
			// object to return, even when the query fails.
			DataSet selectdata = new RptDataSet();
			// The two using statements dispose the command and then the connection when the block
			// exits, after the finally block has already run.
			using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
			using (SqlCommand cmd = SqlUtil.GetSpCommand(sqlConn, "usp_sch_leaveapplication_rpt_select",
				SqlUtil.GetParameter("@LeaveapplicationID",SqlDbType.BigInt, LeaveapplicationID),
				SqlUtil.GetParameter("@Leaveapplicationno",SqlDbType.VarChar, 20, Leaveapplicationno),
				SqlUtil.GetParameter("@ApplicantID",SqlDbType.BigInt, ApplicantID),
				SqlUtil.GetParameter("@RoleuserID",SqlDbType.BigInt, RoleuserID),
				SqlUtil.GetParameter("@LeaveTypeID",SqlDbType.SmallInt, LeaveTypeID),
				SqlUtil.GetParameter("@LeavestatusID",SqlDbType.SmallInt, LeavestatusID),
				SqlUtil.GetParameter("@Applicationdate",SqlDbType.DateTime, Applicationdate),
				SqlUtil.GetParameter("@Applicationtodate",SqlDbType.DateTime, Applicationtodate),
				SqlUtil.GetParameter("@Fromdate",SqlDbType.DateTime, Fromdate),
				SqlUtil.GetParameter("@Todate",SqlDbType.DateTime, Todate),
				SqlUtil.GetParameter("@Progress",SqlDbType.VarChar, -1, Progress),
				SqlUtil.GetParameter("@Conduct",SqlDbType.VarChar, -1, Conduct),
				SqlUtil.GetParameter("@Reason",SqlDbType.VarChar, -1, Reason),
				SqlUtil.GetParameter("@Remarks",SqlDbType.VarChar, -1, Remarks),
				SqlUtil.GetParameter("@Deenrolled",SqlDbType.VarChar, -1, Deenrolled),
				SqlUtil.GetParameter("@ShowallDeenrolled",SqlDbType.VarChar, -1, ShowallDeenrolled),
				SqlUtil.GetParameter("@BoardID",SqlDbType.Int, BoardID),
				SqlUtil.GetParameter("@ClassID",SqlDbType.Int, ClassID),
				SqlUtil.GetParameter("@DivisionID",SqlDbType.Int, DivisionID),
				SqlUtil.GetParameter("@Tag1",SqlDbType.VarChar, 100, Tag1),
				SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar, 100, Tag2),
				SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar, 100, Tag3),
				SqlUtil.GetParameter("@Tag4",SqlDbType.VarChar, 100, Tag4),
				SqlUtil.GetParameter("@Tag5",SqlDbType.Int, Tag5),
				SqlUtil.GetParameter("@Tag6",SqlDbType.Int, Tag6),
				SqlUtil.GetParameter("@Tag7",SqlDbType.Int, Tag7),
				SqlUtil.GetParameter("@UserType",SqlDbType.VarChar, 500, UserType),
				SqlUtil.GetParameter("@Search1",SqlDbType.VarChar, 500, Search1),
				SqlUtil.GetParameter("@Search2",SqlDbType.VarChar, 500, Search2),
				SqlUtil.GetParameter("@Search3",SqlDbType.VarChar, 500, Search3),
				SqlUtil.GetParameter("@Search4",SqlDbType.VarChar, 500, Search4),
				SqlUtil.GetParameter("@Search5",SqlDbType.VarChar, 500, Search5))) {
				// Open, timeout and fill share one try so that a failure in any of them is logged
				// and turned into an ordinary return instead of an exception reaching the caller.
				try {
					sqlConn.Open();
					// Set after Open but before Fill, because Fill is what executes the command,
					// so the timeout applies to the procedure call.
					cmd.CommandTimeout=cmdTimeout;
					// Because the connection is already open, Fill uses it and leaves it open,
					// which leaves closing to the finally block.
					SqlDataAdapter dac = new SqlDataAdapter(cmd);  
					// Rows go into the table named exactly tblleaveappication. If the typed set
					// has a table by that name, Fill loads into it, and if not, Fill adds a new
					// table, so the spelling here must match the set's schema.
					dac.Fill(selectdata, "tblleaveappication");
					// Returning inside try still runs finally first, so the connection is closed
					// before the caller receives the set.
					return selectdata;
				}
				catch(SqlException SqlEx) {
					// The "s" format writes a sortable date-time. The class and method names come
					// from reflection on the running method, so the entry reads SchoolDalc and
					// this method's name without a hard-coded string.
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SqlEx.Message);
				}
				catch(Exception Ex) {
					// This catch handles anything that is not a SqlException and must stay after
					// the SqlException clause, because C# rejects a general catch placed ahead of
					// a more specific one. Both entries use the same layout and differ only in the
					// message.
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Ex.Message);
				}
				finally {
					// Runs on success and on failure alike.
					SqlUtil.CloseConnection(sqlConn);
				}
			}
			// Reached only after a caught exception. The set is not null, but it may be empty or
			// hold the rows Fill loaded before failing, so only the log tells a failed query from
			// an empty report.
			return selectdata;
		}
		#endregion 
		#region Select Details
		/// <summary>
		/// Eight filters go to usp_sch_academicyear_rpt_select. IsCurrent and Showall are sent as
		/// separate bits, so each must be set explicitly. AcademicYearCode is declared as a
		/// parameter of at most 5 characters.
		/// </summary>
		internal DataSet SelectAcademicyear_rpt(int AcademicYearID,string AcademicYearCode,DateTime FromDate,DateTime ToDate,DateTime FinancialYearFromDate,DateTime FinancialYearToDate,bool IsCurrent,bool Showall){
			DataSet selectdata = new Academicyear();
			using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
			using (SqlCommand cmd = SqlUtil.GetSpCommand(sqlConn, "usp_sch_academicyear_rpt_select",
				SqlUtil.GetParameter("@AcademicYearID",SqlDbType.Int, AcademicYearID),
				SqlUtil.GetParameter("@AcademicYearCode",SqlDbType.VarChar, 5, AcademicYearCode),
				SqlUtil.GetParameter("@FromDate",SqlDbType.DateTime, FromDate),
				SqlUtil.GetParameter("@ToDate",SqlDbType.DateTime, ToDate),
				SqlUtil.GetParameter("@FinancialYearFromDate",SqlDbType.DateTime, FinancialYearFromDate),
				SqlUtil.GetParameter("@FinancialYearToDate",SqlDbType.DateTime, FinancialYearToDate),
				SqlUtil.GetParameter("@IsCurrent",SqlDbType.Bit, IsCurrent),
				SqlUtil.GetParameter("@Showall",SqlDbType.Bit, Showall))) {
				try {
					sqlConn.Open();
					// The timeout is set before the fill, as in the other methods, so changing
					// cmdTimeout affects every report together.
					cmd.CommandTimeout=cmdTimeout;
					SqlDataAdapter dac = new SqlDataAdapter(cmd);  
					// The rows land in tblacademicyear of the Academicyear set, and the caller
					// reads them from that table name.
					dac.Fill(selectdata, "tblacademicyear");
					return selectdata;
				}
				catch(SqlException SqlEx) {
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SqlEx.Message);
				}
				catch(Exception Ex) {
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Ex.Message);
				}
				finally {
					SqlUtil.CloseConnection(sqlConn);
				}
			}
			// Returned only after an error was logged, possibly with no rows.
			return selectdata;
		}
		#endregion 
		#region Select Details
		/// <summary>
		/// This is the one-parameter case of the same pattern: only SchoolyearID is sent, and no
		/// UserType or search strings are passed.
		/// </summary>
		internal DataSet SelectAutonumber_rpt(int SchoolyearID){
			DataSet selectdata = new Autonumber();
			using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
			using (SqlCommand cmd = SqlUtil.GetSpCommand(sqlConn, "usp_sch_autonumber_rpt_select",
				SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int, SchoolyearID))) {
				try {
					sqlConn.Open();
					cmd.CommandTimeout=cmdTimeout;
					SqlDataAdapter dac = new SqlDataAdapter(cmd);  
					// Fills tblautonumber inside an Autonumber set.
					dac.Fill(selectdata, "tblautonumber");
					return selectdata;
				}
				catch(SqlException SqlEx) {
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SqlEx.Message);
				}
				catch(Exception Ex) {
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Ex.Message);
				}
				finally {
					SqlUtil.CloseConnection(sqlConn);
				}
			}
			// Reached only after a logged error, like the other fall-through returns.
			return selectdata;
		}
		#endregion 
		#region Select Details
		/// <summary>
		/// SelectBoard_rpt and SelectClass_rpt have the same shape: an ID, a name parameter of up
		/// to 50 characters, an Exactsearch bit, and the shared UserType and search strings. They
		/// differ only in the procedure, the name parameter and the target table.
		/// </summary>
		internal DataSet SelectBoard_rpt(int BoardID,string Boardname,bool Exactsearch,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5){
			DataSet selectdata = new SelectBoard();
			using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
			using (SqlCommand cmd = SqlUtil.GetSpCommand(sqlConn, "usp_sch_board_rpt_select",
				SqlUtil.GetParameter("@BoardID",SqlDbType.Int, BoardID),
				SqlUtil.GetParameter("@Boardname",SqlDbType.VarChar, 50, Boardname),
				SqlUtil.GetParameter("@Exactsearch",SqlDbType.Bit, Exactsearch),
				SqlUtil.GetParameter("@UserType",SqlDbType.VarChar, 500, UserType),
				SqlUtil.GetParameter("@Search1",SqlDbType.VarChar, 500, Search1),
				SqlUtil.GetParameter("@Search2",SqlDbType.VarChar, 500, Search2),
				SqlUtil.GetParameter("@Search3",SqlDbType.VarChar, 500, Search3),
				SqlUtil.GetParameter("@Search4",SqlDbType.VarChar, 500, Search4),
				SqlUtil.GetParameter("@Search5",SqlDbType.VarChar, 500, Search5))) {
				try {
					sqlConn.Open();
					cmd.CommandTimeout=cmdTimeout;
					SqlDataAdapter dac = new SqlDataAdapter(cmd);  
					// Rows go into tblboard of a SelectBoard set, the table callers must read.
					dac.Fill(selectdata, "tblboard");
					return selectdata;
				}
				catch(SqlException SqlEx) {
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SqlEx.Message);
				}
				catch(Exception Ex) {
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Ex.Message);
				}
				finally {
					SqlUtil.CloseConnection(sqlConn);
				}
			}
			// Returned only after a logged error.
			return selectdata;
		}
		#endregion 
		#region Select Details
		/// <summary>
		/// Sends twenty-three parameters. The flags come in pairs, IsAlert with ShowallAlert,
		/// IsActive with ShowallActive, and IsAccepted with ShowallAccepted, and each flag is a
		/// separate bit, so the procedure decides how each pair combines. SentCircularID is
		/// declared BigInt and Description is limited to 250 characters.
		/// </summary>
		internal DataSet SelectCircular_rpt(long CircularID,string Circularname,string CircularNo,int CircularTemplateID,int SchoolyearID,DateTime Circulardate,DateTime FromDate,DateTime ToDate,bool IsAlert,bool ShowallAlert,bool IsActive,bool ShowallActive,bool IsAccepted,bool ShowallAccepted,string Description,bool ShowMultiple,long SentCircularID,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5){
			DataSet selectdata = new Circular();
			using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
			using (SqlCommand cmd = SqlUtil.GetSpCommand(sqlConn, "usp_sch_circular_rpt_select",
				SqlUtil.GetParameter("@CircularID",SqlDbType.Int, CircularID),
				SqlUtil.GetParameter("@Circularname",SqlDbType.VarChar, 150, Circularname),
				SqlUtil.GetParameter("@CircularNo",SqlDbType.VarChar, 50, CircularNo),
				SqlUtil.GetParameter("@CircularTemplateID",SqlDbType.SmallInt, CircularTemplateID),
				SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int, SchoolyearID),
				SqlUtil.GetParameter("@Circulardate",SqlDbType.DateTime, Circulardate),
				SqlUtil.GetParameter("@FromDate",SqlDbType.DateTime, FromDate),
				SqlUtil.GetParameter("@ToDate",SqlDbType.DateTime, ToDate),
				SqlUtil.GetParameter("@IsAlert",SqlDbType.Bit, IsAlert),
				SqlUtil.GetParameter("@ShowallAlert",SqlDbType.Bit, ShowallAlert),
				SqlUtil.GetParameter("@IsActive",SqlDbType.Bit, IsActive),
				SqlUtil.GetParameter("@ShowallActive",SqlDbType.Bit, ShowallActive),
				SqlUtil.GetParameter("@IsAccepted",SqlDbType.Bit, IsAccepted),
				SqlUtil.GetParameter("@ShowallAccepted",SqlDbType.Bit, ShowallAccepted),
				SqlUtil.GetParameter("@Description",SqlDbType.VarChar, 250, Description),
				SqlUtil.GetParameter("@ShowMultiple",SqlDbType.Bit, ShowMultiple),
				SqlUtil.GetParameter("@SentCircularID",SqlDbType.BigInt, SentCircularID),
				SqlUtil.GetParameter("@UserType",SqlDbType.VarChar, 500, UserType),
				SqlUtil.GetParameter("@Search1",SqlDbType.VarChar, 500, Search1),
				SqlUtil.GetParameter("@Search2",SqlDbType.VarChar, 500, Search2),
				SqlUtil.GetParameter("@Search3",SqlDbType.VarChar, 500, Search3),
				SqlUtil.GetParameter("@Search4",SqlDbType.VarChar, 500, Search4),
				SqlUtil.GetParameter("@Search5",SqlDbType.VarChar, 500, Search5))) {
				try {
					sqlConn.Open();
					cmd.CommandTimeout=cmdTimeout;
					SqlDataAdapter dac = new SqlDataAdapter(cmd);  
					// Rows land in tblcircular of the Circular set.
					dac.Fill(selectdata, "tblcircular");
					return selectdata;
				}
				catch(SqlException SqlEx) {
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SqlEx.Message);
				}
				catch(Exception Ex) {
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Ex.Message);
				}
				finally {
					SqlUtil.CloseConnection(sqlConn);
				}
			}
			// Returned only after a logged error.
			return selectdata;
		}
		#endregion 
		#region Select Details
		/// <summary>
		/// Mirrors SelectBoard_rpt, with Classname and usp_sch_class_rpt_select in place of the
		/// board values.
		/// </summary>
		internal DataSet SelectClass_rpt(int ClassID,string Classname,bool Exactsearch,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5){
			DataSet selectdata = new Class();
			using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
			using (SqlCommand cmd = SqlUtil.GetSpCommand(sqlConn, "usp_sch_class_rpt_select",
				SqlUtil.GetParameter("@ClassID",SqlDbType.Int, ClassID),
				SqlUtil.GetParameter("@Classname",SqlDbType.VarChar, 50, Classname),
				SqlUtil.GetParameter("@Exactsearch",SqlDbType.Bit, Exactsearch),
				SqlUtil.GetParameter("@UserType",SqlDbType.VarChar, 500, UserType),
				SqlUtil.GetParameter("@Search1",SqlDbType.VarChar, 500, Search1),
				SqlUtil.GetParameter("@Search2",SqlDbType.VarChar, 500, Search2),
				SqlUtil.GetParameter("@Search3",SqlDbType.VarChar, 500, Search3),
				SqlUtil.GetParameter("@Search4",SqlDbType.VarChar, 500, Search4),
				SqlUtil.GetParameter("@Search5",SqlDbType.VarChar, 500, Search5))) {
				try {
					sqlConn.Open();
					cmd.CommandTimeout=cmdTimeout;
					SqlDataAdapter dac = new SqlDataAdapter(cmd);  
					// Fills tblclass in a Class set.
					dac.Fill(selectdata, "tblclass");
					return selectdata;
				}
				catch(SqlException SqlEx) {
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SqlEx.Message);
				}
				catch(Exception Ex) {
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Ex.Message);
				}
				finally {
					SqlUtil.CloseConnection(sqlConn);
				}
			}
			// Returned only after a logged error.
			return selectdata;
		}
		#endregion 
		#region Select Details
		/// <summary>
		/// Sends three parameters: DivisionID, Divisionname of up to 50 characters, and Tag1 of up
		/// to 100, with no UserType or search strings.
		/// </summary>
		internal DataSet SelectDivision_rpt(int DivisionID,string Divisionname,string Tag1){
			DataSet selectdata = new Division();
			using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
			using (SqlCommand cmd = SqlUtil.GetSpCommand(sqlConn, "usp_sch_division_rpt_select",
				SqlUtil.GetParameter("@DivisionID",SqlDbType.Int, DivisionID),
				SqlUtil.GetParameter("@Divisionname",SqlDbType.VarChar, 50, Divisionname),
				SqlUtil.GetParameter("@Tag1",SqlDbType.VarChar, 100, Tag1))) {
				try {
					sqlConn.Open();
					cmd.CommandTimeout=cmdTimeout;
					SqlDataAdapter dac = new SqlDataAdapter(cmd);  
					// Rows go into tbldivision of the Division set.
					dac.Fill(selectdata, "tbldivision");
					return selectdata;
				}
				catch(SqlException SqlEx) {
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SqlEx.Message);
				}
				catch(Exception Ex) {
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Ex.Message);
				}
				finally {
					SqlUtil.CloseConnection(sqlConn);
				}
			}
			// Returned only after a logged error, so a caller sees the same set type whether the
			// query ran or failed.
			return selectdata;
		}
		#endregion 
	} // End of class
} // End of namespace
