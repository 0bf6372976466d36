/*
 * Each method here runs one stored procedure against the database named by ConnectionString and
 * returns what it produces. There are two result shapes. DataSet methods fill a typed dataset,
 * either RptDataSet or StudentFeeReceivable, through a SqlDataAdapter under a fixed table name.
 * String methods read a single value with ExecuteScalar, or fall back to message XML from
 * SqlUtil.GetMessageXML when no row comes back or the call fails. Every method follows the same
 * order: get the connection, build the parameter array in the procedure's order, create the
 * command, open, set the timeout, execute, then close and dispose in finally. Exceptions are
 * logged with class and method name and never rethrown, so the DataSet methods return whatever the
 * dataset holds at that point.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Reflection;
using School.API.Framework;
namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {

        /// <summary>
        /// Runs usp_sch_role_rpt_select and loads its rows into table "tblRole" of a new
        /// RptDataSet. RoleID and Rolename are passed alongside the Active and Showall bits. Any
        /// exception is logged and swallowed, so on failure the caller gets a dataset with no rows
        /// loaded, or only the rows read before the error, and cannot tell that apart from an empty
        /// report.
        /// </summary>
        internal DataSet GetRptRole(int RoleID, string Rolename, bool Active, bool Showall)
        {
            //Initializing the objects needed 
            DataSet ds = new RptDataSet();
            // The connection is created before the try so that finally can close it. Because this
            // call sits outside the try, an exception thrown by GetConnection itself goes straight
            // to the caller instead of being logged.
            SqlConnection objCon = SqlUtil.GetConnection(ConnectionString);
            // Starts as null so the null check in finally skips Dispose when the failure happened
            // before GetSpCommand assigned a command.
            SqlCommand objCmd = null;
            SqlDataAdapter objSda = null;
            SqlParameter[] objParams;
            try
            {
                //Retriving values
                string ProcedureName = "usp_sch_role_rpt_select";
                // The array is sized to exactly the four parameters set below. Adding a procedure
                // parameter means growing this array and filling the new slot at the matching
                // index.
                objParams = new SqlParameter[4];
                objParams[0] = SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID);
                // Declared as varchar with length 50, so the procedure receives the name as a
                // 50-character varchar parameter.
                objParams[1] = SqlUtil.GetParameter("@Rolename", SqlDbType.VarChar, 50, Rolename);
                objParams[2] = SqlUtil.GetParameter("@Active", SqlDbType.Bit, Active);
                objParams[3] = SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall);
                objCmd = SqlUtil.GetSpCommand(objCon, ProcedureName, objParams);
                // The connection is opened before Fill. SqlDataAdapter leaves an already-open
                // connection open after filling, so it stays open until finally closes it.
                objCon.Open();
                // cmdTimeout is a member not declared here. It sets how many seconds the command
                // may run; when that limit is exceeded, SqlClient raises a SqlException, which the
                // first catch logs.
                objCmd.CommandTimeout = cmdTimeout;
                objSda = new SqlDataAdapter(objCmd);
                // Rows go into the table named "tblRole". If the procedure returns more than one
                // result set, Fill names the extra tables "tblRole1", "tblRole2" and so on.
                objSda.Fill(ds, "tblRole");
            }
            catch (SqlException sqlExp)
            {
                // The "s" format writes the time as a sortable date-time such as
                // 2000-01-31T13:05:00. Reflection supplies the class and method names, so this
                // same line can be pasted into every method unchanged.
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sqlExp.Message);
            }
            catch (Exception exp)
            {
                // Logs the same way as the SqlException branch. Non-SQL failures, such as a fill
                // error inside the typed dataset, end up here and also return the dataset
                // unchanged.
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, exp.Message);
            }
            finally
            {
                // Runs on success and on failure alike. The connection is closed through SqlUtil,
                // then the command and connection are disposed.
                SqlUtil.CloseConnection(objCon);
                if (objCmd != null) objCmd.Dispose();
                if (objCon != null) objCon.Dispose();
            }
            // Reached after any exception as well, so a caller needing to detect failure can only
            // inspect the table contents.
            return ds;
        }

        /// <summary>
        /// Runs usp_sch_user_rpt_select with user filters plus the IsActive and Showall bits, and
        /// fills "tblUser" of a new RptDataSet. Errors are logged and swallowed as in GetRptRole.
        /// </summary>
        internal DataSet GetRptUser(long UserID, string Username, string Password, bool IsActive, bool Showall)
        {
            //Initializing the objects needed 
            DataSet ds = new RptDataSet();
            SqlConnection objCon = SqlUtil.GetConnection(ConnectionString);
            SqlCommand objCmd = null;
            SqlDataAdapter objSda = null;
            SqlParameter[] objParams;
            try
            {
                //Retriving values
                string ProcedureName = "usp_sch_user_rpt_select";
                objParams = new SqlParameter[5];
                // UserID is a long, so it is declared BigInt to carry the full 64-bit range.
                objParams[0] = SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID);
                objParams[1] = SqlUtil.GetParameter("@Username", SqlDbType.VarChar, 50, Username);
                // The password is sent as a plain varchar(50) parameter. Whatever matching or
                // hashing happens with it is up to the stored procedure.
                objParams[2] = SqlUtil.GetParameter("@Password", SqlDbType.VarChar, 50, Password);
                objParams[3] = SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive);
                objParams[4] = SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall);
                objCmd = SqlUtil.GetSpCommand(objCon, ProcedureName, objParams);
                objCon.Open();
                objCmd.CommandTimeout = cmdTimeout;
                objSda = new SqlDataAdapter(objCmd);
                // The table name "tblUser" decides which table of the typed dataset receives the
                // rows.
                objSda.Fill(ds, "tblUser");
            }
            catch (SqlException sqlExp)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sqlExp.Message);
            }
            catch (Exception exp)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, exp.Message);
            }
            finally
            {
                SqlUtil.CloseConnection(objCon);
                if (objCmd != null) objCmd.Dispose();
                if (objCon != null) objCon.Dispose();
            }
            return ds;
        }

        /// <summary>
        /// Runs usp_sch_roleuser_rpt_select and fills "tblRoleUser". It takes two independent flag
        /// pairs: Active and Showallrole apply to roles, IsActive and Showalluser apply to users.
        /// Mapped is an extra bit passed through to the procedure.
        /// </summary>
        internal DataSet GetRptRoleUser(long RoleuserID, int RoleID, long UserID, bool Active, bool Showallrole, bool IsActive, bool Showalluser, bool Mapped)
        {
            //Initializing the objects needed 
            DataSet ds = new RptDataSet();
            SqlConnection objCon = SqlUtil.GetConnection(ConnectionString);
            SqlCommand objCmd = null;
            SqlDataAdapter objSda = null;
            SqlParameter[] objParams;
            try
            {
                //Retriving values
                string ProcedureName = "usp_sch_roleuser_rpt_select";
                // Eight slots, one per parameter below. The index order follows the procedure's
                // parameter order.
                objParams = new SqlParameter[8];
                objParams[0] = SqlUtil.GetParameter("@RoleuserID", SqlDbType.BigInt, RoleuserID);
                objParams[1] = SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID);
                objParams[2] = SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID);
                objParams[3] = SqlUtil.GetParameter("@Active", SqlDbType.Bit, Active);
                objParams[4] = SqlUtil.GetParameter("@Showallrole", SqlDbType.Bit, Showallrole);
                objParams[5] = SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive);
                objParams[6] = SqlUtil.GetParameter("@Showalluser", SqlDbType.Bit, Showalluser);
                // Every flag is sent as a non-nullable bit, so the procedure always receives an
                // explicit true or false and never a null for these filters.
                objParams[7] = SqlUtil.GetParameter("@Mapped", SqlDbType.Bit, Mapped);

                objCmd = SqlUtil.GetSpCommand(objCon, ProcedureName, objParams);
                objCon.Open();
                objCmd.CommandTimeout = cmdTimeout;
                objSda = new SqlDataAdapter(objCmd);
                // Errors are swallowed as in the other report methods, so a failed call returns an
                // empty "tblRoleUser".
                objSda.Fill(ds, "tblRoleUser");
            }
            catch (SqlException sqlExp)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sqlExp.Message);
            }
            catch (Exception exp)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, exp.Message);
            }
            finally
            {
                SqlUtil.CloseConnection(objCon);
                if (objCmd != null) objCmd.Dispose();
                if (objCon != null) objCon.Dispose();
            }
            return ds;
        }

        /// <summary>
        /// Runs usp_sch_leavestatus_select and returns the first column of the first row as a
        /// string. When no row comes back, the method returns the RecordNotFound message XML
        /// instead. On any exception it returns message XML built from the SQL error number or the
        /// UnExpectedError code, so callers always receive a string and never an exception.
        /// </summary>
        internal string Selectleavestatus(int LeavestatusID, string Description, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            //Initializing the objects needed 
            string ret = "";
            SqlConnection objCon = SqlUtil.GetConnection(ConnectionString);
            SqlCommand objCmd = null;
            SqlParameter[] objParams;

            try
            {

                //Retriving values
                string ProcedureName = "usp_sch_leavestatus_select";
                objParams = new SqlParameter[8];
                // LeavestatusID is an int but declared SmallInt, so only values from -32768 to
                // 32767 fit the parameter.
                objParams[0] = SqlUtil.GetParameter("@LeavestatusID", SqlDbType.SmallInt, LeavestatusID);
                objParams[1] = SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description);
                // UserType and the five Search strings are all declared varchar(500) and passed
                // through for the procedure to interpret.
                objParams[2] = SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType);
                objParams[3] = SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1);
                objParams[4] = SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2);
                objParams[5] = SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3);
                objParams[6] = SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4);
                objParams[7] = SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5);

                objCmd = SqlUtil.GetSpCommand(objCon, ProcedureName, objParams);
                objCon.Open();
                objCmd.CommandTimeout = cmdTimeout;

                // ExecuteScalar returns null only when the procedure yields no rows. If the first
                // cell holds SQL NULL, it returns DBNull.Value instead.
                object response = objCmd.ExecuteScalar();

                if (response != null)
                {
                    // Convert.ToString turns DBNull.Value into an empty string. So a row with a
                    // NULL first cell gives "" here rather than the RecordNotFound message.
                    ret = Convert.ToString(response);
                }
                else
                {
                    // Reached only when no row at all was returned.
                    ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                }





            }
            catch (SqlException sqlExp)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlExp.Message);
                // The server error number is handed to GetMessageXML, so the caller gets a message
                // tied to that specific SQL error rather than the generic one.
                ret = SqlUtil.GetMessageXML(sqlExp.Number);
            }
            catch (Exception exp)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, exp.Message);
                // Anything that is not a SqlException falls back to the generic UnExpectedError
                // message.
                ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
            }
            finally
            {
                SqlUtil.CloseConnection(objCon);
                if (objCmd != null) objCmd.Dispose();
                if (objCon != null) objCon.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// Same flow as Selectleavestatus, but against usp_sch_leavetype_select. It returns the
        /// scalar result as a string, RecordNotFound message XML when there is no row, or error
        /// message XML after an exception.
        /// </summary>
        internal string Selectleavetype(int LeaveTypeID, string Description, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            //Initializing the objects needed 
            string ret = "";
            SqlConnection objCon = SqlUtil.GetConnection(ConnectionString);
            SqlCommand objCmd = null;
            SqlParameter[] objParams;

            try
            {

                //Retriving values
                string ProcedureName = "usp_sch_leavetype_select";
                objParams = new SqlParameter[8];
                // LeaveTypeID is an int sent as SmallInt, so values outside -32768 to 32767 cannot
                // be represented in the parameter.
                objParams[0] = SqlUtil.GetParameter("@LeaveTypeID", SqlDbType.SmallInt, LeaveTypeID);
                objParams[1] = SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description);
                objParams[2] = SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType);
                objParams[3] = SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1);
                objParams[4] = SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2);
                objParams[5] = SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3);
                objParams[6] = SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4);
                objParams[7] = SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5);

                objCmd = SqlUtil.GetSpCommand(objCon, ProcedureName, objParams);
                objCon.Open();
                objCmd.CommandTimeout = cmdTimeout;

                // A NULL first cell becomes "" through Convert.ToString below, while no row at all
                // takes the RecordNotFound branch.
                object response = objCmd.ExecuteScalar();

                if (response != null)
                {
                    ret = Convert.ToString(response);
                }
                else
                {
                    ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                }





            }
            catch (SqlException sqlExp)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlExp.Message);
                // The SQL error number selects the returned message, so different server errors
                // can produce different XML for the caller.
                ret = SqlUtil.GetMessageXML(sqlExp.Number);
            }
            catch (Exception exp)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, exp.Message);
                ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
            }
            finally
            {
                SqlUtil.CloseConnection(objCon);
                if (objCmd != null) objCmd.Dispose();
                if (objCon != null) objCon.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// Runs usp_sch_studentlibraryfine_select with school-year, user and title-receipt keys
        /// plus the shared search strings. It returns the first cell of the first row as a string,
        /// with the same RecordNotFound and error-message fallbacks as the leave lookups.
        /// </summary>
        internal string GetStudentLibraryFine(Int32 SchoolyearID, Int64 UserID, string Username, Int32 TitlereceiptID, string Titlereceiptnumber, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            //Initializing the objects needed 
            string ret = "";
            SqlConnection objCon = SqlUtil.GetConnection(ConnectionString);
            SqlCommand objCmd = null;
            SqlParameter[] objParams;

            try
            {

                //Retriving values
                string ProcedureName = "usp_sch_studentlibraryfine_select";
                // Eleven slots. Indexes 0 to 4 carry the specific keys and 5 to 10 carry UserType
                // and Search1 to Search5, in the procedure's order.
                objParams = new SqlParameter[11];
                objParams[0] = SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID);
                // The 64-bit UserID goes as BigInt. Username and Titlereceiptnumber below are
                // limited to varchar(50).
                objParams[1] = SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID);
                objParams[2] = SqlUtil.GetParameter("@Username", SqlDbType.VarChar, 50, Username);
                objParams[3] = SqlUtil.GetParameter("@TitlereceiptID", SqlDbType.Int, TitlereceiptID);
                objParams[4] = SqlUtil.GetParameter("@Titlereceiptnumber", SqlDbType.VarChar, 50, Titlereceiptnumber);
                objParams[5] = SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType);
                objParams[6] = SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1);
                objParams[7] = SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2);
                objParams[8] = SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3);
                objParams[9] = SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4);
                objParams[10] = SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5);

                objCmd = SqlUtil.GetSpCommand(objCon, ProcedureName, objParams);
                objCon.Open();
                objCmd.CommandTimeout = cmdTimeout;

                // A single value is read, so any further rows or columns the procedure returns are
                // ignored.
                object response = objCmd.ExecuteScalar();

                if (response != null)
                {
                    ret = Convert.ToString(response);
                }
                else
                {
                    // No row means no fine data matched the filters. The caller receives the
                    // RecordNotFound message rather than an empty string.
                    ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                }





            }
            catch (SqlException sqlExp)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlExp.Message);
                // Failures return message XML, so callers must tell data apart from message XML by
                // its content.
                ret = SqlUtil.GetMessageXML(sqlExp.Number);
            }
            catch (Exception exp)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, exp.Message);
                ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
            }
            finally
            {
                SqlUtil.CloseConnection(objCon);
                if (objCmd != null) objCmd.Dispose();
                if (objCon != null) objCon.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// Runs usp_sch_studentfee_rpt_summary_new over a date range and fills "StudentFeeRec" of a
        /// new StudentFeeReceivable dataset. Shownormalfee and Showoptionalfee are passed as
        /// independent bits. Errors are logged and swallowed, so a failed call returns an empty
        /// dataset.
        /// </summary>
        internal DataSet Getstudentfee_rpt_summary_new(Int32 SchoolyearID, DateTime FromDate, DateTime ToDate, Boolean Shownormalfee, Boolean Showoptionalfee, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            //Initializing the objects needed 
            DataSet ds = new StudentFeeReceivable();
            SqlConnection objCon = SqlUtil.GetConnection(ConnectionString);
            SqlCommand objCmd = null;
            SqlDataAdapter objSda = null;
            SqlParameter[] objParams;
            try
            {
                //Retriving values
                string ProcedureName = "usp_sch_studentfee_rpt_summary_new";
                objParams = new SqlParameter[11];
                objParams[0] = SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID);
                // SQL datetime only covers 1753-01-01 to 9999-12-31. Passing default(DateTime),
                // year 1, makes execution fail, and the catch blocks then log the error and return
                // the empty dataset.
                objParams[1] = SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate);
                // FromDate and ToDate are sent as given. Their order and whether ToDate is
                // inclusive are left to the procedure.
                objParams[2] = SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate);
                objParams[3] = SqlUtil.GetParameter("@Shownormalfee", SqlDbType.Bit, Shownormalfee);
                objParams[4] = SqlUtil.GetParameter("@Showoptionalfee", SqlDbType.Bit, Showoptionalfee);
                objParams[5] = SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType);
                objParams[6] = SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1);
                objParams[7] = SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2);
                objParams[8] = SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3);
                objParams[9] = SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4);
                objParams[10] = SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5);

                objCmd = SqlUtil.GetSpCommand(objCon, ProcedureName, objParams);
                objCon.Open();
                objCmd.CommandTimeout = cmdTimeout;
                objSda = new SqlDataAdapter(objCmd);
                // "StudentFeeRec" must match a table in StudentFeeReceivable for the rows to land
                // in its typed columns rather than a new untyped table.
                objSda.Fill(ds, "StudentFeeRec");
            }
            catch (SqlException sqlExp)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sqlExp.Message);
            }
            catch (Exception exp)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, exp.Message);
            }
            finally
            {
                SqlUtil.CloseConnection(objCon);
                if (objCmd != null) objCmd.Dispose();
                if (objCon != null) objCon.Dispose();
            }
            return ds;
        }

        /// <summary>
        /// Runs usp_sch_student_os_rpt_list for one school year, board and class as of a single
        /// date, and fills "tblStudentos" of a new StudentFeeReceivable dataset. Failures are
        /// logged and the dataset is returned as is.
        /// </summary>
        internal DataSet Getstudent_os_rpt_list(Int32 SchoolyearID, Int32 SchoolyearboardID, Int32 BoardclassID, DateTime Asondate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            //Initializing the objects needed 
            DataSet ds = new StudentFeeReceivable();
            SqlConnection objCon = SqlUtil.GetConnection(ConnectionString);
            SqlCommand objCmd = null;
            SqlDataAdapter objSda = null;
            SqlParameter[] objParams;
            try
            {
                //Retriving values
                string ProcedureName = "usp_sch_student_os_rpt_list";
                objParams = new SqlParameter[10];
                objParams[0] = SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID);
                objParams[1] = SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID);
                objParams[2] = SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID);
                // Asondate has the same 1753 lower bound as any SQL datetime parameter, so an
                // unset DateTime makes the call fail and return no rows.
                objParams[3] = SqlUtil.GetParameter("@Asondate", SqlDbType.DateTime, Asondate);
                objParams[4] = SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType);
                objParams[5] = SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1);
                objParams[6] = SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2);
                objParams[7] = SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3);
                objParams[8] = SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4);
                objParams[9] = SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5);

                objCmd = SqlUtil.GetSpCommand(objCon, ProcedureName, objParams);
                objCon.Open();
                objCmd.CommandTimeout = cmdTimeout;
                objSda = new SqlDataAdapter(objCmd);
                // This uses the same dataset type as the fee summary but a different table name,
                // so each method fills only its own table.
                objSda.Fill(ds, "tblStudentos");
            }
            catch (SqlException sqlExp)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sqlExp.Message);
            }
            catch (Exception exp)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, exp.Message);
            }
            finally
            {
                SqlUtil.CloseConnection(objCon);
                if (objCmd != null) objCmd.Dispose();
                if (objCon != null) objCon.Dispose();
            }
            // Callers see an empty "tblStudentos" both when nothing is outstanding and when the
            // call failed.
            return ds;
        }
    }
}
