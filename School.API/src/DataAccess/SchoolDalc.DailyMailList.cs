/*
 * Wraps five stored procedures for message broadcasts, message users and the scheduled report mail
 * list. Each method follows the same sequence: it gets a connection for ConnectionString, builds a
 * stored-procedure command with typed parameters, opens the connection, applies cmdTimeout,
 * executes, and closes the connection in a finally block. Exceptions raised inside the try block
 * are logged through Log.WriteError with the declaring type and method name, and are not rethrown.
 * They become a return value instead: an XML message string from SqlUtil.GetMessageXML, false, or
 * a DataSet that was never filled. The methods share no state except the connection string and
 * timeout they read.
 */
using System;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using System.Transactions;
using School.API.Framework;
namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        internal string GetMessageBroadcastuser(int MessageBroadCastUserID, int MessageBroadCastID, string MessageBroadCast,
     string Messagename, string Message, string Displayname, bool IsActive, bool Showall, string Remark,
     string UserMessagename, string UserMessage, string UserDisplayname, string FromUser, long ToID, bool ForAll,
      bool ShowAllForAll, DateTime Startdatetime, DateTime Enddatetime, string UserRemark, string UserTagfield, int Tagfield1,
      bool IsActiveUserMessage, bool ShowallUserMessage, bool CurrentMSG, string Tagfield2, string Tagfield3,
     string Tagfield4, string Tagfield5, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // return string
            string strReturn = "";

            // create connection
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            //prepare command
            using (SqlCommand cmdSelect = SqlUtil.GetSpCommand(objConn, "usp_sch_messagebroadcastuser_select", SqlUtil.GetParameter("@MessageBroadCastUserID", SqlDbType.Int, MessageBroadCastUserID),
                    SqlUtil.GetParameter("@MessageBroadCastID", SqlDbType.Int, MessageBroadCastID),
                   SqlUtil.GetParameter("@MessageBroadCast", SqlDbType.VarChar, 500, MessageBroadCast),

                  SqlUtil.GetParameter("@Messagename", SqlDbType.VarChar, 100, Messagename),
                  SqlUtil.GetParameter("@Message", SqlDbType.VarChar, -1, Message),
                  SqlUtil.GetParameter("@Displayname", SqlDbType.VarChar, 100, Displayname),
                  SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                  SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                  SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark),


                  SqlUtil.GetParameter("@UserMessagename", SqlDbType.VarChar, 100, UserMessagename),
                  SqlUtil.GetParameter("@UserMessage", SqlDbType.VarChar, -1, UserMessage),
                  SqlUtil.GetParameter("@UserDisplayname", SqlDbType.VarChar, 100, UserDisplayname),

                  SqlUtil.GetParameter("@FromUser", SqlDbType.VarChar, 100, FromUser),
                  SqlUtil.GetParameter("@ToID", SqlDbType.BigInt, ToID),
                 SqlUtil.GetParameter("@ForAll", SqlDbType.Bit, ForAll),
                  SqlUtil.GetParameter("@ShowAllForAll", SqlDbType.Bit, ShowAllForAll),
                  SqlUtil.GetParameter("@Startdatetime", SqlDbType.DateTime, Startdatetime),
                    SqlUtil.GetParameter("@Enddatetime", SqlDbType.DateTime, Enddatetime),
                    SqlUtil.GetParameter("@UserRemark", SqlDbType.VarChar, 300, UserRemark),
                    SqlUtil.GetParameter("@UserTagfield", SqlDbType.VarChar, 100, UserTagfield),
                    SqlUtil.GetParameter("@Tagfield1", SqlDbType.Int, Tagfield1),

                SqlUtil.GetParameter("@IsActiveUserMessage", SqlDbType.Bit, IsActiveUserMessage),
                  SqlUtil.GetParameter("@ShowallUserMessage", SqlDbType.Bit, ShowallUserMessage),
                SqlUtil.GetParameter("@CurrentMSG", SqlDbType.Bit, CurrentMSG),


                 SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                  SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
                  SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 100, Tagfield4),
                  SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 100, Tagfield5),
                  SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                  SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                  SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                  SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                  SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                  SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)


                    ))
            {
                // Only Open and the execution sit inside the try. A failure while building the
                // connection or the command in the using headers propagates to the caller instead
                // of becoming a message.
                try
                {
                    //open connection
                    objConn.Open();

                    // The timeout must be set before ExecuteScalar to apply to this call; it comes
                    // from the class-level cmdTimeout rather than the SqlCommand default.
                    cmdSelect.CommandTimeout = cmdTimeout;

                    //execute command
                    object objSelected = cmdSelect.ExecuteScalar();

                    // ExecuteScalar returns null only when the procedure yields no rows. A row
                    // whose first column is SQL NULL arrives as DBNull.Value, which passes this
                    // check.
                    if (objSelected != null)
                    {
                        // Only the first column of the first row is kept; other columns and rows
                        // are dropped. For DBNull.Value, Convert.ToString gives an empty string,
                        // not the RecordNotFound message.
                        strReturn = Convert.ToString(objSelected);
                    }
                    else
                    {
                        // No rows is reported in the same string form as errors, so a caller that
                        // parses the result must handle this message as a normal "nothing found"
                        // outcome.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException ex)
                {
                    // The {0:s} format writes the current time as a sortable timestamp, and the
                    // reflection calls supply the class and method name. Only ex.Message is
                    // logged, without the stack trace.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // The SQL Server error number is handed to GetMessageXML so that the message
                    // can depend on the server error, for example a constraint violation versus a
                    // timeout.
                    strReturn = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Any non-SQL failure, such as a conversion error, collapses into the single
                    // UnExpectedError message.
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // close connection
                    SqlUtil.CloseConnection(objConn);
                }
            }
            // strReturn is assigned on every path through the try and catches, so the initial
            // empty string is returned only if something in finally throws before this line.
            return strReturn;
        }
        /// <summary>
        /// Inserts a message user through usp_sch_messageuser_insert and returns a GetMessageXML
        /// string, reporting the outcome through the out flag Success. The flag says whether the
        /// call completed without an exception. It does not say whether an id came back.
        /// </summary>
        internal string InsertMessageuser(string Firstname, string Lastname, string Fathername, string DisplayName, string Mobileno, string Email, bool IsActive, string Remarks, int Createdby, int GroupID, string Search1,
            string Search2, string Search3, int Tag2, string Tag3, string Tag4, out bool Success)
        {
            // return string
            string strReturn = "";
            // Success is set before any work, because an out parameter must be assigned on every
            // path, including exceptions thrown from the using headers.
            Success = false;
            // create connection
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            //prepare command
            using (SqlCommand cmdInsert = SqlUtil.GetSpCommand(objConn, "usp_sch_messageuser_insert",
                                                                        SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname),
                                                                        SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname),
                                                                        SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 50, Fathername),
                                                                        SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName),
                                                                        SqlUtil.GetParameter("@Mobileno", SqlDbType.VarChar, 30, Mobileno),
                                                                        SqlUtil.GetParameter("@Email", SqlDbType.VarChar, 200, Email),
                                                                        SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                                                        SqlUtil.GetParameter("@Remarks", SqlDbType.VarChar, 200, Remarks),
                                                                        SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby),
                                                                        SqlUtil.GetParameter("@GroupID", SqlDbType.Int, GroupID),
                                                                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 100, Search1),
                                                                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 100, Search2),
                                                                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 100, Search3),
                                                                        SqlUtil.GetParameter("@Tag2", SqlDbType.Int, Tag2),
                                                                        SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3),
                                                                        SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 100, Tag4)))
            {
                // The structure matches GetMessageBroadcastuser, but here every catch branch also
                // clears Success.
                try
                {
                    //open connection
                    objConn.Open();
                    cmdInsert.CommandTimeout = cmdTimeout;
                    //execute command
                    object objInserted = cmdInsert.ExecuteScalar();

                    // A DBNull.Value result passes this null check and then reaches
                    // Convert.ToInt32, which throws InvalidCastException and lands in the generic
                    // catch.
                    if (objInserted != null)
                    {
                        // The scalar is read as the new row's id and converted with
                        // Convert.ToInt32. A value outside the Int32 range raises an OverflowException, which
                        // is handled by the generic catch below: Success becomes false and
                        // UnExpectedError is returned, even though the row may already be written.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(objInserted));
                    }
                    else
                    {
                        // No row from the procedure produces a NullReturned message. Success is
                        // still set to true on the next step, so callers that rely only on the
                        // flag treat this as a successful insert.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    // This step runs only after the scalar has been converted without error. Any
                    // exception thrown earlier in the try skips it.
                    Success = true;
                }
                catch (SqlException ex)
                {
                    // The assignment is repeated in the catch even though Success started false,
                    // which keeps each branch's outcome explicit.
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // The server error number decides the message text, while Success stays false.
                    strReturn = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Success = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                             MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Reached for non-SQL failures, including the conversion errors from the
                    // insert-id handling above.
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // close connection
                    SqlUtil.CloseConnection(objConn);
                }
            }
            // On success the string carries the new id through the InsertSuccessful message. On
            // failure it carries an error message and Success is false.
            return strReturn;
        }

        /// <summary>
        /// Fills a DataSet from usp_sch_gettodaysautoreportmaillist_select. It returns the same
        /// DataSet instance whether the call succeeds or fails, so an empty result and a failed
        /// query look the same unless the caller checks the logs.
        /// </summary>
        internal DataSet getReportMaillistData(DateTime Date, bool ShowAll, int ReportingTypeID, string ReportingType, long UserID)
        {

            // The DataSet is created before the try so that the fall-through return after the
            // catches still has a non-null object to hand back.
            DataSet dsPay = new DataSet();
            // create connection
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            //prepare command
            using (SqlCommand cmdSelect = SqlUtil.GetSpCommand(objConn, "usp_sch_gettodaysautoreportmaillist_select",
                                                                SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date),
                                                                SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, ShowAll),
                                                                SqlUtil.GetParameter("@ReportingTypeID", SqlDbType.Int, ReportingTypeID),
                                                                SqlUtil.GetParameter("@ReportingType", SqlDbType.VarChar, 500, ReportingType),
                                                                SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID)


                                                                    ))
            {
                // The try covers opening the connection, setting the timeout and filling the
                // DataSet.
                try
                {
                    //open connection
                    objConn.Open();

                    cmdSelect.CommandTimeout = cmdTimeout;

                    //execute command
                    SqlDataAdapter adapter = new SqlDataAdapter(cmdSelect);
                    // The first result set goes into a table named tblReportMaillist. If the
                    // procedure returns further result sets, SqlDataAdapter names them
                    // tblReportMaillist1, tblReportMaillist2 and so on. The connection is already
                    // open, so Fill leaves it open and the finally block closes it.
                    adapter.Fill(dsPay, "tblReportMaillist");

                    // Returning inside the try still runs the finally block, so the connection is
                    // closed before the caller receives the DataSet.
                    return dsPay;

                }
                catch (SqlException ex)
                {
                    // Nothing is assigned after logging, so control falls through to the final
                    // return with whatever Fill managed to load, possibly nothing.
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
                    // close connection
                    SqlUtil.CloseConnection(objConn);
                }
            }
            // Reached only after a caught exception. The DataSet may hold no tables, or tables
            // that were filled before the failure.
            return dsPay;
        }

        /// <summary>
        /// Reads one value from usp_sch_gettodaysmsglist_select for the given date, role and
        /// message filters, and returns it as a string. Its flow and error mapping match
        /// GetMessageBroadcastuser. The ids are passed as BigInt, except MessageBroadCastID and
        /// RoleID, which are passed as Int.
        /// </summary>
        internal string GetTodaysMsgList(DateTime Date, bool ShowAll, int MessageBroadCastID, long MessageBroadCastUserID, long RoleUserID,
          int RoleID, bool IsActive, bool ShowAllMSG, bool IsUserActiveMSG, bool ShowAllUserMSG, string Tagfield, int Tagfield1,
         string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string UserType, string Search1, string Search2,
         string Search3, string Search4, string Search5)
        {

            // return string
            string strReturn = "";

            // create connection
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            //prepare command
            using (SqlCommand cmdSelect = SqlUtil.GetSpCommand(objConn, "usp_sch_gettodaysmsglist_select",
                                                                SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date),
                                                                SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, ShowAll),
                                                                SqlUtil.GetParameter("@MessageBroadCastID", SqlDbType.Int, MessageBroadCastID),
                                                                SqlUtil.GetParameter("@MessageBroadCastUserID", SqlDbType.BigInt, MessageBroadCastUserID),
                                                                SqlUtil.GetParameter("@RoleUserID", SqlDbType.BigInt, RoleUserID),
                                                                SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                                                                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                                                SqlUtil.GetParameter("@ShowAllMSG", SqlDbType.Bit, ShowAllMSG),
                                                                SqlUtil.GetParameter("@IsUserActiveMSG", SqlDbType.Bit, IsUserActiveMSG),
                                                                SqlUtil.GetParameter("@ShowAllUserMSG", SqlDbType.Bit, ShowAllUserMSG),
                                                                SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                                                SqlUtil.GetParameter("@Tagfield1", SqlDbType.Int, Tagfield1),

                                                                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                                                SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
                                                                SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 100, Tagfield4),
                                                                SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 100, Tagfield5),
                                                                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                                                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                                                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                                                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                                                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                                                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)


                   ))
            {
                // Opening, setting the timeout and executing are guarded here. Command
                // construction in the using headers is not guarded.
                try
                {
                    //open connection
                    objConn.Open();

                    cmdSelect.CommandTimeout = cmdTimeout;

                    //execute command
                    object objSelected = cmdSelect.ExecuteScalar();

                    // As in GetMessageBroadcastuser, only a missing row yields null. A NULL column
                    // value arrives as DBNull.Value.
                    if (objSelected != null)
                    {
                        // Only the first column of the first row is returned, and a DBNull.Value
                        // becomes an empty string.
                        strReturn = Convert.ToString(objSelected);
                    }
                    else
                    {
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // The server error number selects the message text through GetMessageXML.
                    strReturn = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // close connection
                    SqlUtil.CloseConnection(objConn);
                }
            }
            // The result is the procedure's payload, RecordNotFound, or an error message, and
            // callers must tell these apart by content.
            return strReturn;
        }

        /// <summary>
        /// Records a report-mail send through usp_sch_mailsent_insert and reports only whether the
        /// call ran without an exception. Date is sent as a varchar(50) string, not a DateTime.
        /// ReportingTypeID travels as TinyInt although it is an int. AutoReportUserID is widened
        /// from int to BigInt.
        /// </summary>
        internal bool updateMailList(long AutoReportMailID, bool MailSent, DateTime AutoReportMailTime, DateTime MailCurDatetime,
            int AutoReportID, int ReportingTypeID, string Day, string Date, string EmailAddress, string Tagfield3, string Tagfield4,
            int AutoReportUserID, int Tagfield6, int Tagfield7, int CreatedBy)
        {
            // The flag starts false, so an exception in the using headers escapes before it can
            // matter, and any caught exception leaves it false.
            bool bSuccess = false;

            // create connection
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            //prepare command
            using (SqlCommand cmdInsert = SqlUtil.GetSpCommand(objConn, "usp_sch_mailsent_insert",
                                                                SqlUtil.GetParameter("@AutoReportMailID", SqlDbType.BigInt, AutoReportMailID),
                                                                SqlUtil.GetParameter("@MailSent", SqlDbType.Bit, MailSent),
                                                                SqlUtil.GetParameter("@AutoReportMailTime", SqlDbType.DateTime, AutoReportMailTime),
                                                                SqlUtil.GetParameter("@MailCurDatetime", SqlDbType.DateTime, MailCurDatetime),
                                                                SqlUtil.GetParameter("@AutoReportID", SqlDbType.Int, AutoReportID),
                                                                SqlUtil.GetParameter("@ReportingTypeID", SqlDbType.TinyInt, ReportingTypeID),
                                                                SqlUtil.GetParameter("@Day", SqlDbType.VarChar, 50, Day),
                                                                SqlUtil.GetParameter("@Date", SqlDbType.VarChar, 50, Date),
                                                                SqlUtil.GetParameter("@EmailAddress", SqlDbType.VarChar, 2000, EmailAddress),
                                                                SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 2000, Tagfield3),
                                                                SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 2000, Tagfield4),
                                                                SqlUtil.GetParameter("@AutoReportUserID", SqlDbType.BigInt, AutoReportUserID),
                                                                SqlUtil.GetParameter("@Tagfield6", SqlDbType.Int, Tagfield6),
                                                                SqlUtil.GetParameter("@Tagfield7", SqlDbType.Int, Tagfield7),
                                                                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                                                         ))
            {
                // The connection is opened and the command executed inside this try, and the
                // outcome is recorded in bSuccess.
                try
                {
                    //open connection
                    objConn.Open();

                    // The class-level cmdTimeout is applied before execution, as in the other
                    // methods.
                    cmdInsert.CommandTimeout = cmdTimeout;

                    //execute command
                    object objSelected = cmdInsert.ExecuteScalar();

                    // The scalar read above is discarded. Success means only that no exception was
                    // thrown, even if the procedure returned nothing or affected no rows.
                    bSuccess = true;
                }
                catch (SqlException ex)
                {
                    // SQL errors are logged without their error number being returned. The caller
                    // sees only false.
                    bSuccess = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);

                }
                catch (Exception ex)
                {
                    // Non-SQL failures are treated the same way: they are logged and then reported
                    // as false.
                    bSuccess = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);

                }
                finally
                {
                    // close connection
                    SqlUtil.CloseConnection(objConn);
                }
            }
            // Callers get no detail beyond this flag. The cause of a false result is available
            // only in the error log.
            return bSuccess;
        }




    }
}
