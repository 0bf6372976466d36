/*
 * Runs four stored procedures for payroll leave requests through the shared SqlUtil helpers. Each
 * call opens its own connection and closes it before returning. One method writes a leave request:
 * it turns the procedure's scalar result into a message XML string and an out id, with -1 for
 * every failure. The other three read one scalar value from a select procedure and return it as a
 * string, or null when nothing comes back or anything throws. Every method logs its exceptions
 * through Log.WriteError and does not rethrow them, so callers learn of failures only from the
 * returned value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Reflection;
using System.ComponentModel;
namespace School.API.DataAccess
{
    partial class PayrollDalc : BaseDalc
    {
        #region Public Methods     

        /// <summary>
        /// Saves one leave request through usp_sch_prl_staffleaverequest_insert, passing every
        /// argument as a parameter of the same name. It returns a message XML built by
        /// SqlUtil.GetMessageXML, and lngID receives the id the procedure returns, or -1 when the
        /// call throws or returns no row. Whether the message reports an update or a duplicate
        /// insert depends only on whether the returned id equals LeaveRequestID.
        /// </summary>
        internal string InsertUpdateStaffLeaveRequest(int LeaveRequestID, string LeaveRequestNo, DateTime LeaveRequestDate, int PrlRequestTypeID, int HeadID, Int64 StaffID, string Subject, DateTime FromDate, DateTime ToDate, DateTime JoinDate, DateTime Ltime, DateTime Rtime, DateTime AjdFromDate, DateTime AdjToDate, string Reason, string Status, bool Cancel, bool SentToAuth, DateTime ApproveDate, DateTime AppFromDate, DateTime AppToDate, DateTime AppAjdFromDate, DateTime AppAdjToDate, DateTime AppLtime, DateTime AppRtime, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, int SequenceNo, int CreatedBy, int SchoolyearID, out long lngID)
        {
            // Assigned on every branch below, including both catch blocks. C# requires this so the
            // variable is definitely assigned before it is copied into lngID after the using
            // blocks.
            long id;
            // Starts empty, but every path through the try or the catches overwrites it before it
            // is returned.
            string xml = "";

            // The using block disposes the connection after the finally has called
            // CloseConnection, so the connection is released whether the procedure succeeds or
            // throws.
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // @LeaveRequestNo is the only InputOutput parameter, sized 50, so the procedure
                // can hand back the request number it stores; every other parameter is input only.
                // The date, time and tag arguments are passed unchanged, so any defaulting of
                // unused DateTime or string values has to happen in the caller or the procedure.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_prl_staffleaverequest_insert",
                     SqlUtil.GetParameter("@LeaveRequestID", SqlDbType.Int, LeaveRequestID),
                     SqlUtil.GetParameter("@LeaveRequestNo", SqlDbType.VarChar, 50, ParameterDirection.InputOutput, LeaveRequestNo),
                     SqlUtil.GetParameter("@LeaveRequestDate", SqlDbType.DateTime, LeaveRequestDate),
                     SqlUtil.GetParameter("@PrlRequestTypeID", SqlDbType.Int, PrlRequestTypeID),
                     SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID),
                     SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID),
                     SqlUtil.GetParameter("@Subject", SqlDbType.VarChar, 200, Subject),
                     SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                     SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                     SqlUtil.GetParameter("@JoinDate", SqlDbType.DateTime, JoinDate),
                     SqlUtil.GetParameter("@Ltime", SqlDbType.DateTime, Ltime),
                     SqlUtil.GetParameter("@Rtime", SqlDbType.DateTime, Rtime),
                     SqlUtil.GetParameter("@AjdFromDate", SqlDbType.DateTime, AjdFromDate),
                     SqlUtil.GetParameter("@AdjToDate", SqlDbType.DateTime, AdjToDate),
                     SqlUtil.GetParameter("@Reason", SqlDbType.VarChar, 1000, Reason),
                     SqlUtil.GetParameter("@Status", SqlDbType.VarChar, 50, Status),
                     SqlUtil.GetParameter("@Cancel", SqlDbType.Bit, Cancel),
                     SqlUtil.GetParameter("@SentToAuth", SqlDbType.Bit, SentToAuth),
                     SqlUtil.GetParameter("@ApproveDate", SqlDbType.DateTime, ApproveDate),
                     SqlUtil.GetParameter("@AppFromDate", SqlDbType.DateTime, AppFromDate),
                     SqlUtil.GetParameter("@AppToDate", SqlDbType.DateTime, AppToDate),
                     SqlUtil.GetParameter("@AppAjdFromDate", SqlDbType.DateTime, AppAjdFromDate),
                     SqlUtil.GetParameter("@AppAdjToDate", SqlDbType.DateTime, AppAdjToDate),
                     SqlUtil.GetParameter("@AppLtime", SqlDbType.DateTime, AppLtime),
                     SqlUtil.GetParameter("@AppRtime", SqlDbType.DateTime, AppRtime),
                     SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                     SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2),
                     SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3),
                     SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4),
                     SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5),
                     SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6),
                     SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 200, Tagfield7),
                     SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                     SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                     SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                ))
                {
                    // Opening the connection inside the try means a failed open is logged and
                    // reported through the message XML with id -1, like a failure of the procedure
                    // itself.
                    try
                    {
                        cn.Open();

                        // ExecuteScalar yields the first column of the first row the procedure
                        // returns, and is null only when no row comes back. A SQL NULL in that
                        // cell arrives as DBNull.Value, which passes the null check.
                        // Convert.ToInt64 then throws, and the general catch below sets id to -1.
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            id = Convert.ToInt64(obj);
                            // Output parameter values are readable only after the command has
                            // finished, which is why this read follows ExecuteScalar.
                            // LeaveRequestNo is passed by value, so reassigning it here does not
                            // reach the caller; the new value is used only in the message below.
                            LeaveRequestNo = Convert.ToString(cmd.Parameters["@LeaveRequestNo"].Value);
                            // Example: when called with LeaveRequestID 0 and the procedure returns
                            // 57, the ids differ, so the message is DuplicateInserted carrying 57
                            // and the returned number. When called with 57 and the procedure
                            // returns 57, the message is Updated. Any returned id that differs
                            // from the one passed in takes the DuplicateInserted branch.
                            if (LeaveRequestID != id)
                            {
                                // Passes the same value as id, converted a second time from obj,
                                // together with the request number read back from the output
                                // parameter.
                                xml = SqlUtil.GetMessageXML((int)SqlUtil.enMessag.DuplicateInserted, Convert.ToInt64(obj), "Output", LeaveRequestNo);
                            }
                            else
                            {
                                // Reached only when the procedure echoes back the id it was given.
                                xml = SqlUtil.GetMessageXML((int)SqlUtil.enMessag.Updated, id, "Output", LeaveRequestNo);
                            }
                        }
                        else
                        {
                            // No row at all gives the caller the NullReturned message and lngID
                            // -1, the same id used for exceptions. Callers must therefore read the
                            // message to tell an empty result from an error.
                            xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            id = -1;
                        }

                    }
                    catch (SqlException sqlEx)
                    {
                        // Only SqlException reaches this catch. It has to come before the general
                        // catch, because C# rejects a more specific catch placed after a general
                        // one. The log line formats the time with the sortable "s" pattern and
                        // takes the class and method names from reflection at run time.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // The SQL Server error number is passed to GetMessageXML as the message
                        // code, so the caller's message carries the specific server error rather
                        // than the generic one used below.
                        xml = SqlUtil.GetMessageXML(sqlEx.Number);
                        id = -1;
                    }
                    catch (Exception ex)
                    {
                        // Logs in the same format as the SqlException branch, so both kinds of
                        // failure read alike in the log.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any non-SQL failure ends here, including the cast failure when the
                        // scalar is DBNull, and produces the UnExpectedError message with id -1.
                        xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        id = -1;
                    }
                    finally
                    {
                        // Runs on success and on both catch paths, before the using blocks dispose
                        // the command and the connection.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // The out parameter is assigned only here, after the connection has been closed, from
            // whichever branch set id.
            lngID = id;
            return xml;
        }

        /// <summary>
        /// Reads leave requests through usp_sch_prl_staffleaverequest_select and returns the
        /// procedure's first result cell as a string. Each argument is passed straight through as a
        /// filter or option, and what a given combination selects is decided inside the procedure.
        /// The From/To pairs bound request dates, join dates and sequence numbers. LeaveRequestID
        /// is an int here but is sent as BigInt.
        /// </summary>
        internal string GetPrlStaffLeaveRequest(int LeaveRequestID, string LeaveRequestNo, DateTime FromRequestDate, DateTime ToRequestDate, int PrlRequestTypeID, string RequestTypeDesc, int HeadID, string Headname, int HeadCategoryID, string HeadCategory, Int64 StaffID, string Fname, string Lname, string Mname, string Subject, DateTime FromDate, DateTime ToDate, DateTime FromJoinDate, DateTime ToJoinDate, DateTime Ltime, DateTime Rtime, DateTime AjdFromDate, DateTime AdjToDate, string Reason, string Status, bool Cancel, bool ShowAllCancel, bool SentToAuth, bool AllSentToAuth, DateTime ApproveDate, DateTime AppFromDate, DateTime AppToDate, DateTime AppAjdFromDate, DateTime AppAdjToDate, DateTime AppLtime, DateTime AppRtime, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, int FromSequenceNo, int ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string xml = "";

            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_prl_staffleaverequest_select",
                                        SqlUtil.GetParameter("@LeaveRequestID", SqlDbType.BigInt, LeaveRequestID),
                                        SqlUtil.GetParameter("@LeaveRequestNo", SqlDbType.VarChar, 50, LeaveRequestNo),
                                        SqlUtil.GetParameter("@FromRequestDate", SqlDbType.DateTime, FromRequestDate),
                                        SqlUtil.GetParameter("@ToRequestDate", SqlDbType.DateTime, ToRequestDate),
                                        SqlUtil.GetParameter("@PrlRequestTypeID", SqlDbType.Int, PrlRequestTypeID),
                                        SqlUtil.GetParameter("@RequestTypeDesc", SqlDbType.VarChar, 50, RequestTypeDesc),
                                        SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID),
                                        SqlUtil.GetParameter("@Headname", SqlDbType.VarChar, 200, Headname),
                                        SqlUtil.GetParameter("@HeadCategoryID", SqlDbType.Int, HeadCategoryID),
                                        SqlUtil.GetParameter("@HeadCategory", SqlDbType.VarChar, 200, HeadCategory),
                                        SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID),
                                        SqlUtil.GetParameter("@Fname", SqlDbType.VarChar, 500, Fname),
                                        SqlUtil.GetParameter("@Lname", SqlDbType.VarChar, 500, Lname),
                                        SqlUtil.GetParameter("@Mname", SqlDbType.VarChar, 500, Mname),
                                        SqlUtil.GetParameter("@Subject", SqlDbType.VarChar, 200, Subject),
                                        SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                                        SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                                        SqlUtil.GetParameter("@FromJoinDate", SqlDbType.DateTime, FromJoinDate),
                                        SqlUtil.GetParameter("@ToJoinDate", SqlDbType.DateTime, ToJoinDate),
                                        SqlUtil.GetParameter("@Ltime", SqlDbType.DateTime, Ltime),
                                        SqlUtil.GetParameter("@Rtime", SqlDbType.DateTime, Rtime),
                                        SqlUtil.GetParameter("@AjdFromDate", SqlDbType.DateTime, AjdFromDate),
                                        SqlUtil.GetParameter("@AdjToDate", SqlDbType.DateTime, AdjToDate),
                                        SqlUtil.GetParameter("@Reason", SqlDbType.VarChar, 1000, Reason),
                                        SqlUtil.GetParameter("@Status", SqlDbType.VarChar, 50, Status),
                                        SqlUtil.GetParameter("@Cancel", SqlDbType.Bit, Cancel),
                                        SqlUtil.GetParameter("@ShowAllCancel", SqlDbType.Bit, ShowAllCancel),
                                        SqlUtil.GetParameter("@SentToAuth", SqlDbType.Bit, SentToAuth),
                                        SqlUtil.GetParameter("@AllSentToAuth", SqlDbType.Bit, AllSentToAuth),
                                        SqlUtil.GetParameter("@ApproveDate", SqlDbType.DateTime, ApproveDate),
                                        SqlUtil.GetParameter("@AppFromDate", SqlDbType.DateTime, AppFromDate),
                                        SqlUtil.GetParameter("@AppToDate", SqlDbType.DateTime, AppToDate),
                                        SqlUtil.GetParameter("@AppAjdFromDate", SqlDbType.DateTime, AppAjdFromDate),
                                        SqlUtil.GetParameter("@AppAdjToDate", SqlDbType.DateTime, AppAdjToDate),
                                        SqlUtil.GetParameter("@AppLtime", SqlDbType.DateTime, AppLtime),
                                        SqlUtil.GetParameter("@AppRtime", SqlDbType.DateTime, AppRtime),
                                        SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                                        SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2),
                                        SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3),
                                        SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4),
                                        SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5),
                                        SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6),
                                        SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 200, Tagfield7),
                                        SqlUtil.GetParameter("@FromSequenceNo", SqlDbType.Int, FromSequenceNo),
                                        SqlUtil.GetParameter("@ToSequenceNo", SqlDbType.Int, ToSequenceNo),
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
                        cn.Open();
                        // Set before ExecuteScalar, the only point at which the timeout can apply.
                        // The value comes from the class-level cmdTimeout shared by the three
                        // readers.
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();
                        // Null means the procedure returned no row. A SQL NULL in the first cell
                        // arrives as DBNull.Value, and Convert.ToString turns that into an empty
                        // string. A caller therefore receives null for no row but "" for a NULL
                        // result.
                        if (obj != null)
                        {
                            xml = Convert.ToString(obj);
                        }
                        else
                        {
                            xml = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure is logged with the timestamp, class and method name, and the
                        // message text only; the stack trace is not written.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Errors return null, the same value as a result with no row, so callers
                        // cannot tell a failed query from an empty one by the return value.
                        xml = null;
                    }
                    finally
                    {
                        // Closes the connection on both the success and failure paths before the
                        // using blocks dispose it.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            return xml;
        }
        /// <summary>
        /// Reads request types through usp_sch_prl_requesttype_select, in the same way as the
        /// leave-request reader above: a single scalar converted to a string, null on no row or on
        /// any exception. IsActive and ShowAllActive are sent as separate bits, and how they
        /// combine is decided in the procedure. PrlRequestTypeID is an int here but is sent as
        /// BigInt.
        /// </summary>
        internal string GetPrlRequesttype(int PrlRequestTypeID, string Description, bool IsActive, bool ShowAllActive, string Tagfield1, string Tagfield2, string Tagfield3, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string xml = "";

            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_prl_requesttype_select",
                                        SqlUtil.GetParameter("@PrlRequestTypeID", SqlDbType.BigInt, PrlRequestTypeID),
                                        SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 50, Description),
                                        SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                        SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive),
                                        SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                                        SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2),
                                        SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3),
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
                        cn.Open();
                        // Uses the same class-level timeout as the other readers and must be set
                        // before execution.
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();
                        // As in the leave-request reader, a NULL first cell becomes an empty
                        // string, while no row becomes null.
                        if (obj != null)
                        {
                            xml = Convert.ToString(obj);
                        }
                        else
                        {
                            xml = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Returns null for every exception type, including SqlException, so the
                        // error number is kept only in the log.
                        xml = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            return xml;
        }
        internal string GetPrlUserLeaveCount(Int64 StaffID, DateTime LeaveStartDate, DateTime LeaveEndDate,Int32 HeadCategoryID,Int32 HeadID, string strRole, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5,Int64 UserID)
        {
            string xml = "";

            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_prl_userleavecount_select",
                                        SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID),
                                        SqlUtil.GetParameter("@LeaveStartDate", SqlDbType.DateTime, LeaveStartDate),
                                        SqlUtil.GetParameter("@LeaveEndDate", SqlDbType.DateTime, LeaveEndDate),
                                        SqlUtil.GetParameter("@HeadCategoryID", SqlDbType.Int, HeadCategoryID),
                                        SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID),
                                        SqlUtil.GetParameter("@Role", SqlDbType.VarChar, 2000, strRole),
                                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5),
                                        SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID)
                                        ))
                {
                    try
                    {
                        cn.Open();
                        // Same class-level timeout as the other readers, applied before the
                        // command runs.
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();
                        // No row gives null, and a SQL NULL first cell gives an empty string,
                        // matching the other two readers.
                        if (obj != null)
                        {
                            xml = Convert.ToString(obj);
                        }
                        else
                        {
                            xml = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Failures are logged and then reported as null, like an empty result, so
                        // callers must treat null as "no count available" rather than as zero.
                        xml = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // Returns only after the finally has closed the connection, so the string handed back
            // never depends on an open reader or connection.
            return xml;
        }
        #endregion
    }
}
