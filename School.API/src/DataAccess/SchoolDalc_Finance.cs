/*
 * Runs the fee refund and fee receipt stored procedures. Each method opens its own connection from
 * ConnectionString, sends typed parameters, and closes the connection in a finally block. The
 * reconcile lookups return the procedure's XML, or a message XML from SqlUtil.GetMessageXML when
 * there is no row or an error occurs. The clearance and bounce updates and the posted flag report
 * their outcome through an out bool. The in-use check returns a bool, and the report method fills
 * a DataSet and rethrows errors. Failures are logged through Log.WriteError with the time, class
 * name, method name and message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

using System.Reflection;


using School.API.Framework;

namespace School.API.DataAccess
    {
    internal partial class SchoolDalc : BaseDalc
        {
        /// <summary>
        /// Joins the first column of every row of the first result set, so FOR XML output that
        /// the server splits across rows comes back whole. Gives null when there is no row.
        /// </summary>
        private static Object ReadJoinedFirstColumn(SqlCommand cmd)
            {
            // sb stays null until the first row is read, so the caller can tell "no row" from
            // "rows holding only NULL". For example, rows "<a>" and "</a>" give "<a></a>", no rows
            // give null, and one NULL row gives an empty string.
            System.Text.StringBuilder sb = null;
            // The reader is disposed before the result is built. Only the first result set is
            // read, and later result sets are ignored.
            using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                while (rdr.Read())
                    {
                    if (sb == null)
                        {
                        sb = new System.Text.StringBuilder();
                        }
                    // NULL cells are skipped rather than appended, so they add nothing to the
                    // joined text.
                    if (!rdr.IsDBNull(0))
                        {
                        sb.Append(Convert.ToString(rdr.GetValue(0)));
                        }
                    }
                }
            return sb == null ? null : sb.ToString();
            }

        #region FeeRefund

        /// <summary>
        /// Database and other errors do not escape as exceptions; they come back as message XML in
        /// the same string. A caller can only tell data from a message by the XML's content.
        /// UserType and the five search strings are sent as VarChar of size 500.
        /// </summary>
        internal string GetFeeRefundReconcile(int FeerefundID, long AdmissionID, long StudentID, int SchoolyearID, DateTime FromRefunddate, DateTime ToRefunddate, bool Cleared, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
            {

            // Every path below overwrites this initial empty string before it is returned.
            string xmlData = "";
            // Disposal by the using block and the explicit CloseConnection in finally both apply
            // to this connection.
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
                {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_feerefund_reconcile_select"
                     , SqlUtil.GetParameter("@FeerefundID", SqlDbType.Int, FeerefundID)
                     , SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID)
                     , SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID)
                     , SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                     , SqlUtil.GetParameter("@FromRefunddate", SqlDbType.DateTime, FromRefunddate)
                     , SqlUtil.GetParameter("@ToRefunddate", SqlDbType.DateTime, ToRefunddate)
                     , SqlUtil.GetParameter("@Cleared", SqlDbType.Bit, Cleared)
                     , SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall)
                       , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                     , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                     , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                     , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                     , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                     , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                  ))
                    {
                    // The connection is opened inside the try block, so a failed open is caught
                    // and turned into message XML like any other error.
                    try
                        {
                        cnn.Open();
                        // A fixed 1500 seconds (25 minutes) is used here instead of the shared
                        // cmdTimeout member that most of the other methods use.
                        cmd.CommandTimeout = 1500;
                        // SQL Server splits large FOR XML output across several rows, so the first
                        // column of every row is joined to return the whole XML.
                        Object RetVal = ReadJoinedFirstColumn(cmd);
                        // The read gives null when there is no row, but a row holding NULL
                        // gives an empty string rather than the RecordNotFound message.
                        if (RetVal != null)
                            {
                            // The joined text is already a string, so this conversion passes it
                            // through unchanged.
                            xmlData = Convert.ToString(RetVal);
                            }
                        else
                            {
                            // RecordNotFound is produced only when the procedure returned no row
                            // at all.
                            xmlData = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                            }
                        }
                    catch (SqlException sx)
                        {
                        // The {0:s} format writes the time in the sortable date-time pattern. The
                        // class and method names are read by reflection at run time, so the log
                        // shows where the error happened.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sx.Message);
                        // The server's error number is passed on, so the returned message XML
                        // reflects the specific SQL error rather than a generic one.
                        xmlData = SqlUtil.GetMessageXML(sx.Number);
                        }
                    catch (Exception x)
                        {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, x.Message);
                        // Any non-SQL failure, such as a connection string or conversion problem,
                        // is reported only as the generic UnExpectedError message.
                        xmlData = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        }
                    finally
                        {
                        // finally runs after both success and caught errors, so the connection is
                        // closed before the string is returned.
                        SqlUtil.CloseConnection(cnn);
                        }
                    }
                }
            return xmlData;
            }

        /// <summary>
        /// Errors are logged and rethrown. The result table is named "tbl_feerefund", which a
        /// report bound to this data set relies on.
        /// </summary>
        internal DataSet GetRptFeeRefund_reconcile(int SchoolyearID,
         int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID,
          int FeerefundID, long AdmissionID, long StudentID, DateTime FromRefunddate,
           DateTime ToRefunddate, bool ShowCleared, bool ShowallCleared,
             bool ShowBounced, bool ShowallBounced, bool Cancelledentry, bool Shoallcancelledentry)
            {
            // The DataSet is created before the connection, so it exists even if opening the
            // connection fails. However, errors are rethrown, so it is not returned in that case.
            DataSet ds = new DataSet();
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
                {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_feerefund_reconcile_rpt"
                    , SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                     , SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID)
                     , SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID)
                     , SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID)
                     , SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID)
                     , SqlUtil.GetParameter("@FeerefundID", SqlDbType.Int, FeerefundID)
                     , SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID)
                     , SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID)
                     , SqlUtil.GetParameter("@FromRefunddate", SqlDbType.DateTime, FromRefunddate)
                     , SqlUtil.GetParameter("@ToRefunddate", SqlDbType.DateTime, ToRefunddate)
                     , SqlUtil.GetParameter("@Cleared", SqlDbType.Bit, ShowCleared)
                       , SqlUtil.GetParameter("@ShowallCleared", SqlDbType.Bit, ShowallCleared)
                     , SqlUtil.GetParameter("@ShowBounced", SqlDbType.Bit, ShowBounced)
                     , SqlUtil.GetParameter("@ShowallBounced", SqlDbType.Bit, ShowallBounced)
                     , SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry)
                     , SqlUtil.GetParameter("@Shoallcancelledentry", SqlDbType.Bit, Shoallcancelledentry)
                  ))
                    {
                    try
                        {
                        cnn.Open();
                        // This method uses the shared cmdTimeout member, not the fixed 1500
                        // seconds of the XML lookups.
                        cmd.CommandTimeout = cmdTimeout;
                        // The adapter uses the command and connection opened above. Fill leaves a
                        // connection that was already open still open, which is why finally closes
                        // it.
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // If the procedure returns more than one result set, the adapter names the
                        // extra tables tbl_feerefund1, tbl_feerefund2 and so on.
                        da.Fill(ds, "tbl_feerefund");
                        // Returning from inside try still runs the finally block first, so the
                        // connection is closed before the caller gets the DataSet.
                        return ds;
                        }
                    catch (SqlException sx)
                        {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sx.Message);
                        // A bare throw rethrows the exception with its original stack trace, so
                        // the caller sees the SQL error itself.
                        throw;
                        }
                    catch (Exception x)
                        {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, x.Message);
                        // Non-SQL exceptions are also logged and rethrown unchanged, unlike the
                        // XML methods, which swallow them.
                        throw;
                        }
                    finally
                        {
                        SqlUtil.CloseConnection(cnn);
                        }
                    }
                }
            return ds;
            }

        #endregion FeeRefund

        #region Receipt

        /// <summary>
        /// Same contract as the refund reconcile lookup: the procedure's XML, or a message XML for
        /// no record or an error, with the same 1500 second timeout and the same joining of the
        /// XML chunks.
        /// </summary>
        internal string GetFeeReceiptReconcile(int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, DateTime FromReceiptdate, DateTime ToReceiptdate, bool Cleared, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
            {

            // Every path below replaces this empty string before it is returned.
            string xmlData = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
                {
                // The parameters match the refund lookup, but with receipt ID and receipt date
                // names and a different procedure.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_feereceipt_reconcile_select"
                     , SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID)
                     , SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID)
                     , SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID)
                     , SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                     , SqlUtil.GetParameter("@FromReceiptdate", SqlDbType.DateTime, FromReceiptdate)
                     , SqlUtil.GetParameter("@ToReceiptdate", SqlDbType.DateTime, ToReceiptdate)
                     , SqlUtil.GetParameter("@Cleared", SqlDbType.Bit, Cleared)
                     , SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall)
                       , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                     , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                     , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                     , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                     , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                     , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                  ))
                    {
                    try
                        {
                        cnn.Open();
                        // The same long fixed timeout as the refund lookup, not cmdTimeout.
                        cmd.CommandTimeout = 1500;
                        // The shared helper joins FOR XML output that the server splits across
                        // rows, and gives null when there is no row.
                        Object RetVal = ReadJoinedFirstColumn(cmd);
                        if (RetVal != null)
                            {
                            xmlData = Convert.ToString(RetVal);
                            }
                        else
                            {
                            // As in the refund lookup, only a procedure that returned no row
                            // yields RecordNotFound.
                            xmlData = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                            }
                        }
                    catch (SqlException sx)
                        {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sx.Message);
                        // The SQL error number is turned into a message XML instead of being
                        // rethrown.
                        xmlData = SqlUtil.GetMessageXML(sx.Number);
                        }
                    catch (Exception x)
                        {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, x.Message);
                        // Other exceptions are reported only as UnExpectedError, and their detail
                        // goes to the log.
                        xmlData = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        }
                    finally
                        {
                        SqlUtil.CloseConnection(cnn);
                        }
                    }
                }
            return xmlData;
            }

        /// <summary>
        /// Checkbounce is a short here and is sent as TinyInt, while the receipt variant below
        /// takes a bool sent as Bit. The Remark is sent as VarChar of size 300. Success is assigned
        /// on every path, as an out parameter must be, and matches the message returned.
        /// </summary>
        internal string UpdateFeeRefund_clearancedate_checkbounce(int FeerefundID, DateTime Instrumentclearancedate, short Checkbounce, string Remark, out bool Success)
            {

            string xmlData = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
                {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_feerefund_clearancedate_checkbounce"
                     , SqlUtil.GetParameter("@FeerefundID", SqlDbType.Int, FeerefundID)
                     , SqlUtil.GetParameter("@Instrumentclearancedate", SqlDbType.DateTime, Instrumentclearancedate)
                     , SqlUtil.GetParameter("@Checkbounce", SqlDbType.TinyInt, Checkbounce)
                     , SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark)
                  ))
                    {
                    try
                        {
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar gives null only when the procedure returns no row. A row
                        // whose first column is NULL gives DBNull.Value, which is not null, so
                        // that case still counts as success below.
                        Object RetVal = cmd.ExecuteScalar();

                        if (RetVal != null)
                            {
                            // Success is judged only by whether a row came back. The returned
                            // value itself is never inspected.
                            xmlData = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            Success = true;
                            }
                        else
                            {
                            // NullReturned with Success false means the procedure ran without
                            // error but produced no row.
                            xmlData = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = false;
                            }
                        }
                    catch (SqlException sx)
                        {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sx.Message);
                        // A SQL error becomes message XML carrying its error number, and Success
                        // is set to false.
                        xmlData = SqlUtil.GetMessageXML(sx.Number);
                        Success = false;
                        }
                    catch (Exception x)
                        {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, x.Message);
                        // Any other failure gives UnExpectedError and Success false, so callers
                        // can rely on the flag without parsing the XML.
                        xmlData = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = false;
                        }
                    finally
                        {
                        SqlUtil.CloseConnection(cnn);
                        }
                    }
                }

            return xmlData;
            }

        /// <summary>
        /// Same flow as the refund update, except that the bounce flag is a bool sent as Bit and a
        /// different procedure is run.
        /// </summary>
        internal string UpdateFeeReceipt_clearancedate_checkbounce(int FeereceiptID, DateTime Instrumentclearancedate, bool Checkbounce, string Remark, out bool Success)
            {

            string xmlData = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
                {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_feereceipt_clearancedate_checkbounce"
                     , SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID)
                     , SqlUtil.GetParameter("@Instrumentclearancedate", SqlDbType.DateTime, Instrumentclearancedate)
                     , SqlUtil.GetParameter("@Checkbounce", SqlDbType.Bit, Checkbounce)
                     , SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark)
                  ))
                    {
                    try
                        {
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // As with the refund update, any returned row, even one holding NULL,
                        // counts as success.
                        Object RetVal = cmd.ExecuteScalar();
                        if (RetVal != null)
                            {
                            xmlData = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            Success = true;
                            }
                        else
                            {
                            xmlData = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // No row means the procedure returned nothing, reported as
                            // NullReturned with Success false.
                            Success = false;
                            }
                        }
                    catch (SqlException sx)
                        {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sx.Message);
                        // The SQL error number is mapped to message XML, and Success is set to
                        // false.
                        xmlData = SqlUtil.GetMessageXML(sx.Number);
                        Success = false;
                        }
                    catch (Exception x)
                        {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, x.Message);
                        // Other exceptions give UnExpectedError and Success false.
                        xmlData = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = false;
                        }
                    finally
                        {
                        SqlUtil.CloseConnection(cnn);
                        }
                    }
                }

            return xmlData;
            }
        /// <summary>
        /// Returns true for "in use" whenever the answer is unknown: no row, a SQL error or any
        /// other exception. Only an explicit false-like value from the procedure returns false.
        /// </summary>
        internal bool FeeReceiptInUse(int FeereceiptID, int SchoolyearID)
            {
            bool IsInUse;
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
                {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_feereceipt_inuse"
                    , SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID)
                     , SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                  ))
                    {
                    try
                        {
                        cnn.Open();
                        // This check uses the shared cmdTimeout.
                        cmd.CommandTimeout = cmdTimeout;
                        Object RetVal = cmd.ExecuteScalar();
                        if (RetVal != null)
                            {
                            // Numeric values convert as non-zero to true, so 0 gives false and 2
                            // gives true. Strings must be "True" or "False". A value of "1" or
                            // DBNull throws, lands in the general catch, and yields true.
                            IsInUse = Convert.ToBoolean(RetVal);
                            }
                        else
                            {
                            // No row is treated as in use rather than free.
                            IsInUse = true;
                            }
                        }
                    catch (SqlException sx)
                        {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sx.Message);
                        // A database error also reports the receipt as in use.
                        IsInUse = true;
                        }
                    catch (Exception x)
                        {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, x.Message);
                        // Conversion failures from Convert.ToBoolean end up here as well, so they
                        // too report in use.
                        IsInUse = true;
                        }
                    finally
                        {
                        SqlUtil.CloseConnection(cnn);
                        }
                    }
                }
            return IsInUse;
            }
        /// <summary>
        /// Sets the posted flag for one receipt. Unlike the clearance updates, no message XML is
        /// produced, and the outcome is only the out flag.
        /// </summary>
        internal void FeeReceiptPostedtoTally(int FeereceiptID, bool Postedtotally,out bool Success )
            {
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
                {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_feereceipt_postedtotally"
                    , SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID)
                     , SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally)
                  ))
                    {
                    try
                        {
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Success depends only on whether any row came back. The scalar's value is
                        // not examined, so a NULL first column still counts as success.
                        Object RetVal = cmd.ExecuteScalar();
                        if (RetVal != null)
                            {
                           Success = true;
                            }
                        else
                            {
                            Success = false ;
                            }
                        }
                    catch (SqlException sx)
                        {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sx.Message);
                        // SQL errors are logged and swallowed here, leaving only Success false for
                        // the caller.
                        Success = false;
                        }
                    catch (Exception x)
                        {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, x.Message);
                        // Any other exception is likewise logged and reported only as Success
                        // false.
                        Success = false;
                        }
                    finally
                        {
                        // The connection is closed on every path before the out flag reaches the
                        // caller.
                        SqlUtil.CloseConnection(cnn);
                        }
                    }
                }
            }
        #endregion Receipt
        }
    }
