/*
 * Runs the US_Login stored procedure with a user name, password and school id, and returns its
 * first result value as a string. A null return means either no row came back or the call failed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Reflection;
namespace School.API.DataAccess
{
    // Check the user if he/she exist or not	
    internal class UserDalc : BaseDalc
    {

        #region Login

        /// <summary>
        /// Callers cannot tell a failed login from a database error, because both return null.
        /// </summary>
        internal string Login( string UserName, string UserPassword, int SchoolID)     
        {
             string strPermission = null;
                using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
                {
                    using (SqlCommand command = SqlUtil.GetSpCommand(connection, "US_Login",
                       SqlUtil.GetParameter("@Username", SqlDbType.VarChar, 50, UserName),
                       SqlUtil.GetParameter("@Password",  SqlDbType.VarChar, 50, UserPassword),
                       SqlUtil.GetParameter("@SchoolID",   SqlDbType.Int, SchoolID)))
                    {
                        try
                        {
                        // Allows the procedure up to 120 seconds instead of the default timeout.
                        command.CommandTimeout = 120;
                        connection.Open();
                        // ExecuteScalar reads only the first column of the first row, and gives
                        // null when no row is returned.
                        var result = command.ExecuteScalar();
                        if (result != null)
                            strPermission = Convert.ToString(result);
                        else
                            strPermission = null;
                         
                        }
                        catch (Exception ex)
                        {
                            // The exception is logged with the class and method names, then
                            // swallowed rather than rethrown.
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message });
                              strPermission = null;
                        }
                    finally
                        {
                            // Runs on both success and failure, before the using blocks dispose
                            // the command and the connection.
                            SqlUtil.CloseConnection(connection);
                        }
                    }    
                }          
            return strPermission;
        }

        #endregion
    }
}
