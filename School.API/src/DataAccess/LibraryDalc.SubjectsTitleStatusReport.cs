/*
 * Runs library stored procedures over ADO.NET: a title status report loaded into a dataset, a
 * count of a member's unreturned books read from an output parameter, and insert, update and
 * delete of subjects. Each method follows the same sequence: get a connection from
 * ConnectionString, build a stored procedure command through SqlUtil, open the connection, apply
 * the shared cmdTimeout, execute, and close the connection in finally. Errors raised inside the
 * try are logged and swallowed, and each method turns them into its own failure value: a dataset
 * that may be empty or partly filled, -1, or an XML message with Success false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    /// <summary>
    /// This class defines the data access methods for library module/bal.
    /// </summary>
    internal partial class LibraryDalc : BaseDalc
    {
        /// <summary>
        /// Timeout in seconds, set on each command after the connection opens. 900 gives fifteen
        /// minutes, far above the ADO.NET default of 30 seconds, so long-running procedures are not
        /// cut off early.
        /// </summary>
        private int cmdTimeout = 900;

        /// <summary>
        /// Every filter goes to the procedure unchanged. Whether zero IDs or both Show flags set to
        /// true mean "no filter" is therefore decided by the procedure, not here.
        /// </summary>
        internal DataSet Titlestatus_rpt(Byte MembertypeID, int MemberID, DateTime FromIssuedate, DateTime ToIssuedate, DateTime FromSchedulereturndate, DateTime ToSchedulereturndate,
            bool Showonlyreceived,bool Showonlynonreceived,int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID)
        {
            // The dataset is created before the try so that one object is returned whether the
            // fill succeeds or fails.
            DataSet ds = new LibraryDS();
            // An exception from creating the connection or the command happens outside the try, so
            // it reaches the caller instead of being logged.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_titlestatus_rpt", SqlUtil.GetParameter("@MembertypeID", SqlDbType.TinyInt, MembertypeID), SqlUtil.GetParameter("@MemberID", SqlDbType.Int, MemberID),
                    SqlUtil.GetParameter("@FromIssuedate",SqlDbType.DateTime,FromIssuedate),SqlUtil.GetParameter("@ToIssuedate",SqlDbType.DateTime,ToIssuedate),SqlUtil.GetParameter("@FromSchedulereturndate",SqlDbType.DateTime,FromSchedulereturndate),
                    SqlUtil.GetParameter("@ToSchedulereturndate",SqlDbType.DateTime,ToSchedulereturndate),SqlUtil.GetParameter("@Showonlyreceived",SqlDbType.Bit,Showonlyreceived),
                    SqlUtil.GetParameter("@Showonlynonreceived",SqlDbType.Bit,Showonlynonreceived),SqlUtil.GetParameter("@SchoolyearboardID",SqlDbType.Int,SchoolyearboardID),
                    SqlUtil.GetParameter("@BoardclassID",SqlDbType.Int,BoardclassID),SqlUtil.GetParameter("@BoardclassdivisionID",SqlDbType.Int,BoardclassdivisionID),
                    SqlUtil.GetParameter("@DivisionID",SqlDbType.Int,DivisionID)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Fill loads the first result set into a table named tblLibraryreceipt.
                        // Any further result sets become tables with 1, 2 and so on appended to
                        // that name.
                        da.Fill(ds,"tblLibraryreceipt");
                        // Returning here still runs the finally block, so the connection is closed
                        // before the caller receives the dataset.
                        return ds;
                    }
                    catch (SqlException err)
                    {
                        // {0:s} writes the time in the sortable pattern yyyy-MM-ddTHH:mm:ss,
                        // followed by the class and method names. The exception is not rethrown.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",  DateTime.Now , MethodBase.GetCurrentMethod().DeclaringType.Name , MethodBase.GetCurrentMethod().Name , err.Message);
                    }
                    catch (Exception err)
                    {
                        // Non-SQL failures land here too. One example is a DateTime filter earlier
                        // than 1753, such as DateTime.MinValue, which lies outside the SQL
                        // DateTime range and fails during execution.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",  DateTime.Now , MethodBase.GetCurrentMethod().DeclaringType.Name , MethodBase.GetCurrentMethod().Name , err.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Reached only after a caught exception. The dataset then holds no rows or only part
            // of them, and the caller cannot tell this apart from a genuinely empty report.
            return ds;
        }

        internal sbyte GetMemberNonReturned_bookscount(int MemberID)
        { 
            sbyte result = -1;
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // @Result is TinyInt (0 to 255), but the method returns sbyte (-128 to 127). The
                // initial -1 here is only the value sent in with the output parameter.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_getMemberNonReturned_bookscount", SqlUtil.GetParameter("@MemberID", SqlDbType.Int,MemberID),
                    SqlUtil.GetParameter("@Result", SqlDbType.TinyInt, ParameterDirection.Output, result)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The scalar return is discarded. Only the output parameter is used, and
                        // its value is read after the call completes.
                        cmd.ExecuteScalar();
                        // A count of 5 returns 5. A NULL @Result arrives as DBNull, which
                        // Convert.ToSByte rejects with InvalidCastException, and a count of 128 or
                        // more throws OverflowException. Both go to the general catch and return
                        // -1.
                        result = System.Convert.ToSByte(cmd.Parameters["@Result"].Value);
                    }
                    catch (SqlException err)
                    {
                        result = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",  DateTime.Now , MethodBase.GetCurrentMethod().DeclaringType.Name , MethodBase.GetCurrentMethod().Name , err.Message);
                    }
                    catch (Exception err)
                    {
                        result = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",  DateTime.Now , MethodBase.GetCurrentMethod().DeclaringType.Name , MethodBase.GetCurrentMethod().Name , err.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return result;
        }

        #region "Subject"

        /// <summary>
        /// Returns an XML message. Success only reports whether the call finished without an
        /// exception, so it is true even when the procedure returned no row.
        /// </summary>
        internal string InsertSubject(string Subject, int Createdby, out bool Success)
        {
            string result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_subject_insert", SqlUtil.GetParameter("@Subject", SqlDbType.VarChar,100, Subject),
                    SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object objResult = cmd.ExecuteScalar();
                        // ExecuteScalar gives null only when no row comes back; a returned DBNull
                        // is not null and takes the success branch, where converting it to Int32
                        // throws and ends in the general catch.
                        if (objResult != null)
                        {
                            // The scalar the insert procedure returns is converted to Int32 and
                            // reported in the message; a returned value outside the Int32 range
                            // throws OverflowException and is reported as an unexpected error with
                            // Success false.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(objResult));
                        }
                        else
                        {
                            // No row came back, so the message carries no ID, yet Success is still
                            // set to true below.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                        Success = true;
                    }
                    catch (SqlException err)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                        // The SQL Server error number is passed to GetMessageXML in place of an
                        // enMessag value, so the message depends on which database error occurred.
                        result = SqlUtil.GetMessageXML(err.Number);
                    }
                    catch (Exception err)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                        // Any non-SQL failure, including a conversion failure of the returned
                        // scalar, gets the same generic message.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Behaves like InsertSubject, except that the success message carries the SubjectID passed
        /// in, not the returned scalar.
        /// </summary>
        internal string UpdateSubject(int SubjectID, string Subject, int Createdby, out bool Success)
        {
            string result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_subject_update", SqlUtil.GetParameter("@SubjectID", SqlDbType.Int, SubjectID),
                    SqlUtil.GetParameter("@Subject", SqlDbType.VarChar, 100, Subject),
                    SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object objResult = cmd.ExecuteScalar();
                        // The scalar is only tested for null and never converted. Any returned
                        // value, DBNull included, is treated as success.
                        if (objResult != null)
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, SubjectID);
                        }
                        else
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                        Success = true;
                    }
                    catch (SqlException err)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                        // A database-side rejection of the update arrives here, and its error
                        // number decides the message.
                        result = SqlUtil.GetMessageXML(err.Number);
                    }
                    catch (Exception err)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes a subject by ID. The success message carries no ID, and as in the other two
        /// methods, Success is true even when no row is returned.
        /// </summary>
        internal string DeleteSubject(int SubjectID, out bool Success)
        {
            string result = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_subject_delete", SqlUtil.GetParameter("@SubjectID", SqlDbType.Int, SubjectID)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Only whether a row comes back matters. The returned value itself is
                        // ignored.
                        object objResult = cmd.ExecuteScalar();
                        if (objResult != null)
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                        Success = true;
                    }
                    catch (SqlException err)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                        // A delete the database rejects, such as one blocked by a foreign key
                        // reference, arrives here as a SqlException, so its error number decides
                        // the message.
                        result = SqlUtil.GetMessageXML(err.Number);
                    }
                    catch (Exception err)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // CloseConnection runs on every path, including after a catch. The
                        // enclosing using blocks then dispose the command and the connection.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Holds either the success or no-row message from the try, or the error message set by
            // a catch.
            return result;
        }

        #endregion
    }
}
