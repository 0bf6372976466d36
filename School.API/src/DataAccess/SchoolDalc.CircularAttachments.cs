/*
 * Wraps a handful of SQL Server stored procedures for the school data layer: a custom fee report,
 * an admission-status lookup, reading, inserting and deleting circular attachments, and inserting
 * an auto-report entry. Every method follows the same sequence: get a connection from SqlUtil with
 * the class's ConnectionString, build a stored-procedure command with typed parameters, open the
 * connection, apply the shared cmdTimeout, run the command, then close the connection in a finally
 * block. The two DataSet methods fill a typed dataset through a SqlDataAdapter, while the string
 * methods call ExecuteScalar and turn the single value, or any failure, into a message string from
 * SqlUtil.GetMessageXML. Error handling is not uniform: the fee report logs and rethrows, the
 * attachment report logs and returns its dataset anyway, and the rest log and report the error
 * through the returned message and their out values.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    #region "SchoolDalc"

    internal partial class SchoolDalc : BaseDalc
    {
        #region "MethodName   : usp_sch_student_fees_customrpt_New"

        /// <summary>
        /// Runs the custom student fee report and returns its rows as a CustomDataset with one
        /// table named "CustomDB". On any failure the error is logged and rethrown.
        /// </summary>
        internal System.Data.DataSet GetStudent_Fees_Customrpt_New(int SchoolyearID, long AdmissionID, string EnrollmentNo, string OldEnrollmentNo, string Firstname, string Lastname, byte StudentTypeID, DateTime Asondate, DateTime FeeReceivedTillDate, bool ConsiderDueDate, bool ConsiderDeEnrollDate, bool ShowOnlyRegular, bool ShowOnlyOptional, bool ShowSchedulewise,bool ShowOutstandingOnly, long UserID,string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Feetype, string Collectionschedule, string Columns, string ColumnName, string OrderByColumnName, string SortByColumnName, string GroupByColumnName,string Area,string Address,string UserType,string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The dataset is created as a CustomDataset so that callers get that typed dataset
            // back; if that type already defines a table called CustomDB, Fill loads the rows into
            // it instead of creating a new one.
            System.Data.DataSet ds = new CustomDataset();
            // The using blocks dispose the command and connection even when an exception is
            // rethrown, in addition to the explicit close in the finally block.
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // Every filter, flag and column-selection argument is passed straight to the
                // procedure with no checks here; note that strDivision is bound as @Division, and
                // the byte StudentTypeID is sent as an Int parameter.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_student_fees_customrpt_New", SqlUtil.GetParameter("@SchoolyearID", System.Data.SqlDbType.Int, SchoolyearID), SqlUtil.GetParameter("@AdmissionID", System.Data.SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@EnrollmentNo", System.Data.SqlDbType.VarChar, 20, EnrollmentNo), SqlUtil.GetParameter("@OldEnrollmentNo", System.Data.SqlDbType.VarChar, 20, OldEnrollmentNo), SqlUtil.GetParameter("@Firstname", System.Data.SqlDbType.VarChar, 50, Firstname), SqlUtil.GetParameter("@Lastname", System.Data.SqlDbType.VarChar, 50, Lastname), SqlUtil.GetParameter("@StudentTypeID", System.Data.SqlDbType.Int, StudentTypeID), SqlUtil.GetParameter("@Asondate", System.Data.SqlDbType.DateTime, Asondate), SqlUtil.GetParameter("@FeeReceivedTillDate", System.Data.SqlDbType.DateTime, FeeReceivedTillDate), SqlUtil.GetParameter("@ConsiderDueDate", System.Data.SqlDbType.Bit, ConsiderDueDate), SqlUtil.GetParameter("@ConsiderDeEnrollDate", System.Data.SqlDbType.Bit, ConsiderDeEnrollDate), SqlUtil.GetParameter("@ShowOnlyRegular", System.Data.SqlDbType.Bit, ShowOnlyRegular), SqlUtil.GetParameter("@ShowOnlyOptional", System.Data.SqlDbType.Bit, ShowOnlyOptional), SqlUtil.GetParameter("@ShowSchedulewise", System.Data.SqlDbType.Bit, ShowSchedulewise), SqlUtil.GetParameter("@ShowOutstandingOnly", System.Data.SqlDbType.Bit, ShowOutstandingOnly), SqlUtil.GetParameter("@UserID", System.Data.SqlDbType.BigInt, UserID), SqlUtil.GetParameter("@Boardclass", System.Data.SqlDbType.VarChar, 1000, Boardclass), SqlUtil.GetParameter("@Division", System.Data.SqlDbType.VarChar, 200, strDivision), SqlUtil.GetParameter("@Admissionstatus", System.Data.SqlDbType.VarChar, 200, Admissionstatus), SqlUtil.GetParameter("@Instrumenttype", System.Data.SqlDbType.VarChar, 200, Instrumenttype), SqlUtil.GetParameter("@Feetype", System.Data.SqlDbType.VarChar, 2000, Feetype), SqlUtil.GetParameter("@Collectionschedule", System.Data.SqlDbType.VarChar, 200, Collectionschedule), SqlUtil.GetParameter("@Columns", System.Data.SqlDbType.VarChar, 2000, Columns), SqlUtil.GetParameter("@ColumnName", System.Data.SqlDbType.VarChar, 2000, ColumnName), SqlUtil.GetParameter("@OrderByColumnName", System.Data.SqlDbType.VarChar, 2000, OrderByColumnName), SqlUtil.GetParameter("@SortByColumnName", System.Data.SqlDbType.VarChar, 2000, SortByColumnName), SqlUtil.GetParameter("@GroupByColumnName", System.Data.SqlDbType.VarChar, 2000, GroupByColumnName), SqlUtil.GetParameter("@Area", System.Data.SqlDbType.VarChar, 200, Area), SqlUtil.GetParameter("@Address", System.Data.SqlDbType.VarChar, 500, Address), SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        // The connection is opened explicitly so that Fill uses it as is; a
                        // SqlDataAdapter only opens and closes a connection itself when that
                        // connection starts out closed.
                        con.Open();
                        // The timeout comes from the instance field cmdTimeout, so every method in
                        // this class shares the same limit for long-running procedures.
                        cmd.CommandTimeout = this.cmdTimeout;
                        System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                        // Fill runs the procedure and loads its first result set under the table
                        // name CustomDB; any further result sets go into additional tables.
                        da.Fill(ds, "CustomDB");
                        // The finally block still closes the connection before the method exits.
                        return ds;
                    }
                    catch (SqlException exp)
                    {
                        //Log the exception
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        // A bare throw keeps the original stack trace, so callers see the
                        // SqlException itself once it has been logged.
                        throw;
                    }
                    catch (Exception exp)
                    {
                        // A non-SQL failure, such as a conversion problem while filling, is logged
                        // and rethrown the same way.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        throw;
                    }
                    finally
                    {
                        // This runs on success and on the rethrow paths alike, and it runs before
                        // the using blocks dispose the command and connection.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return ds;
        }
        #endregion "MethodName   : usp_sch_student_fees_customrpt_New "

        #region "MethodName   : usp_sch_admissiondivision_select"

        /// <summary>
        /// Runs usp_sch_admissiondivision_select and returns its first value as a string; it never
        /// throws, and reports failures through the message string it returns instead.
        /// </summary>
        internal string GetAdmissionstatus(long AdmissionstatuslogID, long StudentID, byte AdmissionstatusID, DateTime Fromdate, DateTime Todate, byte Rollnumber, bool IsActive, bool Showall)
        {
            // The empty default is only returned if none of the branches below assign a value,
            // which every path through the try does.
            string result = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_admissiondivision_select", SqlUtil.GetParameter("@AdmissionstatuslogID", System.Data.SqlDbType.BigInt, AdmissionstatuslogID), SqlUtil.GetParameter("@StudentID", System.Data.SqlDbType.BigInt, StudentID), SqlUtil.GetParameter("@AdmissionstatusID", System.Data.SqlDbType.TinyInt, AdmissionstatusID), SqlUtil.GetParameter("@Fromdate", System.Data.SqlDbType.DateTime, Fromdate), SqlUtil.GetParameter("@Todate", System.Data.SqlDbType.DateTime, Todate), SqlUtil.GetParameter("@Rollnumber", System.Data.SqlDbType.TinyInt, Rollnumber), SqlUtil.GetParameter("@IsActive", System.Data.SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@Showall", System.Data.SqlDbType.Bit, Showall)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = this.cmdTimeout;
                        // ExecuteScalar returns the first column of the first row, or null when
                        // the procedure returns no rows at all.
                        object objResult = cmd.ExecuteScalar();
                        // Only a missing row counts as not found here; a row whose value is SQL
                        // NULL comes back as DBNull.Value, which is not null.
                        if (objResult != null)
                        {
                            // Convert.ToString turns DBNull.Value into an empty string, so a NULL
                            // result gives "" rather than the RecordNotFound message.
                            result = Convert.ToString(objResult);
                        }
                        else
                        {
                            // The caller gets the RecordNotFound message in the same string slot
                            // that normally holds the data, so it has to tell the two apart from
                            // the content.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException exp)
                    {
                        //Log the exception
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        // The SQL Server error number, for example 2627 for a unique key
                        // violation, is passed to GetMessageXML so the message can reflect the
                        // specific database error.
                        result = SqlUtil.GetMessageXML(exp.Number);
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        // Non-SQL failures all map to the same UnExpectedError message; the
                        // details only appear in the log.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed here whichever branch ran, before the result is
                        // returned.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            // By this point result holds either the procedure's value or one of the SqlUtil
            // messages.
            return result;
        }
        #endregion "MethodName   : usp_sch_admissiondivision_select "

        #region "MethodName   : usp_sch_circularattachment_select"
        /// <summary>
        /// usp_sch_circularattachment_select
        /// </summary>
        internal string GetCircularAttachment(int CircularID, int AttachmentID)
        {
            // Works the same way as GetAdmissionstatus: the first value of the procedure's result
            // as a string, or a message string on no rows or on error.
            string result = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // The bracketed procedure name refers to the same object as the unbracketed form;
                // both IDs are sent as Int parameters.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "[usp_sch_circularattachment_select]", SqlUtil.GetParameter("@CircularID", System.Data.SqlDbType.Int, CircularID), SqlUtil.GetParameter("@AttachmentID", System.Data.SqlDbType.Int, AttachmentID)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = this.cmdTimeout;
                        // Only the first column of the first row is read, so any other rows or
                        // columns the procedure returns are ignored.
                        object objResult = cmd.ExecuteScalar();
                        // A NULL value passes this check and becomes an empty string below, while
                        // an empty result set leads to RecordNotFound.
                        if (objResult != null)
                        {
                            result = Convert.ToString(objResult);
                        }
                        else
                        {
                            // Callers receive this message text in place of attachment data when
                            // the procedure returns no rows.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException exp)
                    {
                        //Log the exception
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        // The database error number goes into the returned message, so the caller
                        // can read the failure without catching an exception.
                        result = SqlUtil.GetMessageXML(exp.Number);
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return result;
        }
        #endregion

        #region "MethodName   : usp_sch_circularattachment_rptselect"
        /// <summary>
        /// usp_sch_circularattachment_rptselect
        /// </summary>
        internal System.Data.DataSet GetCircularAttachment_rpt(Int64 CircularID, int AttachmentID)
        {
            // The result is a Circular typed dataset; the rows are loaded into its tblAttachment
            // table, or into a new table with that name if the type doesn't define one.
            System.Data.DataSet ds = new Circular();
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_circularattachment_rptselect", SqlUtil.GetParameter("@CircularID", System.Data.SqlDbType.Int, CircularID), SqlUtil.GetParameter("@AttachmentID", System.Data.SqlDbType.Int, AttachmentID)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = this.cmdTimeout;
                        System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                        // Fill runs usp_sch_circularattachment_rptselect and maps its first result
                        // set to tblAttachment.
                        da.Fill(ds, "tblAttachment");
                        // Returning from inside the try still runs the finally block, so the
                        // connection is closed before the caller gets the dataset.
                        return ds;
                    }
                    catch (SqlException exp)
                    {
                        //Log the exception
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    catch (Exception exp)
                    {
                        //Log the exception
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    finally
                    {
                        // Reached on every path, including the catch blocks that only log and then
                        // let execution continue to the return below.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            // Only reached after an exception has been logged; the caller gets the same Circular
            // dataset with whatever rows had been loaded before the failure, which may be none,
            // and no error indication.
            return ds;
        }
        #endregion

        #region "MethodName   : usp_sch_circularattachment_insert"
        /// <summary>
        /// usp_sch_circularattachment_insert
        /// </summary>
        internal string InsertCircularAttachment(int CircularID, int AttachmentID, out int imageID)
        {
            // Returns a message string and reports the new row's id through imageID, which is
            // assigned on every path, including failures.
            string result = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "[usp_sch_circularattachment_insert]", SqlUtil.GetParameter("@CircularID", System.Data.SqlDbType.Int, CircularID), SqlUtil.GetParameter("@AttachmentID", System.Data.SqlDbType.Int, AttachmentID)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = this.cmdTimeout;
                        // The insert procedure is expected to return the new id as its single
                        // scalar value.
                        object objResult = cmd.ExecuteScalar();
                        if (objResult != null)
                        {
                            // For example, a scalar of 42 sets imageID to 42; a SQL NULL makes
                            // Convert.ToInt32 throw InvalidCastException, which the general catch
                            // handles by setting -1 and UnExpectedError.
                            imageID = Convert.ToInt32(objResult);
                            // The new id is passed to GetMessageXML together with
                            // InsertSuccessful, so the message can carry it along with the out
                            // value.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, imageID);
                        }
                        else
                        {
                            // No row came back, so no id can be reported; the -1 set next acts as
                            // the failure marker that callers can test.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            imageID = -1;
                        }
                    }
                    catch (SqlException exp)
                    {
                        //Log the exception
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        // Every failure path sets imageID to -1 in the same way as the no-row
                        // case, so a negative id reliably means the insert was not confirmed.
                        result = SqlUtil.GetMessageXML(exp.Number);
                        imageID = -1;
                    }
                    catch (Exception exp)
                    {
                        //Log the exception
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        imageID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return result;
        }
        #endregion

        #region "MethodName   : usp_sch_circularattachment_delete"
        /// <summary>
        /// usp_sch_circularattachment_delete
        /// </summary>
        internal string DeleteCircularAttachment(int CircularAttachmentID, out int ResultID)
        {
            string result = "";
            // ResultID starts at 0 before any database work; every branch below then overwrites
            // it, with the procedure's value or with -1.
            ResultID = 0;
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "[usp_sch_circularattachment_delete]", SqlUtil.GetParameter("@CircularAttachmentID", System.Data.SqlDbType.Int, CircularAttachmentID)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = this.cmdTimeout;
                        // Whatever single value the delete procedure returns is taken as the
                        // outcome code for ResultID.
                        object objresult = cmd.ExecuteScalar();
                        if (objresult != null)
                        {
                            // Any returned value, even 0, is treated as success here: the
                            // DeleteSuccessful message does not depend on what the number is.
                            ResultID = Convert.ToInt32(objresult);
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            // No row from the procedure is reported with the same -1 marker as the
                            // exception paths, but with the NullReturned message so the two cases
                            // can still be told apart.
                            ResultID = -1;
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException exp)
                    {
                        // ResultID is set before logging, so it holds -1 even if the message
                        // building that follows were to fail.
                        ResultID = -1;
                        //Log the exception
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        result = SqlUtil.GetMessageXML(exp.Number);
                    }
                    catch (Exception exp)
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            // The returned message and ResultID together describe the outcome: a DeleteSuccessful
            // message with the procedure's value, or -1 with NullReturned, a SQL error message or
            // UnExpectedError.
            return result;
        }
        #endregion

        #region "MethodName   : usp_sch_autoreport_insert"
        /// <summary>
        /// usp_sch_autoreport_insert
        /// </summary>
        internal string InsertAutoreport(string Name, string Parameters, string URL, String FilePath, string Dispalyname, bool IsActive, int SequenceNo, string Tagfield, string Tagfield1, int Tagfield2, int Tagfield3, int CreatedBy, out bool Success, out int InsertedReportID)
        {
            // Success and InsertedReportID are both assigned on every path below, which the
            // compiler requires for out parameters before the method returns.
            string result = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // All twelve arguments are bound by name; Parameters is the only one given a size
                // of -1 instead of a fixed length, and the misspelled Dispalyname is passed as
                // @Dispalyname.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_autoreport_insert", SqlUtil.GetParameter("@Name", System.Data.SqlDbType.VarChar, 200, Name), SqlUtil.GetParameter("@Parameters", System.Data.SqlDbType.VarChar, -1, Parameters), SqlUtil.GetParameter("@URL", System.Data.SqlDbType.VarChar, 3000, URL), SqlUtil.GetParameter("@FilePath", System.Data.SqlDbType.VarChar, 3000, FilePath), SqlUtil.GetParameter("@Dispalyname", System.Data.SqlDbType.VarChar, 200, Dispalyname), SqlUtil.GetParameter("@IsActive", System.Data.SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@SequenceNo", System.Data.SqlDbType.Int, SequenceNo), SqlUtil.GetParameter("@Tagfield", System.Data.SqlDbType.VarChar, 100, Tagfield), SqlUtil.GetParameter("@Tagfield1", System.Data.SqlDbType.VarChar, 100, Tagfield1), SqlUtil.GetParameter("@Tagfield2", System.Data.SqlDbType.Int, Tagfield2), SqlUtil.GetParameter("@Tagfield3", System.Data.SqlDbType.Int, Tagfield3), SqlUtil.GetParameter("@CreatedBy", System.Data.SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = this.cmdTimeout;
                        // The new report's id is expected as the single scalar value returned by
                        // usp_sch_autoreport_insert.
                        object objResult = cmd.ExecuteScalar();

                        if (objResult != null)
                        {
                            // Success is true only when a row came back; if that value is SQL
                            // NULL, the conversion on the next line throws, and the general catch
                            // then resets Success to false.
                            Success = true;
                            InsertedReportID = Convert.ToInt32(objResult);
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, InsertedReportID);
                        }
                        else
                        {
                            // An empty result is treated as a failed insert: Success is false, the
                            // id is -1, and the message says nothing was returned.
                            Success = false;
                            InsertedReportID = -1;
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException exp)
                    {
                        // SQL failures give the same false and -1 out values as an empty result;
                        // only the message, built from the error number, is different.
                        InsertedReportID = -1;
                        Success = false;
                        //Log the exception
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        result = SqlUtil.GetMessageXML(exp.Number);
                    }
                    catch (Exception exp)
                    {
                        InsertedReportID = -1;
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            // Callers should check Success or InsertedReportID instead of parsing the message,
            // since every failure path sets both out values the same way.
            return result;
        }
        #endregion
    }
    #endregion

}
