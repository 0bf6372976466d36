/*
 * Lets the School API's data layer render a report to a PDF file and call SQL Server stored
 * procedures that read lookup lists and read or write auto-number settings. Each database method
 * follows the same path: build a stored-procedure command with typed parameters through SqlUtil,
 * open the connection inside a try block, take the single value that ExecuteScalar returns, and
 * close the connection in a finally block. Most read methods return that value as a string or
 * null. The write methods and the admission status list wrap their outcome in a message from
 * SqlUtil.GetMessageXML. Database failures inside the try blocks are logged through Log.WriteError
 * and turned into a return value instead of being rethrown, so callers must inspect what comes
 * back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

using School.API.Framework;
using School.API.RSWebReference;
using System.IO;

namespace School.API.DataAccess
{
    partial class SchoolDalc : BaseDalc
    {
        #region "GetAllExecutionInfo "

        /// <summary>
        /// Renders a report through the SSRS ReportExecution2005 web service and writes it as
        /// School.pdf into the folder named by the RenderTestPath app setting. It returns
        /// "Success", or the message of whatever exception occurred while loading, rendering or
        /// writing. Callers get text in both cases and must compare the string to tell them apart.
        /// </summary>
        internal string RenderTest()
        {
            ReportExecutionService rs = new ReportExecutionService();
            // DefaultCredentials sends the Windows identity the process or thread runs under, so
            // the report server sees that account and not any API user.
            rs.Credentials = System.Net.CredentialCache.DefaultCredentials;
            // The service endpoint is fixed in code here, while the output folder comes from
            // configuration.
            rs.Url = "http://localhost/reportserver/ReportExecution2005.asmx";

            byte[] result = null;
            // This line runs before the try block. If RenderTestPath is missing, the setting is
            // null and Path.Combine throws ArgumentNullException straight to the caller instead of
            // returning its message.
            string filename = Path.Combine(System.Configuration.ConfigurationManager.AppSettings["RenderTestPath"], "School.pdf");
            string reportpath = @"/NortaTro/Schools";
            string format = "PDF";
            // A null history ID asks the server to run the report live instead of rendering a
            // stored history snapshot.
            string historyID = null;
            // A null device info string leaves the PDF renderer on its default settings.
            string devInfo = null;
            // Render fills these out values, but the output file name and its .pdf extension are
            // fixed regardless of what the server reports.
            string encoding;
            string mimeType;
            string extension;
            Warning[] warnings = null;
            string[] streamIDs = null;

            ExecutionInfo info = new ExecutionInfo();
            ExecutionHeader header = new ExecutionHeader();
            // The header must be attached before LoadReport. The proxy stores the new execution's
            // ID in it and sends it back with Render, so the server knows which loaded report to
            // render.
            rs.ExecutionHeaderValue = header;
           

            try
            {              
                // LoadReport creates a server-side execution for the report path, and the returned
                // ExecutionInfo replaces the empty one created above. Render works on that
                // execution, so these two calls must stay in this order.
                info = rs.LoadReport(reportpath, historyID);
                string execId = rs.ExecutionHeaderValue.ExecutionID;
                // Render returns the whole PDF as one byte array; warnings and streamIDs are
                // filled as out values that this method does not inspect.
                result = rs.Render(format, devInfo, out extension, out mimeType, out encoding, out warnings, out streamIDs);

                // File.Create truncates an existing file, so nothing of an older file remains
                // past result.Length.
                using (FileStream stream = File.Create(filename))
                {
                    // The whole array is written in one call, so the file size equals
                    // result.Length.
                    stream.Write(result, 0, result.Length);
                }
                return "Success";
            }
            catch (System.Exception ex)
            {
                // Any failure ends up here, whether a service fault, a network error or a file
                // error such as a missing folder. It is reported only as its message text, and
                // nothing is logged.
                return ex.Message;

            }
        }
        #endregion

        #region "GetList" 

        /// <summary>
        /// Runs usp_sch_auto_receipttype_select and returns the first column of its first row as a
        /// string. It returns null when the procedure gives no row or any exception occurs. The ID
        /// travels as TinyInt, so it must lie between 0 and 255 to fit that type.
        /// </summary>
        internal string GetReceipttype(int ReceipttypeID, string Receipttype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strResult = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_auto_receipttype_select",
                                                        SqlUtil.GetParameter("@ReceipttypeID", SqlDbType.TinyInt, (object)ReceipttypeID),
                    SqlUtil.GetParameter("@Receipttype", SqlDbType.VarChar, 50, (object)Receipttype),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, (object)UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, (object)Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, (object)Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, (object)Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, (object)Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, (object)Search5)))
                {
                    try
                    {
                        // Opening inside the try means a connection failure is logged and turned
                        // into null like any query error.
                        conn.Open();

                        // SqlCommand.CommandTimeout counts seconds and applies to the
                        // ExecuteScalar call below.
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar yields only the first column of the first row and ignores
                        // the rest. It returns null for an empty result set, but DBNull.Value when
                        // that first cell is SQL NULL, and DBNull.Value passes the check below.
                        object result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            // Convert.ToString turns DBNull.Value into an empty string, so callers
                            // can receive an empty string as distinct from null.
                            strResult = Convert.ToString(result);
                        }

                        else
                            strResult = null;

                    }
                    catch (Exception ex)
                    {
                        // The log line carries a sortable timestamp from the s format, the class
                        // and method names taken by reflection, and the exception message; only
                        // ex.Message is written, not the stack trace.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Null is also the value for an empty result, so callers cannot tell a
                        // missing row from a database error by the return value alone.
                        strResult = null;
                    }
                    finally
                    {
                        // CloseConnection runs on success and failure alike, and the enclosing
                        // using block disposes the connection afterwards as well.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strResult;
        }


        /// <summary>
        /// Same flow as GetReceipttype, against usp_sch_auto_refundtype_select. The refund type ID
        /// is sent as TinyInt and the name as VarChar(50). Returns the scalar as text, or null when
        /// there is no row or any exception occurs.
        /// </summary>
        internal string GetRefundtype(int RefundTypeID, string RefundType, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strResult = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_auto_refundtype_select",
                                                        SqlUtil.GetParameter("@RefundTypeID", SqlDbType.TinyInt, (object)RefundTypeID),
                    SqlUtil.GetParameter("@RefundType", SqlDbType.VarChar, 50, (object)RefundType),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, (object)UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, (object)Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, (object)Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, (object)Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, (object)Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, (object)Search5)))
                {
                    try
                    {
                        conn.Open();

                        cmd.CommandTimeout = cmdTimeout;
                        // As in GetReceipttype, an empty result gives null and a NULL first cell
                        // gives an empty string.
                        object result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            strResult = Convert.ToString(result);
                        }

                        else
                            strResult = null;

                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Errors and empty results both yield null here; only the log entry tells
                        // them apart.
                        strResult = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strResult;
        }

        /// <summary>
        /// Calls usp_sch_auto_refundrequeststatus_select with an extra Tagfield1 filter sent as
        /// VarChar(50). Apart from that parameter, the flow and the null-on-failure result match
        /// GetReceipttype.
        /// </summary>
        internal string GetRefundrequeststatus(int RefundRequeststatusID, string RefundRequeststatus,string Tagfield1, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strResult = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_auto_refundrequeststatus_select",
                                                        SqlUtil.GetParameter("@RefundRequeststatusID", SqlDbType.TinyInt, (object)RefundRequeststatusID),
                    SqlUtil.GetParameter("@RefundRequeststatus", SqlDbType.VarChar, 50, (object)RefundRequeststatus),
                    SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 50, (object)Tagfield1),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, (object)UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, (object)Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, (object)Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, (object)Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, (object)Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, (object)Search5)))
                {
                    try
                    {
                        conn.Open();

                        cmd.CommandTimeout = cmdTimeout;
                        object result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            strResult = Convert.ToString(result);
                        }

                        else
                            strResult = null;

                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        // A caught exception leaves nothing but the log entry, and the caller sees
                        // only null.
                        strResult = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strResult;
        }
        /// <summary>
        /// Runs usp_sch_account_select. Unlike the lookup methods above, AccountID is sent as Int,
        /// so any int value fits. The two flags go as Bit, so true sends 1 and false sends 0. The
        /// result is the scalar as text, or null when there is no row or a failure occurs.
        /// </summary>
        internal string GetAccount(int AccountID, string Account, bool Showdebitaccount, bool Showcreditaccount, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strResult = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_account_select",
                                                        SqlUtil.GetParameter("@AccountID", SqlDbType.Int, (object)AccountID),
                    SqlUtil.GetParameter("@Account", SqlDbType.VarChar, 100, (object)Account),
                    SqlUtil.GetParameter("@Showdebitaccount", SqlDbType.Bit, (object)Showdebitaccount),
                    SqlUtil.GetParameter("@Showcreditaccount", SqlDbType.Bit, (object)Showcreditaccount),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, (object)UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, (object)Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, (object)Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, (object)Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, (object)Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, (object)Search5)))
                {
                    try
                    {
                        conn.Open();

                        cmd.CommandTimeout = cmdTimeout;
                        object result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            strResult = Convert.ToString(result);
                        }

                        else
                            strResult = null;

                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any failure, including a connection that cannot open, gives null here.
                        strResult = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strResult;
        }     

        /// <summary>
        /// Reads the auto-number data for one school year through usp_sch_autonumber_select, with
        /// the year ID as the only parameter. It follows the same string-or-null contract as the
        /// list readers.
        /// </summary>
        internal string GetAutonumber(int SchoolyearID)
        {
            string strResult = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_autonumber_select",
                                                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, (object)SchoolyearID)))
                {
                    try
                    {
                        conn.Open();

                        cmd.CommandTimeout = cmdTimeout;
                        // Only the first cell is returned, even if the procedure yields several
                        // rows for the year.
                        object result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            strResult = Convert.ToString(result);
                        }

                        else
                            strResult = null;

                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        strResult = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strResult;
        }

        /// <summary>
        /// Inserts an auto-number setting through usp_sch_autonumber_insert and reports the outcome
        /// as a message string from SqlUtil.GetMessageXML, not as raw data. A non-null scalar is
        /// passed as a long to the InsertSuccessful message, and a null scalar gives NullReturned.
        /// A SqlException passes its server error number, and any other exception gives
        /// UnExpectedError.
        /// </summary>
        internal string InsertAutonumber(int SchoolyearID, string Autonumberttype, string Prefix, int LastID, bool Continuepreviousyear, int PreviousschoolyearID, int CreatedBy)
        {
            string strResult = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_autonumber_insert",
                                                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, (object)SchoolyearID),
                        SqlUtil.GetParameter("@Autonumberttype", SqlDbType.VarChar, 20, (object)Autonumberttype),
                        SqlUtil.GetParameter("@Prefix", SqlDbType.VarChar, 10, (object)Prefix),
                        SqlUtil.GetParameter("@LastID", SqlDbType.Int, (object)LastID),
                        SqlUtil.GetParameter("@Continuepreviousyear", SqlDbType.Bit, (object)Continuepreviousyear),
                        SqlUtil.GetParameter("@PreviousschoolyearID", SqlDbType.Int, (object)PreviousschoolyearID),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, (object)CreatedBy)))
                    {
                    try
                    {
                        conn.Open();
                        // If the first cell is SQL NULL, ExecuteScalar returns DBNull.Value, which
                        // passes the null check below. Convert.ToInt64 then throws
                        // InvalidCastException, which lands in the general catch and yields
                        // UnExpectedError, not NullReturned.
                        object result = cmd.ExecuteScalar();

                        if (result != null)
                        {
                            // The returned ID is converted through Int64, so any integer ID the
                            // procedure returns is reported as it is.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(result));
                        }
                        else
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);

                    }
                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, se.Message);

                        // SqlException.Number is the SQL Server error number, for example 2627 for
                        // a unique key violation or the number raised by the procedure itself. The
                        // message chosen therefore depends on what the server raised.
                        strResult = SqlUtil.GetMessageXML(se.Number);

                    }
                    catch (Exception ex)
                    {
                        // C# requires the more specific SqlException clause to come before this
                        // general one; in the other order the code would not compile.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);

                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed whichever of the three outcomes occurred.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strResult;
        }
        /// <summary>
        /// Updates the setting identified by AutonumberID through usp_sch_autonumber_update. It
        /// returns a message string and passes the procedure's scalar out through intAutonumberID.
        /// The out parameter is set on every path, as C# requires: the returned value on success,
        /// and -1 when the scalar is null or any exception occurs.
        /// </summary>
        internal string UpdateAutonumber(int AutonumberID, string Prefix, int LastID, bool Continuepreviousyear, int PreviousschoolyearID, int CreatedBy, out int intAutonumberID)
        {
            string strResult = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_autonumber_update",
                                                        SqlUtil.GetParameter("@AutonumberID", SqlDbType.Int, (object)AutonumberID),
                        SqlUtil.GetParameter("@Prefix", SqlDbType.VarChar, 10, (object)Prefix),
                        SqlUtil.GetParameter("@LastID", SqlDbType.Int, (object)LastID),
                        SqlUtil.GetParameter("@Continuepreviousyear", SqlDbType.Bit, (object)Continuepreviousyear),
                        SqlUtil.GetParameter("@PreviousschoolyearID", SqlDbType.Int, (object)PreviousschoolyearID),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, (object)CreatedBy)))
                    {
                    try
                    {
                        conn.Open();

                        cmd.CommandTimeout = cmdTimeout;
                        object result = cmd.ExecuteScalar();

                        if (result != null)
                        {
                            // Convert.ToInt32 throws on DBNull.Value, and throws OverflowException
                            // for a value outside the Int32 range, such as a bigint of 3000000000.
                            // Either case lands in the general catch, which sets -1 and
                            // UnExpectedError.
                            intAutonumberID = Convert.ToInt32(result);
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);

                        }
                        else
                        {
                            intAutonumberID = -1;
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, se.Message);
                        // -1 is set in each catch because an exception can arrive before the
                        // success branch assigns the out parameter.
                        intAutonumberID = -1;
                        strResult = SqlUtil.GetMessageXML(se.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        intAutonumberID = -1;
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strResult;
        }

        /// <summary>
        /// Reads from usp_sch_auto_instrumenttype_select. The ID parameter is a byte, so every
        /// value it can hold fits the TinyInt parameter. There is no name filter, only UserType and
        /// the five search strings. Returns the scalar text, or null when there is no row or a
        /// failure occurs.
        /// </summary>
        internal string GetInstrumentType(byte InstrumenttypeID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strResult = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_auto_instrumenttype_select",
                                                        SqlUtil.GetParameter("@InstrumenttypeID", SqlDbType.TinyInt, (object)InstrumenttypeID),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, (object)UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, (object)Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, (object)Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, (object)Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, (object)Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, (object)Search5)))
                {
                    try
                    {
                        conn.Open();

                        cmd.CommandTimeout = cmdTimeout;
                        object result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            strResult = Convert.ToString(result);
                        }

                        else
                            strResult = null;

                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        // As in the other list readers, a failure and an empty result both come
                        // back as null.
                        strResult = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strResult;
        }

        /// <summary>
        /// Runs usp_sch_auto_admissionstatus_select and, unlike the other list readers, returns a
        /// GetMessageXML message where they return null. No row gives RecordNotFound, a
        /// SqlException gives the message for its error number, and any other exception gives
        /// UnExpectedError. Callers therefore receive either the scalar text or a message and must
        /// tell the two apart by content.
        /// </summary>
        internal string GetAdmissionstatusList(byte AdmissionstatusID, string Admissionstatus, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strResult = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_auto_admissionstatus_select",
                        SqlUtil.GetParameter("@AdmissionstatusID", SqlDbType.TinyInt, (object)AdmissionstatusID),
                        SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 50, (object)Admissionstatus),
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, (object)UserType),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, (object)Search1),
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, (object)Search2),
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, (object)Search3),
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, (object)Search4),
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, (object)Search5)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object result = cmd.ExecuteScalar();
                        // A DBNull first cell is not null, so it takes this branch and becomes an
                        // empty string, not RecordNotFound.
                        if (result != null)
                        {
                            strResult = Convert.ToString(result);
                        }

                        else
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);

                    }
                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, se.Message);

                        // The server error number selects the message, as in InsertAutonumber.
                        strResult = SqlUtil.GetMessageXML(se.Number);

                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);

                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The finally block closes the connection even after the message for a
                        // failure has been built.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strResult;
        }
        #endregion

    }
}
