/*
 * Wraps payroll stored procedures and a report-rendering check. Each Get method binds its
 * arguments to typed SQL parameters, runs a select procedure with ExecuteScalar, and returns the
 * first cell of the first row as text. It returns null when no row comes back or when an error
 * occurs, and errors are logged. Each InsertUpdate method runs an insert procedure whose scalar
 * result is read as a row id. It returns a message built by SqlUtil.GetMessageXML, and failures
 * are turned into messages instead of being thrown. Every database method opens and closes its own
 * connection, so no connection or command is shared between calls. RenderTest loads a report from
 * a report execution web service, renders it as PDF and writes it to disk.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    /// <summary>
    /// This data access class provides methods to read and write payroll data.
    /// </summary>

    internal partial class PayrollDalc : BaseDalc
    {
        #region ReportTest
        /// <summary>
        /// Renders one fixed report as PDF and writes it to School.pdf in the folder named by the
        /// RenderTestPath app setting. It returns the literal "Success" when the file is written,
        /// and otherwise the exception's message text. A caller can only tell the outcomes apart by
        /// comparing the result with "Success".
        /// </summary>
        internal string RenderTest()
        {
            // A new service proxy is built on every call, so no proxy state carries over between
            // runs.
            School.API.RSWebReference.ReportExecutionService rs = new School.API.RSWebReference.ReportExecutionService();
            // DefaultCredentials sends the Windows identity the process runs under, so the report
            // server authorizes that account.
            rs.Credentials = System.Net.CredentialCache.DefaultCredentials;
            rs.Url = "http://localhost/reportserver/ReportExecution2005.asmx";

            Byte[] results;
            // Path.Combine runs before the try block. If the RenderTestPath setting is missing,
            // the null first argument throws ArgumentNullException to the caller instead of being
            // returned as a message.
            string lfilepath = System.IO.Path.Combine(System.Configuration.ConfigurationManager.AppSettings["RenderTestPath"], "School.pdf");
            // Catalog path of the report on the server; if LoadReport cannot resolve it, the
            // exception is caught below and its message is returned.
            string reportPath = "/NortaTro/Schools";
            
            // Prepare Render arguments
            string format = "PDF";
            // A null history ID asks the server for a live execution of the report rather than a
            // stored snapshot.
            string historyID = null;
            // Null device info leaves the PDF renderer on its default settings.
            string deviceInfo = null;
            // Render fills these out parameters with the extension, encoding and MIME type of the
            // rendered output.
            string extension;
            string encoding;
            string mimeType;
            // Render also fills the warnings and stream IDs; they start as null only to satisfy
            // definite assignment.
            School.API.RSWebReference.Warning[] warnings = null;
            string[] streamIDs = null;

            School.API.RSWebReference.ExecutionInfo ei = new School.API.RSWebReference.ExecutionInfo();
            School.API.RSWebReference.ExecutionHeader eh = new School.API.RSWebReference.ExecutionHeader();

            // The header must be attached before LoadReport, because LoadReport writes the new
            // execution's ID into it. Render then sends that same header back, which tells the
            // server to render the report that was just loaded.
            rs.ExecutionHeaderValue = eh;

            // Send SOAP: LoadReport

            try
            {
                // LoadReport opens a server-side execution for the report path and returns its
                // metadata.
                ei = rs.LoadReport(reportPath, historyID);

                // After LoadReport the header holds the execution ID that links this load to the
                // following Render call.
                string exsId = rs.ExecutionHeaderValue.ExecutionID;

                // Render the load report to a PDF .

                results = rs.Render(format, deviceInfo, out extension, out encoding, out mimeType, out warnings, out streamIDs);

                // Write the PDF file.
                using (System.IO.FileStream stream = System.IO.File.Create(lfilepath))
                {
                    // File.Create replaces any existing School.pdf, so each successful run
                    // overwrites the previous output. The using block closes the stream even if
                    // Write throws.
                    stream.Write(results, 0, results.Length);
                }
                return "Success";
            }
            catch (Exception ex)
            {
                
                // Failures from loading, rendering or writing the file all end here, and only the
                // message text survives; the exception type and stack trace are dropped.
                return (ex.Message);
            }
        }
        #endregion

        #region Payroll Head Category

        /// <summary>
        /// This method obtains information for PrlHeadCategory from PrlHeadCategory.
        /// </summary>
        /// <param name="HeadCategoryID">HeadCategoryID.</param>
        /// <param name="HeadCategory">HeadCategory.</param>
        /// <param name="Description">Description.</param>
        /// <param name="IsActive">IsActive.</param>
        /// <param name="ShowAllActive">ShowAllActive.</param>
        /// <param name="Tagfield1">DerivedSalary1.</param>
        /// <param name="Tagfield2">DerivedSalary2.</param>
        /// <param name="Tagfield3">DerivedSalary3.</param>
        /// <param name="Tagfield4">DerivedSalary4.</param>
        /// <param name="Tagfield5">DerivedSalary5.</param>
        /// <param name="Tagfield6">Employee.</param>
        /// <param name="Tagfield7">Employer.</param>
        /// <param name="FromSequenceNo">SequenceNo.</param>
        /// <param name="ToSequenceNo">SequenceNo.</param>
        /// <param name="UserType">logged or not index.</param>
        /// <param name="Search1">Search string.</param>
        /// <param name="Search2">Search string.</param>
        /// <param name="Search3">Search string.</param>
        /// <param name="Search4">Search string.</param>
        /// <param name="Search5">Search string.</param>
        /// <returns>The result set as an XML document.</returns>
        internal string GetPayrollheadcategory(int HeadCategoryID,string HeadCategory,bool IsActive, bool ShowAllActive, string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, int FromSequenceNo, int ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Runs usp_sch_prl_headcategory_select and returns its first cell as a string. The
            // active flags, sequence range and search strings are passed through unchanged; this
            // method does no filtering itself. The initial empty string is overwritten on every
            // path, so the method returns either the cell text or null.
            string result = "";

            // The using statements dispose the command and connection on the way out, after the
            // finally block has already closed the connection.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_prl_headcategory_select",
                SqlUtil.GetParameter("@HeadCategoryID", SqlDbType.Int, HeadCategoryID),
                SqlUtil.GetParameter("@HeadCategory", SqlDbType.VarChar, 100, HeadCategory),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive),
                SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description),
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
                    // The connection is opened inside the try, so a failed open is logged and
                    // yields null like any other error.
                    conn.Open();
                    // The timeout, in seconds, is set before execution so that it applies to this
                    // procedure call.
                    cmd.CommandTimeout = cmdTimeout;

                    // Execute the command
                    object retVal = cmd.ExecuteScalar();

                    // ExecuteScalar gives null when the procedure returns no rows. A NULL cell
                    // comes back as DBNull instead, which passes this check.
                    if (retVal != null)
                    {
                        // Convert.ToString turns DBNull into an empty string and any other value
                        // into its text form; for example, an int 5 becomes "5". Callers therefore
                        // get "" for a NULL cell but null for no row.
                        result = Convert.ToString(retVal);
                    }
                    else
                    {
                        result = null;
                    }
                }
                catch (Exception ex)
                {
                    // {0:s} prints the timestamp in the sortable yyyy-MM-ddTHH:mm:ss form. {1} and
                    // {2} receive the class and method names through reflection, giving a line
                    // like "  <time>, [PayrollDalc:GetPayrollheadcategory], exception occurred,
                    // error message: ...".
                    const string MESSAGE_PATTERN = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                    Log.WriteError(MESSAGE_PATTERN, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                    // Errors collapse into the same null as an empty result, so the return value
                    // alone cannot tell "no data" from "failed"; the log entry is the only trace.
                    result = null;
                }
                finally
                {
                    // Closing in finally returns the connection even when ExecuteScalar throws.
                    // The Dispose from the using statement then finds it already closed.
                    SqlUtil.CloseConnection(conn);
                }
            }


            // Return the result
            return result;
        }

        /// <summary>
        /// This method inserts or updates information for PrlHeadCategory into PrlHeadCategory.
        /// </summary>
        /// <param name="HeadCategoryID">HeadCategoryID.</param>
        /// <param name="HeadCategory">HeadCategory.</param>
        /// <param name="Description">Description.</param>
        /// <param name="IsActive">IsActive.</param>
        /// <param name="Tagfield1">DerivedSalary1.</param>
        /// <param name="Tagfield2">DerivedSalary2.</param>
        /// <param name="Tagfield3">DerivedSalary3.</param>
        /// <param name="Tagfield4">DerivedSalary4.</param>
        /// <param name="Tagfield5">DerivedSalary5.</param>
        /// <param name="Tagfield6">Employee.</param>
        /// <param name="Tagfield7">Employer.</param>
        /// <param name="SequenceNo">SequenceNo.</param>
        /// <param name="CreatedBy">CreatedBy.</param>
        /// <returns>The result message as an XML document.</returns>
        internal string InsertUpdatePayrollheadcategory(int HeadCategoryID, string HeadCategory, bool IsActive, string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, int SequenceNo, int CreatedBy)
        {
            // Runs usp_sch_prl_headcategory_insert and returns a message rather than the id. The
            // scalar the procedure returns is read as the row id and compared with HeadCategoryID.
            // For example, passing 0 and getting 15 back yields InsertSuccessful with 15, while
            // passing 15 and getting 15 yields UpdateSuccessful with 15.
            int result;
            // Every path, including both catch blocks, assigns message, so the final return always
            // has a value.
            string message;

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_prl_headcategory_insert",
                SqlUtil.GetParameter("@HeadCategoryID", SqlDbType.Int, HeadCategoryID),
                SqlUtil.GetParameter("@HeadCategory", SqlDbType.VarChar, 100, HeadCategory),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2),
                SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3),
                SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4),
                SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5),
                SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6),
                SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 200, Tagfield7),
                SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                ))
            {
                try
                {
                    // Only the select methods assign cmdTimeout, so this command runs with the
                    // timeout it was created with.
                    conn.Open();

                // Execute the command
                object retVal = cmd.ExecuteScalar();
                
                // A null means the procedure returned no row; that case is reported as
                // NullReturned with no id.
                if(retVal != null)
                {
                    // Convert.ToInt32 throws on DBNull or non-numeric text. That exception lands
                    // in the general catch and produces UnExpectedError rather than NullReturned.
                    result = Convert.ToInt32(retVal);
                    // Equality of the passed id and the returned id is the only thing that
                    // separates an update report from an insert report.
                    if(HeadCategoryID == result)
                    {
                        message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, result);
                    }
                    else
                    {
                        message = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, result);
                    }
                }
                else
                {
                    result = -1;
                    // NullReturned is built without an id, since there is none to report.
                    message = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                }
            }
            catch (SqlException ex)
            {
                // Same log format as the select methods, with the method name taken by reflection
                // so each entry names this method.
                const string MESSAGE_PATTERN = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                Log.WriteError(MESSAGE_PATTERN, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                    // The SQL Server error number is handed to GetMessageXML, so the message is
                    // chosen from the server's error rather than a fixed kind.
                    message = SqlUtil.GetMessageXML(ex.Number);
                result = -1;
            }
            catch (Exception ex)
            {
                // This catch follows the SqlException catch, so it only receives non-SQL errors
                // such as conversion failures.
                const string MESSAGE_PATTERN = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                Log.WriteError(MESSAGE_PATTERN, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                // Any non-SQL failure maps to the generic UnExpectedError message; the exception
                // text appears only in the log.
                message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                result = -1;
            }
            finally
            {
                // The connection is closed whether the call succeeded, failed in SQL, or failed
                // elsewhere.
                SqlUtil.CloseConnection(conn);
            }
            }


            // Return the result
            return message;
        }
        #endregion

        #region Payroll Head

        /// <summary>
        /// This method obtains information for PrlHead from PrlHead.
        /// </summary>
        /// <param name="HeadID">HeadID.</param>
        /// <param name="Headname">Headname.</param>
        /// <param name="HeadCategoryID">HeadCategoryID.</param>
        /// <param name="HeadCategory">HeadCategory.</param>
        /// <param name="Fix">Fix.</param>
        /// <param name="ShowAllFix">ShowAllFix.</param>
        /// <param name="IsActive">IsActive.</param>
        /// <param name="ShowAllActive">ShowAllActive.</param>
        /// <param name="Place">Place.</param>
        /// <param name="Description">Description.</param>
        /// <param name="Tagfield1">Tagfield1.</param>
        /// <param name="Tagfield2">Tagfield2.</param>
        /// <param name="Tagfield3">Tagfield3.</param>
        /// <param name="Tagfield4">Tagfield4.</param>
        /// <param name="Tagfield5">Tagfield5.</param>
        /// <param name="Tagfield6">Tagfield6.</param>
        /// <param name="Tagfield7">Tagfield7.</param>
        /// <param name="FromSequenceNo">SequenceNo.</param>
        /// <param name="ToSequenceNo">SequenceNo.</param>
        /// <param name="UserType">logged or not index.</param>
        /// <param name="Search1">Search string.</param>
        /// <param name="Search2">Search string.</param>
        /// <param name="Search3">Search string.</param>
        /// <param name="Search4">Search string.</param>
        /// <param name="Search5">Search string.</param>
        /// <returns>The result set as an XML document.</returns>
        internal string GetPayrollhead(int HeadID, string Headname, int HeadCategoryID, string HeadCategory, bool Fix, bool ShowAllFix, bool IsActive, bool ShowAllActive, string Place, string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, int FromSequenceNo, int ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Runs usp_sch_prl_head_select in the same way as GetPayrollheadcategory, adding the
            // Fix and ShowAllFix flags and Place to the parameters. It returns the first cell as
            // text, "" for a NULL cell, and null for no row or on a logged error.
            string result = "";

            // Each parameter carries an explicit SQL type and, for strings, a declared VarChar
            // size. HeadCategoryID and HeadCategory are both sent, and this method does not
            // reconcile them.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_prl_head_select",
                SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID),
                SqlUtil.GetParameter("@Headname", SqlDbType.VarChar, 100, Headname),
                SqlUtil.GetParameter("@HeadCategoryID", SqlDbType.Int, HeadCategoryID),
                SqlUtil.GetParameter("@HeadCategory", SqlDbType.VarChar, 100, HeadCategory),
                SqlUtil.GetParameter("@Fix", SqlDbType.Bit, Fix),
                SqlUtil.GetParameter("@ShowAllFix", SqlDbType.Bit, ShowAllFix),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive),
                SqlUtil.GetParameter("@Place", SqlDbType.VarChar, 200, Place),
                SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description),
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
                    // Opening inside the try keeps connection failures on the logged-null path.
                    conn.Open();
                    // The cmdTimeout value is applied before ExecuteScalar so that long-running
                    // selects use it instead of the command's initial timeout.
                    cmd.CommandTimeout = cmdTimeout;

                    // Execute the command
                    object retVal = cmd.ExecuteScalar();

                    // A non-null value includes DBNull, which converts to an empty string on the
                    // next line.
                    if (retVal != null)
                    {
                        result = Convert.ToString(retVal);
                    }
                    else
                    {
                        result = null;
                    }
                }
                catch (Exception ex)
                {
                    const string MESSAGE_PATTERN = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                    Log.WriteError(MESSAGE_PATTERN, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                    // The caller sees null here exactly as when the procedure returns no rows.
                    result = null;
                }
                finally
                {
                    // The close in finally runs before the using blocks dispose the command and
                    // connection.
                    SqlUtil.CloseConnection(conn);
                }
            }


            // Return the result
            return result;
        }

        /// <summary>
        /// This method inserts or updates information for PrlHead into PrlHead.
        /// </summary>
        /// <param name="HeadID">HeadID.</param>
        /// <param name="Headname">Headname.</param>
        /// <param name="HeadCategoryID">HeadCategoryID.</param>
        /// <param name="Fix">Fix.</param>
        /// <param name="IsActive">IsActive.</param>
        /// <param name="Place">Place.</param>
        /// <param name="Description">Description.</param>
        /// <param name="Tagfield1">Tagfield1.</param>
        /// <param name="Tagfield2">Tagfield2.</param>
        /// <param name="Tagfield3">Tagfield3.</param>
        /// <param name="Tagfield4">Tagfield4.</param>
        /// <param name="Tagfield5">Tagfield5.</param>
        /// <param name="Tagfield6">Tagfield6.</param>
        /// <param name="Tagfield7">Tagfield7.</param>
        /// <param name="SequenceNo">SequenceNo.</param>
        /// <param name="CreatedBy">CreatedBy.</param>
        /// <returns>The result message as an XML document.</returns>
        internal string InsertUpdatePayrollhead(int HeadID, string Headname, int HeadCategoryID, bool Fix, bool IsActive, string Place, string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, int SequenceNo, int CreatedBy)
        {
            // Runs usp_sch_prl_head_insert and reports insert or update by comparing the returned
            // id with HeadID. Passing 0 and getting 8 back reports InsertSuccessful with 8, and
            // passing 8 and getting 8 reports UpdateSuccessful. It returns the message XML, never
            // the id itself.
            int result;
            string message;

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_prl_head_insert",
                SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID),
                SqlUtil.GetParameter("@Headname", SqlDbType.VarChar, 200, Headname),
                SqlUtil.GetParameter("@HeadCategoryID", SqlDbType.Int, HeadCategoryID),
                SqlUtil.GetParameter("@Fix", SqlDbType.Bit, Fix),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@Place", SqlDbType.VarChar, 200, Place),
                SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2),
                SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3),
                SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4),
                SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5),
                SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6),
                SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 200, Tagfield7),
                SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                ))
            {
                try
                {
                    // No CommandTimeout is assigned here, unlike in GetPayrollhead.
                    conn.Open();

                // Execute the command
                object retVal = cmd.ExecuteScalar();
                
                // No row from the procedure leads to the NullReturned message and an id of -1.
                if(retVal != null)
                {
                    // A DBNull or non-numeric scalar makes this conversion throw, which is handled
                    // by the general catch below.
                    result = Convert.ToInt32(retVal);
                    // If the returned id differs from HeadID in any way, the call is reported as
                    // an insert, whatever HeadID was.
                    if(HeadID == result)
                    {
                        message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, result);
                    }
                    else
                    {
                        message = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, result);
                    }
                }
                else
                {
                    result = -1;
                    // The message is built without an id because the procedure gave none back.
                    message = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                }
            }
            catch (SqlException ex)
            {
                const string MESSAGE_PATTERN = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                Log.WriteError(MESSAGE_PATTERN, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                    // The server's error number selects the message, so different SQL errors can
                    // produce different results here.
                    message = SqlUtil.GetMessageXML(ex.Number);
                result = -1;
            }
            catch (Exception ex)
            {
                const string MESSAGE_PATTERN = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                Log.WriteError(MESSAGE_PATTERN, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                // Non-SQL failures all share the UnExpectedError message; details go only to the
                // log.
                message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                result = -1;
            }
            finally
            {
                // The connection is closed on every exit path before the using statements dispose
                // it.
                SqlUtil.CloseConnection(conn);
            }
            }


            // Return the result
            return message;
        }
        #endregion

        #region Payroll Salary Template

        /// <summary>
        /// This method obtains information for PrlsalTemplate from PrlsalTemplate.
        /// </summary>
        /// <param name="PrlTemplateId">PrlTemplateId.</param>
        /// <param name="Templatename">Templatename.</param>
        /// <param name="Fix">Fix.</param>
        /// <param name="ShowAllFix">ShowAllFix.</param>
        /// <param name="IsActive">IsActive.</param>
        /// <param name="ShowAllActive">ShowAllActive.</param>
        /// <param name="Description">Description.</param>
        /// <param name="Tagfield1">Tagfield1.</param>
        /// <param name="Tagfield2">Tagfield2.</param>
        /// <param name="Tagfield3">Tagfield3.</param>
        /// <param name="Tagfield4">Tagfield4.</param>
        /// <param name="Tagfield5">Tagfield5.</param>
        /// <param name="Tagfield6">Tagfield6.</param>
        /// <param name="Tagfield7">Tagfield7.</param>
        /// <param name="Tagfield8">Tagfield8.</param>
        /// <param name="FromSequenceNo">SequenceNo.</param>
        /// <param name="ToSequenceNo">SequenceNo.</param>
        /// <param name="UserType">logged or not index.</param>
        /// <param name="Search1">Search string.</param>
        /// <param name="Search2">Search string.</param>
        /// <param name="Search3">Search string.</param>
        /// <param name="Search4">Search string.</param>
        /// <param name="Search5">Search string.</param>
        /// <returns>The result set as an XML document.</returns>
        internal string GetPrlsalTemplate(int PrlTemplateId, string Templatename, bool Fix, bool ShowAllFix, bool IsActive, bool ShowAllActive, string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int FromSequenceNo, int ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Runs usp_sch_prl_template_select with template name, Fix and active flags, eight tag
            // fields, sequence range and search strings. It returns the first cell as text, "" for
            // a NULL cell, and null when no row comes back or an error is logged.
            string result = "";

            // Tagfield8 is sent here as well, alongside the seven tag fields the head and category
            // selects use.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_prl_template_select",
                SqlUtil.GetParameter("@PrlTemplateId", SqlDbType.Int, PrlTemplateId),
                SqlUtil.GetParameter("@Templatename", SqlDbType.VarChar, 200, Templatename),
                SqlUtil.GetParameter("@Fix", SqlDbType.Bit, Fix),
                SqlUtil.GetParameter("@ShowAllFix", SqlDbType.Bit, ShowAllFix),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive),
                SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2),
                SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3),
                SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4),
                SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5),
                SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6),
                SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 200, Tagfield7),
                SqlUtil.GetParameter("@Tagfield8", SqlDbType.VarChar, 200, Tagfield8),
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
                    // Opening inside the try routes connection failures to the logged-null path.
                    conn.Open();
                    // cmdTimeout is applied before execution so that this select uses it.
                    cmd.CommandTimeout = cmdTimeout;

                    // Execute the command
                    object retVal = cmd.ExecuteScalar();

                    // ExecuteScalar returns null only for an empty result; a NULL cell arrives as
                    // DBNull and is converted below.
                    if (retVal != null)
                    {
                        // For example, a DBNull cell gives "" here while an empty result keeps
                        // null, so callers should check both.
                        result = Convert.ToString(retVal);
                    }
                    else
                    {
                        result = null;
                    }
                }
                catch (Exception ex)
                {
                    const string MESSAGE_PATTERN = "  {0:s}, [{1}:{2}], exception occurred, error message: {3}";
                    // Logs with a sortable timestamp and the reflected class and method names,
                    // then continues to the null result.
                    Log.WriteError(MESSAGE_PATTERN, DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                    // A failure looks the same to the caller as an empty result.
                    result = null;
                }
                finally
                {
                    // The finally block always closes the connection, even when the command
                    // throws.
                    SqlUtil.CloseConnection(conn);
                }
            }


            // Return the result
            return result;
        }
        #endregion

    }
}
