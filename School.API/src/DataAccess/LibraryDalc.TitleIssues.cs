/*
 * Runs the library's stored procedures for linking titles to member types and authors, and for
 * reading, creating, updating, deleting and cancelling title issues. Every outcome comes back as a
 * string instead of an exception. Each method opens a connection from ConnectionString and builds
 * a stored-procedure command with typed parameters. It applies cmdTimeout, calls ExecuteScalar,
 * and turns the single returned value into either a data string or a message from
 * SqlUtil.GetMessageXML. A SqlException becomes a message built from its error number, and any
 * other exception becomes UnExpectedError; both are logged first. The connection is closed in a
 * finally block, and the methods share no state beyond the inherited settings, so they can be
 * called in any order.
 */
using System;
using System.Data.SqlClient;
using School.API.Framework;
using log4net;
using System.Data;

namespace School.API.DataAccess
{
    partial class LibraryDalc:BaseDalc
    {
        #region Title MemberType related methods

        /// <summary>
        /// Sends the title, member type, creator and Fordelete flag to one modify procedure; the
        /// flag goes to the database and is not examined here. ResultID gets the integer scalar the
        /// procedure returns, or -1 when no row comes back or any error occurs. Callers can test
        /// ResultID without parsing the message. A successful call reports InsertSuccessful with
        /// that ID whether or not Fordelete was set.
        /// </summary>
        internal string ModifyTitleMembertype(int TitleID, byte MembertypeID, int Createdby, bool Fordelete, out int ResultID)
        {
            #region Declartion

            // Every path below assigns this, including both catch blocks, so the empty initial
            // value is never what the caller receives.
            string strXMLResult = "";

            #endregion

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // The byte MembertypeID is sent as TinyInt, whose 0 to 255 range matches byte, so
                // the value always fits the parameter type.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_lib_titlemembertype_modify",
                    SqlUtil.GetParameter("@TitleID", SqlDbType.Int, TitleID),
                    SqlUtil.GetParameter("@MembertypeID", SqlDbType.TinyInt, MembertypeID),
                    SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby),
                    SqlUtil.GetParameter("@Fordelete", SqlDbType.Bit, Fordelete)))
                {
                    try
                    {
                        // Opening inside the try means a connection failure is also caught and
                        // reported as a message, with ResultID set to -1.
                        con.Open();
                        // CommandTimeout is read when the command executes, so setting it after
                        // Open but before ExecuteScalar is enough.
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar yields the first column of the first row, or null when the
                        // procedure returns no rows; any other rows or columns are ignored.
                        object value = cmd.ExecuteScalar();
                        // Only a C# null counts as missing. A row whose first column is SQL NULL
                        // arrives as DBNull.Value and passes this test. Convert.ToInt32 then
                        // throws InvalidCastException, which the general catch turns into
                        // UnExpectedError with ResultID -1.
                        if (value!=null)
                        {
                            // Convert.ToInt32 accepts whatever numeric type the procedure selects,
                            // so a decimal 42 or a bigint 42 both give 42. A bigint above
                            // 2147483647 throws OverflowException and ends in the general catch.
                            ResultID = Convert.ToInt32(value);
                            strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ResultID);
                        }
                        else
	                    {
                            ResultID = -1;
                            strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
	                    }
                    }
                    catch (SqlException se)
                    {
                        ResultID = -1;
                        // The {0:s} format writes the current time in the sortable pattern, and
                        // reflection supplies the declaring class and method name, so each log
                        // line names LibraryDalc and the failing method.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, se.Message);
                        // The server's error number goes to GetMessageXML, so the message is
                        // chosen from that number rather than from the error text.
                        strXMLResult = SqlUtil.GetMessageXML(se.Number);
                    }
                    catch (Exception e)
                    {
                        // Catches everything not raised as SqlException, including the conversion
                        // failures above, so no exception leaves this method.
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, e.Message);
                        strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on success and failure alike; the enclosing using still disposes
                        // the connection after this.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }

            return strXMLResult;
        }
        #endregion

        #region Title author related methods

        /// <summary>
        /// Returns the procedure's single scalar as text, unchanged, so the shape of the data is
        /// whatever the select procedure builds. With no rows the caller gets RecordNotFound, and
        /// on failure an error message. Callers must tell data from a message by its content, since
        /// both arrive as the same string.
        /// </summary>
        internal string GetTitleAuthor(int TitleID)
        {
            #region Declartion

            string strXMLResult = "";

            #endregion

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_lib_titleauthor_select",
                    SqlUtil.GetParameter("@TitleID", SqlDbType.Int, TitleID)))
                {
                    try
                    {
                        con.Open();
                        // Same timeout as every other method here, taken from the shared
                        // cmdTimeout value.
                        cmd.CommandTimeout = cmdTimeout;
                        object value = cmd.ExecuteScalar();
                        if (value != null)
                        {
                            // Convert.ToString maps DBNull.Value to an empty string, so a row with
                            // a NULL first column returns an empty string rather than
                            // RecordNotFound.
                            strXMLResult = Convert.ToString(value);
                        }
                        else
                        {
                            // Reached only when ExecuteScalar returns null, that is, when the
                            // procedure produced no rows at all.
                            strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, se.Message);
                        strXMLResult = SqlUtil.GetMessageXML(se.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, e.Message);
                        strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }

            return strXMLResult;
        }

        /// <summary>
        /// Mirrors ModifyTitleMembertype, with an int AuthorID in place of the byte member type.
        /// ResultID follows the same rule: the returned integer on success, -1 on no row or any
        /// error.
        /// </summary>
        internal string ModifyTitleAuthor(int TitleID, int AuthorID, int Createdby, bool Fordelete, out int ResultID)
        {
            #region Declartion

            string strXMLResult = "";

            #endregion

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_lib_titleauthor_modify",
                    SqlUtil.GetParameter("@TitleID", SqlDbType.Int, TitleID),
                    SqlUtil.GetParameter("@AuthorID", SqlDbType.Int, AuthorID),
                    SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby),
                    SqlUtil.GetParameter("@Fordelete", SqlDbType.Bit, Fordelete)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object value = cmd.ExecuteScalar();
                        if (value != null)
                        {
                            // As in the member-type method, a DBNull scalar throws here and skips
                            // to the general catch, leaving ResultID at -1.
                            ResultID = Convert.ToInt32(value);
                            strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ResultID);
                        }
                        else
                        {
                            ResultID = -1;
                            strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException se)
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, se.Message);
                        strXMLResult = SqlUtil.GetMessageXML(se.Number);
                    }
                    catch (Exception e)
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, e.Message);
                        strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }

            return strXMLResult;
        }
        #endregion

        #region Title Issue related methods

        /// <summary>
        /// Forwards every filter argument unchanged to the select procedure and returns its scalar
        /// as text. How zero IDs, empty strings, the date ranges or the two Showonly flags narrow
        /// the result is decided entirely by the procedure, since nothing here checks or combines
        /// them.
        /// </summary>
        internal string GetTitleissue(int TitleissueID, string Titleissuenumber, int MemberID, int TitledetailID, DateTime FromIssuedate, DateTime ToIssuedate, DateTime FromSchedulereturndate, DateTime ToSchedulereturndate, int ReservationID, string Remark,string Titledetailnumber,bool Showonlyreceived,bool Showonlynonreceived)
        {
            #region Declartion

            string strXMLResult = "";

            #endregion

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // Titleissuenumber and Titledetailnumber are declared VarChar(50) and Remark
                // VarChar(100). Remark uses the same length as the insert and update methods
                // below.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_lib_titleissue_select",
                    SqlUtil.GetParameter("@TitleissueID", SqlDbType.Int, TitleissueID),
                    SqlUtil.GetParameter("@Titleissuenumber", SqlDbType.VarChar, 50, Titleissuenumber),
                    SqlUtil.GetParameter("@MemberID", SqlDbType.Int, MemberID),
                    SqlUtil.GetParameter("@TitledetailID", SqlDbType.Int, TitledetailID),
                    SqlUtil.GetParameter("@FromIssuedate", SqlDbType.DateTime,FromIssuedate),
                    SqlUtil.GetParameter("@ToIssuedate", SqlDbType.DateTime, ToIssuedate),
                    SqlUtil.GetParameter("@FromSchedulereturndate", SqlDbType.DateTime,FromSchedulereturndate),
                    SqlUtil.GetParameter("@ToSchedulereturndate", SqlDbType.DateTime,ToSchedulereturndate),
                    SqlUtil.GetParameter("@ReservationID", SqlDbType.Int, ReservationID),
                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100,Remark),
                    SqlUtil.GetParameter("@Titledetailnumber", SqlDbType.VarChar, 50, Titledetailnumber),
                    SqlUtil.GetParameter("@Showonlyreceived", SqlDbType.Bit, Showonlyreceived),
                    SqlUtil.GetParameter("@Showonlynonreceived", SqlDbType.Bit, Showonlynonreceived)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The whole result travels as the first column of the first row, so a
                        // procedure returning several rows would have only the first one's first
                        // column read here.
                        object value = cmd.ExecuteScalar();
                        if (value != null)
                        {
                            // As in GetTitleAuthor, a NULL first column becomes an empty string,
                            // not RecordNotFound.
                            strXMLResult = Convert.ToString(value);
                        }
                        else
                        {
                            strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, se.Message);
                        strXMLResult = SqlUtil.GetMessageXML(se.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, e.Message);
                        strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }

            return strXMLResult;
        }

        internal string InsertTitleissue(int SchoolyearID,int MemberID,int TitledetailID, DateTime Issuedate, DateTime Schedulereturndate, string Remark, int ReservationID, int CreatedBy)
        {
            #region Declartion

            // Feeds only the success message; the -1 assignments on the other paths are never read
            // or returned.
            int intResult;
            string strXMLResult = "";

            // The output parameter is created from this empty value, and the real number is read
            // back from the command after execution.
            string strTitleissuenumber="";  

            #endregion

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // @Titleissuenumber is an output VarChar(50), so the number the procedure assigns
                // comes back through cmd.Parameters rather than through the scalar.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_lib_titleissue_insert",
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int,  SchoolyearID),
                    SqlUtil.GetParameter("@MemberID", SqlDbType.Int, MemberID),
                    SqlUtil.GetParameter("@TitledetailID", SqlDbType.Int, TitledetailID),
                    SqlUtil.GetParameter("@Issuedate", SqlDbType.DateTime, Issuedate),
                    SqlUtil.GetParameter("@Schedulereturndate", SqlDbType.DateTime, Schedulereturndate),
                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100,Remark),
                    SqlUtil.GetParameter("@ReservationID", SqlDbType.Int, ReservationID),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                    SqlUtil.GetParameter("@Titleissuenumber", SqlDbType.VarChar, 50, ParameterDirection.Output, strTitleissuenumber)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object value = cmd.ExecuteScalar();

                        // Output values can be read only after ExecuteScalar has finished, so this
                        // line must follow it. It runs before the null test, so the number is
                        // captured even when no row is returned, though only the success message
                        // uses it. A NULL output becomes an empty string.
                        strTitleissuenumber = Convert.ToString(cmd.Parameters["@Titleissuenumber"].Value);

                        if (value != null)
                        {
                            intResult = Convert.ToInt32(value);
                            // This overload takes the message code cast to int, the new ID, and a
                            // named extra value, "Output", holding the issue number. A new ID of
                            // 17 therefore produces a message carrying both 17 and the issue
                            // number.
                            strXMLResult = SqlUtil.GetMessageXML((int)SqlUtil.enMessag.InsertSuccessful, intResult, "Output", strTitleissuenumber);
                        }
                        else
                        {
                            intResult = -1;
                            strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException se)
                    {
                        intResult = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, se.Message);
                        strXMLResult = SqlUtil.GetMessageXML(se.Number);
                    }
                    catch (Exception e)
                    {
                        intResult = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, e.Message);
                        strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }

            return strXMLResult;
        }

        /// <summary>
        /// Updates the issue identified by TitleissueID. Unlike the insert, it has no output
        /// parameter and no out argument, so the returned integer is visible to the caller only
        /// inside the UpdateSuccessful message.
        /// </summary>
        internal string UpdateTitleissue(int TitleissueID,int MemberID,int TitledetailID, DateTime Issuedate, DateTime Schedulereturndate, string Remark, int ReservationID, int CreatedBy)
        {
            #region Declartion

            string strXMLResult = "";

            #endregion

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_lib_titleissue_update",
                    SqlUtil.GetParameter("@TitleissueID", SqlDbType.Int, TitleissueID),
                    SqlUtil.GetParameter("@MemberID", SqlDbType.Int, MemberID),
                    SqlUtil.GetParameter("@TitledetailID", SqlDbType.Int, TitledetailID),
                    SqlUtil.GetParameter("@Issuedate", SqlDbType.DateTime, Issuedate),
                    SqlUtil.GetParameter("@Schedulereturndate", SqlDbType.DateTime, Schedulereturndate),
                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar,100, Remark),
                    SqlUtil.GetParameter("@ReservationID", SqlDbType.Int, ReservationID),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object value = cmd.ExecuteScalar();
                        if (value != null)
                        {                            
                            // Convert.ToInt32 runs inside the message call, so a DBNull or
                            // out-of-range scalar throws here and ends as UnExpectedError rather
                            // than UpdateSuccessful.
                            strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt32(value));
                        }
                        else
                        {
                            strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException se)
                    {

                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, se.Message);
                        // SQL Server errors raised by the update procedure reach the caller
                        // through their error number, as in the other methods.
                        strXMLResult = SqlUtil.GetMessageXML(se.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, e.Message);
                        strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }

            return strXMLResult;
        }

        /// <summary>
        /// Only whether a scalar came back matters; its value is discarded. Any returned row, even
        /// one holding 0 or NULL, yields DeleteSuccessful, while no rows yields NullReturned.
        /// </summary>
        internal string DeleteTitleissue(int TitleissueID)
        {
            #region Declartion

            string strXMLResult = "";

            #endregion

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_lib_titleissue_delete",
                    SqlUtil.GetParameter("@TitleissueID", SqlDbType.Int, TitleissueID)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The result is kept only for the null test below and is never converted,
                        // so no conversion error can occur in this method.
                        object value = cmd.ExecuteScalar();
                        if (value != null)
                        {
                            strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, se.Message);
                        strXMLResult = SqlUtil.GetMessageXML(se.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, e.Message);
                        strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }

            return strXMLResult;
        }

        /// <summary>
        /// Calls the cancel procedure and reads the scalar exactly as DeleteTitleissue does,
        /// reporting DeleteSuccessful for any returned row. Callers cannot tell a cancel from a
        /// delete by the message alone.
        /// </summary>
        internal string CancelTitleissue(int TitleissueID)
        {
            #region Declartion

            string strXMLResult = "";

            #endregion

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_lib_titleissue_cancel",
                    SqlUtil.GetParameter("@TitleissueID", SqlDbType.Int, TitleissueID)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // As in DeleteTitleissue, the scalar's value is never inspected; an empty
                        // result set is the only case that changes the message.
                        object value = cmd.ExecuteScalar();
                        if (value != null)
                        {
                            strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, se.Message);
                        strXMLResult = SqlUtil.GetMessageXML(se.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, e.Message);
                        strXMLResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }

            // The message string is the only signal of success or failure for this method, since
            // every exception was caught and logged above.
            return strXMLResult;
        }

        #endregion
    }
}
