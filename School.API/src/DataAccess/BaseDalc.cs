using System;
using System.Configuration;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    /// <summary>
    /// Base of the data-access classes: the connection string named "ConnectionString" in
    /// Web.config.
    /// </summary>
    internal class BaseDalc
    {
        internal static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString; }
        }

        /// <summary>
        /// Runs a procedure that answers one XML (or message) scalar and returns it as text:
        /// RecordNotFound when no row comes back, the SQL error's message for a SqlException,
        /// UnExpectedError for anything else.
        /// </summary>
        protected string SelectXml(int commandTimeout, string procedure, params SqlParameter[] parameters)
        {
            string result;
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(con, procedure, parameters))
            {
                try
                {
                    con.Open();
                    cmd.CommandTimeout = commandTimeout;
                    object objResult = cmd.ExecuteScalar();
                    result = objResult != null ? Convert.ToString(objResult) : SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                }
                catch (SqlException exp)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, GetType().Name, procedure, exp.Message);
                    result = SqlUtil.GetMessageXML(exp.Number);
                }
                catch (Exception exp)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, GetType().Name, procedure, exp.Message);
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(con);
                }
            }
            return result;
        }
    }
}
