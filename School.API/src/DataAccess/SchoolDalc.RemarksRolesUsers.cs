/*
 * Wraps stored procedures for student remarks, roles, users, role-user links and role rights as
 * internal methods of the partial SchoolDalc class. Every method follows the same path: get a
 * connection from SqlUtil, build a stored-procedure command with typed parameters, open the
 * connection, apply cmdTimeout, call ExecuteScalar, and turn the scalar into a string. That string
 * is either the procedure's own output (SelectRemarks) or an XML message from
 * SqlUtil.GetMessageXML. Errors raised while executing are logged and returned as message strings
 * rather than thrown. Apart from the shared connection string and cmdTimeout, the methods keep no
 * state, so each call stands alone.
 */
using System;
using System.Reflection;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

using School.API.Framework;

namespace School.API.DataAccess
{
    partial class SchoolDalc : BaseDalc
    {
        #region "StudentRemark"
        /// <summary>
        /// Deletes one student remark for the given admission and term, and returns a
        /// DeleteSuccessful, NullReturned or error message as XML text.
        /// </summary>
        internal string DeleteRemarks(Int64 RemarkID, Int64 AdmissionID, int TermID)
        {
            // Stays empty only until a branch below assigns it; every path that reaches the return
            // sets a message first.
            string result = "";
            // The connection is created outside the try blocks, so if this call throws, nothing
            // here is disposed and the exception reaches the caller.
            SqlConnection sqlConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            // This outer try has no catch, so an exception while building the command or its
            // parameters propagates to the caller; the finally still disposes the connection.
            try
            {
                // TermID is an int in C# but is sent as SmallInt, so callers should pass values
                // that fit the procedure's term column.
                using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_studentremark_delete",
                    SqlUtil.GetParameter("@RemarkID", SqlDbType.BigInt, RemarkID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@TermID", SqlDbType.SmallInt, TermID)
                    ))
                {
                    // Everything from opening the connection to reading the scalar sits inside
                    // this try, so connection failures and timeouts are also turned into messages.
                    try
                    {
                        sqlConnection.Open();
                        // The timeout is set after the command is built and before it runs;
                        // leaving this out would fall back to the provider's default timeout.
                        sqlCommand.CommandTimeout = cmdTimeout;
                        // ExecuteScalar gives null only when the procedure returns no result set
                        // rows; a row whose first column is NULL comes back as DBNull.Value, which
                        // is not null and so still counts as success below.
                        object returnObj = sqlCommand.ExecuteScalar();
                        if (returnObj != null)
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }

                    catch (SqlException sqlError)
                    {
                        // {0:s} formats the timestamp with the sortable pattern
                        // yyyy-MM-ddTHH:mm:ss; {1} and {2} are the declaring class and method
                        // found by reflection.
                        string strErrorLog = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                        Log.WriteError(strErrorLog, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        // The SQL Server error number is passed on, so GetMessageXML can map
                        // specific database errors to specific messages instead of one generic
                        // text.
                        result = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception ex)
                    {
                        // Any non-SQL failure, such as an invalid cast while reading the result,
                        // is logged the same way but reported only as UnExpectedError.
                        string strErrorLog = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                        Log.WriteError(strErrorLog, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // CloseConnection runs whether or not the query succeeded; the outer
                        // finally then disposes the same connection, so it is released even if
                        // closing throws.
                        SqlUtil.CloseConnection(sqlConnection);
                    }
                }
            }
            finally
            {
                sqlConnection.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Returns whatever string the remark select procedure puts in the first column of its
        /// first row, passed through unchanged. The filters, user type and five search strings are
        /// all handed to the procedure, which decides how they combine.
        /// </summary>
        internal string SelectRemarks(int BoardclassdivisionID, string EnrollmentNo, int SchoolyearID, Int64 RemarkID, Int64 AdmissionID, int TermID, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string result = "";
            SqlConnection sqlConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            try
            {
                // Search1 to Search5 and UserType are sent as VarChar with width 500, and
                // EnrollmentNo with width 50.
                using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_studentremark_select",
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 50, EnrollmentNo),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@RemarkID", SqlDbType.BigInt, RemarkID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@TermID", SqlDbType.SmallInt, TermID),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                    ))
                {
                    try
                    {
                        sqlConnection.Open();
                        sqlCommand.CommandTimeout = cmdTimeout;
                        object returnObj = sqlCommand.ExecuteScalar();
                        // If the procedure returns no rows the caller gets a RecordNotFound
                        // message instead of data, so callers must tell a message from a real
                        // result by its content.
                        if (returnObj != null)
                        {
                            // Convert.ToString turns a DBNull first column into an empty string,
                            // so a NULL value yields "" rather than RecordNotFound.
                            result = Convert.ToString(returnObj);
                        }
                        else
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }

                    }

                    catch (SqlException sqlError)
                    {
                        string strErrorLog = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                        Log.WriteError(strErrorLog, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        result = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception ex)
                    {
                        string strErrorLog = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                        Log.WriteError(strErrorLog, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConnection);
                    }
                }
            }
            finally
            {
                sqlConnection.Dispose();
            }
            return result;
        }
        #endregion

        #region "Role"
        /// <summary>
        /// Creates a role and returns an InsertSuccessful message carrying the new role's id as
        /// read from the scalar.
        /// </summary>
        internal string InsertRole(bool Active, string Rolename, int CreatedBy)
        {
            string result = "";
            SqlConnection sqlConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            try
            {
                using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_role_insert",
                    SqlUtil.GetParameter("@Active", SqlDbType.Bit, Active),
                    SqlUtil.GetParameter("@Rolename", SqlDbType.VarChar, 100, Rolename),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                    ))
                {
                    try
                    {
                        sqlConnection.Open();
                        sqlCommand.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns the first column of the first row.
                        object returnObj = sqlCommand.ExecuteScalar();
                        if (returnObj != null)
                        {
                            // The scalar is read as Int32 here; a DBNull value makes
                            // Convert.ToInt32 throw InvalidCastException, which the general catch
                            // turns into UnExpectedError.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(returnObj));
                        }
                        else
                        {
                            // Reached only when the procedure returns no rows at all.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }

                    catch (SqlException sqlError)
                    {
                        string strErrorLog = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                        Log.WriteError(strErrorLog, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        result = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception ex)
                    {
                        string strErrorLog = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                        Log.WriteError(strErrorLog, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConnection);
                    }
                }
            }
            finally
            {
                sqlConnection.Dispose();
            }
            return result;
        }
        /// <summary>
        /// Updates an existing role and returns UpdateSuccessful, NullReturned or an error message;
        /// the returned value itself is not placed in the message.
        /// </summary>
        internal string UpdateRole(int RoleID, bool Active, string Rolename, int CreatedBy)
        {
            string result = "";
            SqlConnection sqlConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            try
            {
                // RoleID is an int here but is sent as BigInt, whereas InsertRoleUser sends RoleID
                // as Int.
                using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_role_update",
                    SqlUtil.GetParameter("@RoleID", SqlDbType.BigInt, RoleID),
                    SqlUtil.GetParameter("@Active", SqlDbType.Bit, Active),
                    SqlUtil.GetParameter("@Rolename", SqlDbType.VarChar, 100, Rolename),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                    ))
                {
                    try
                    {
                        sqlConnection.Open();
                        sqlCommand.CommandTimeout = cmdTimeout;
                        object returnObj = sqlCommand.ExecuteScalar();
                        // Any row, whatever its value, counts as success, so the procedure signals
                        // failure only by raising an error or returning no rows.
                        if (returnObj != null)
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }

                    catch (SqlException sqlError)
                    {
                        string strErrorLog = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                        Log.WriteError(strErrorLog, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        result = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception ex)
                    {
                        string strErrorLog = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                        Log.WriteError(strErrorLog, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConnection);
                    }
                }
            }
            finally
            {
                sqlConnection.Dispose();
            }
            return result;
        }
        #endregion

        #region "User"
        internal string InsertUser(string Username, string Password, bool IsActive, int CreatedBy)
        {
            string result = "";
            // Starts at 0 and is sent as the output parameter's initial value; it keeps 0 if the
            // procedure never sets @UserID.
            Int64 UserID = 0;
            SqlConnection sqlConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            try
            {
                // Username and Password are sent with width 100 here, while UpdateUser sends the
                // same fields with width 50.
                using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_user_insert",
                    SqlUtil.GetParameter("@Username", SqlDbType.VarChar, 100, Username),
                    SqlUtil.GetParameter("@Password", SqlDbType.VarChar, 100, Password),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                    SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, ParameterDirection.Output, UserID)
                    ))
                {
                    try
                    {
                        sqlConnection.Open();
                        sqlCommand.CommandTimeout = cmdTimeout;
                        object returnObj = sqlCommand.ExecuteScalar();
                        // Output parameters are filled in only after the command finishes, so
                        // @UserID can be read only after ExecuteScalar; both null and DBNull leave
                        // UserID at 0.
                        if (sqlCommand.Parameters["@UserID"].Value != null && sqlCommand.Parameters["@UserID"].Value != DBNull.Value)
                        {
                            UserID = Convert.ToInt64(sqlCommand.Parameters["@UserID"].Value);
                        }
                        // Success depends on the scalar, not on @UserID, so a row with no id set
                        // still yields InsertSuccessful carrying 0.
                        if (returnObj != null)
                        {
                            // The id placed in the message is the local variable, read from the
                            // procedure's output parameter after the command runs.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, UserID);
                        }
                        else
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlError)
                    {
                        string strErrorLog = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                        Log.WriteError(strErrorLog, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        result = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception ex)
                    {
                        string strErrorLog = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                        Log.WriteError(strErrorLog, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConnection);
                    }
                }
            }
            finally
            {
                sqlConnection.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Updates a user's name, password and active flag, passing OldPassword so the procedure
        /// can take part in the check. The result is UpdateSuccessful carrying -1 or 1, or
        /// NullReturned, or an error message.
        /// </summary>
        internal string UpdateUser(Int64 UserID, string Username, string Password, string OldPassword, bool IsActive, int CreatedBy)
        {
            string result = "";
            SqlConnection sqlConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            try
            {
                // The string parameters here are sent with width 50, narrower than the 100 that
                // InsertUser uses for Username and Password.
                using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_user_update",
                    SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                    SqlUtil.GetParameter("@Username", SqlDbType.VarChar, 50, Username),
                    SqlUtil.GetParameter("@Password", SqlDbType.VarChar, 50, Password),
                    SqlUtil.GetParameter("@OldPassword", SqlDbType.VarChar, 50, OldPassword),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                    ))
                {
                    try
                    {
                        sqlConnection.Open();
                        sqlCommand.CommandTimeout = cmdTimeout;
                        object returnObj = sqlCommand.ExecuteScalar();
                        if (returnObj != null)
                        {
                            // The outcome is compared as text, so an int -1 and a decimal -1 both
                            // match, but a value such as -1.0 would not.
                            if (returnObj.ToString() == "-1")
                            {
                                // Even the -1 outcome is sent as UpdateSuccessful; the caller
                                // tells the two cases apart only by the number, for example a
                                // returned -1 gives -1 and a returned 7 gives 1.
                                result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, -1L);
                            }
                            else
                            {
                                // Any other returned value, including DBNull, whose ToString is
                                // empty, is reported with 1.
                                result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, 1L);
                            }
                        }
                        else
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }

                    catch (SqlException sqlError)
                    {
                        string strErrorLog = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                        Log.WriteError(strErrorLog, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        result = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception ex)
                    {
                        string strErrorLog = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                        Log.WriteError(strErrorLog, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConnection);
                    }
                }
            }
            finally
            {
                sqlConnection.Dispose();
            }
            return result;
        }
        #endregion

        #region "Role User"
        /// <summary>
        /// Links an existing role to a user, for example with the UserID reported by InsertUser,
        /// and returns InsertSuccessful carrying the new link's id.
        /// </summary>
        internal string InsertRoleUser(int RoleID, Int64 UserID, int CreatedBy)
        {
            string result = "";
            SqlConnection sqlConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            try
            {
                // RoleID is sent as Int and UserID as BigInt, matching the C# types of the
                // arguments.
                using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_roleuser_insert",
                    SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                    SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                    ))
                {
                    try
                    {
                        sqlConnection.Open();
                        sqlCommand.CommandTimeout = cmdTimeout;
                        object returnObj = sqlCommand.ExecuteScalar();
                        if (returnObj != null)
                        {
                            // The value returned for the new membership is read as Int64.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(returnObj));
                        }
                        else
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }

                    catch (SqlException sqlError)
                    {
                        string strErrorLog = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                        Log.WriteError(strErrorLog, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        result = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception ex)
                    {
                        string strErrorLog = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                        Log.WriteError(strErrorLog, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConnection);
                    }
                }
            }
            finally
            {
                sqlConnection.Dispose();
            }
            return result;
        }

        #endregion

        #region "Role rights"
        /// <summary>
        /// Sends one access flag for a role, module and action pair to the role-rights insert
        /// procedure. The given RolerightsID is passed in as a parameter, and the id in the message
        /// comes from the scalar.
        /// </summary>
        internal string InsertRolerights(Int64 RolerightsID, int RoleID,
           int ModuleID, int ActionID, bool Access, int CreatedBy)
        {
            string result = "";
            SqlConnection sqlConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            try
            {
                // ModuleID and ActionID are ints in C# but are sent as SmallInt.
                using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_rolerights_insert",
                    SqlUtil.GetParameter("@RolerightsID", SqlDbType.BigInt, RolerightsID),
                    SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                    SqlUtil.GetParameter("@ModuleID", SqlDbType.SmallInt, ModuleID),
                    SqlUtil.GetParameter("@ActionID", SqlDbType.SmallInt, ActionID),
                    SqlUtil.GetParameter("@Access", SqlDbType.Bit, Access),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                    ))
                {
                    try
                    {
                        sqlConnection.Open();
                        sqlCommand.CommandTimeout = cmdTimeout;
                        object returnObj = sqlCommand.ExecuteScalar();
                        if (returnObj != null)
                        {
                            // The returned rights id is read as Int64.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(returnObj));
                        }
                        else
                        {
                            // Reached only when the procedure returns no rows; as elsewhere, a
                            // DBNull scalar goes to the success branch and fails the Int64
                            // conversion instead.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }

                    catch (SqlException sqlError)
                    {
                        string strErrorLog = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                        Log.WriteError(strErrorLog, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        result = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception ex)
                    {
                        string strErrorLog = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                        Log.WriteError(strErrorLog, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConnection);
                    }
                }
            }
            finally
            {
                // Dispose runs after CloseConnection in the inner finally, so the connection is
                // released on success, on handled errors and on errors thrown while building the
                // command.
                sqlConnection.Dispose();
            }
            return result;
        }
        #endregion
    }
}
