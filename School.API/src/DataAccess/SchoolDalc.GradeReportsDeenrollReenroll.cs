/*
 * Runs five stored procedures against the database at ConnectionString: three write procedures
 * (marksheet insert, de-enrollment modify, student re-enroll) and two report queries, plus one
 * query that returns its result as a string. Each method builds its connection and command through
 * SqlUtil, opens the connection inside a try, applies the shared cmdTimeout, executes, and then
 * closes and disposes both objects in a finally block. The write methods treat any non-null first
 * scalar value as success and return a message XML from SqlUtil.GetMessageXML. Every exception
 * thrown inside the try is logged with Log.WriteError and turned into a return value rather than
 * rethrown. A SqlException's server error number is passed to GetMessageXML, and any other
 * exception maps to UnExpectedError.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc: BaseDalc
    {
        /// <summary>
        /// to add Studentmarksheet information into DMS
        /// </summary>
        /// <returns> if success return messae as XML string format otherwise return error message as XML string format
        /// and set false to Success returning variable</returns>
        internal string InsertStudentMarksheet(Int64 AdmissionID, int TermID, string Description, string MarksheetURL, bool IsAvailable, int CreatedBy, 
            out bool Success, string Tag1, string Tag2, string Tag3, string Tag4, bool Tag5, int Tag6, int Tag7, int Tag8, Int64 StudentID, String Year, String OldIDs)
        {
            // Both branches of the try and both catches assign this, so the initial empty string
            // never reaches the caller when the try block is entered.
            string strXMLResponse = string.Empty;

            // The connection and command are created before the try, so an exception from
            // GetConnection or GetSpCommand goes straight to the caller and is neither logged nor
            // converted to XML.
            SqlConnection conn = SqlUtil.GetConnection(ConnectionString);
            SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_marksheet_insert",
                SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 1000, Description),
                SqlUtil.GetParameter("@URL", SqlDbType.VarChar, 100, MarksheetURL),
                SqlUtil.GetParameter("@isAvailable", SqlDbType.Bit, IsAvailable),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 100, Tag1),
                SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100, Tag2),
                SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3),
                SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 100, Tag4),
                SqlUtil.GetParameter("@Tag5", SqlDbType.Bit, Tag5),
                SqlUtil.GetParameter("@Tag6", SqlDbType.Int, Tag6),
                SqlUtil.GetParameter("@Tag7", SqlDbType.Int, Tag7),
                SqlUtil.GetParameter("@Tag8", SqlDbType.Int, Tag8),
                SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                SqlUtil.GetParameter("@Year", SqlDbType.VarChar, 50, Year),
                SqlUtil.GetParameter("@OldIDs", SqlDbType.VarChar, 500, OldIDs));
            try
            {
                // Opening inside the try means connection failures are caught and reported as
                // message XML, and Success is set to false.
                conn.Open();
                // The timeout is set before execution so it applies to this call; cmdTimeout is
                // shared by every method in this class.
                cmd.CommandTimeout = cmdTimeout;
                // ExecuteScalar returns the first column of the first row, or null when the
                // procedure returns no rows. A row whose first column is NULL yields DBNull.Value,
                // which is not null, so that case still counts as success below.
                object retObj = cmd.ExecuteScalar();

                if (retObj != null)
                {
                    // Success is an out parameter, so it has to be assigned on every path that
                    // returns normally; each branch and each catch does this.
                    strXMLResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful);
                    Success = true;
                }
                else
                {
                    // No row came back, so the insert is reported as failed even though the
                    // procedure ran without an error.
                    strXMLResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    Success = false;
                }
            }
            catch (SqlException sqlEx)
            {
                // The SqlException path reports failure and keeps the server's error number for
                // the message lookup.
                Success = false;
                // Log the error message
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                System.Reflection.MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                // GetMessageXML is given the SQL Server error number, so the caller receives the
                // message mapped to that specific server error rather than a generic one.
                strXMLResponse = SqlUtil.GetMessageXML(sqlEx.Number);
            }
            catch (Exception ex)
            {
                // Any non-SQL exception, for example a parameter conversion error during
                // execution, ends up here.
                Success = false;
                // Log the error message
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                // Any non-SQL failure maps to the single UnExpectedError message, and its details
                // appear only in the log.
                strXMLResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
            }
            finally
            {
                // The finally block runs on success and after either catch. It closes the
                // connection through SqlUtil, then disposes the command before the connection.
                SqlUtil.CloseConnection(conn);
                if (cmd != null) cmd.Dispose();
                if (conn != null) conn.Dispose();
            }
            // Callers can read the outcome from Success without parsing this XML; the XML carries
            // the message text.
            return strXMLResponse;
        }


        /// <summary>
        /// This subroutine was used to show the grade list report.
        /// </summary>
        /// <param name="GradeID">An Int parameter that contains the GradeID for fetching the details of that GradeID.</param>
        /// <returns>
        ///The function returns A dataset  </returns>
        internal DataSet GetRptGrade(int GradeID, int Lowerrange, int Upperrange, string Grade, string Abbreviation, int Sequenceno, int SubjectTypeID, string DisplayName,
                                                            string Tagfield1, string Tagfield2, int Tagfield3, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The RptDataSet is created before the try so that some dataset is always returned.
            // After a failure it may lack the "tblgrade" table or hold only part of the rows, and
            // it is never null.
            DataSet ds = new RptDataSet();

            SqlConnection conn = SqlUtil.GetConnection(ConnectionString);
            // Lowerrange and Upperrange are sent as SmallInt (-32768 to 32767) and Sequenceno as
            // TinyInt (0 to 255), though all three are C# ints. Callers must keep them inside
            // those ranges; for example, a Sequenceno of 300 does not fit.
            SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_grade_rpt_list",
                SqlUtil.GetParameter("@GradeID", SqlDbType.Int, GradeID),
                SqlUtil.GetParameter("@Lowerrange", SqlDbType.SmallInt, Lowerrange),
                SqlUtil.GetParameter("@Upperrange", SqlDbType.SmallInt, Upperrange),
                SqlUtil.GetParameter("@Grade", SqlDbType.VarChar, 50, Grade),
                SqlUtil.GetParameter("@Abbreviation", SqlDbType.VarChar, 3, Abbreviation),
                SqlUtil.GetParameter("@Sequenceno", SqlDbType.TinyInt, Sequenceno),
                SqlUtil.GetParameter("@SubjectTypeID", SqlDbType.Int, SubjectTypeID),
                SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 500, DisplayName),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 500, Tagfield1),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 500, Tagfield2),
                SqlUtil.GetParameter("@Tagfield3", SqlDbType.Int, Tagfield3),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
            );
            try
            {
                // The connection is already open when Fill runs, so the adapter leaves it open,
                // and the finally block is what closes it.
                conn.Open();
                cmd.CommandTimeout = cmdTimeout;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Results are loaded under the table name "tblgrade". Report code that reads this
                // dataset looks the table up by that name, so renaming it breaks those lookups.
                da.Fill(ds, "tblgrade");
                // Returning from inside the try still runs the finally block before control leaves
                // the method.
                return ds;
            }
            catch (SqlException ex)
            {
                // SQL errors are only logged. Execution then falls through to the final return, so
                // the caller cannot tell a failure apart from an empty result.
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                         System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                         System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
            }
            catch (Exception ex)
            {
                // Non-SQL exceptions are handled the same way: they are logged and swallowed.
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                         System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                         System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
            }
            finally
            {
                SqlUtil.CloseConnection(conn);
                if (cmd != null) cmd.Dispose();
                if (conn != null) conn.Dispose();
            }
            // This line is reached only after an exception was caught, and it returns whatever the
            // dataset held at that point.
            return ds;
        }


        /// <summary>
        /// This subroutine was used to show the board grade list report.
        /// </summary>
        /// <returns>
        ///The function returns A dataset  </returns>
        internal DataSet GetRptBoardGrade(int SchoolyearboardID , int BoardclassID , string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // As in GetRptGrade, the dataset is created up front so that a failed query still
            // returns a non-null dataset.
            DataSet ds = new RptDataSet();

            SqlConnection conn = SqlUtil.GetConnection(ConnectionString);
            // Only the year-board and board-class IDs narrow this query. UserType and the five
            // search strings travel as VarChar(500), the same as in the other report methods.
            SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_boardgrade_rpt_select",
                SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
            );
            try
            {
                conn.Open();
                cmd.CommandTimeout = cmdTimeout;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // The table is named "tblBoardGrade", so consumers of this dataset must use that
                // exact name.
                da.Fill(ds, "tblBoardGrade");
                return ds;
            }
            catch (SqlException ex)
            {
                // The error is logged and not rethrown, so the method goes on to return the
                // possibly empty dataset.
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                         System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                         System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
            }
            catch (Exception ex)
            {
                // A non-SQL exception is also logged only, and the method still returns the
                // dataset.
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                         System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                         System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
            }
            finally
            {
                // The same cleanup runs whether Fill succeeded or threw.
                SqlUtil.CloseConnection(conn);
                if (cmd != null) cmd.Dispose();
                if (conn != null) conn.Dispose();
            }
            // This return is reached only after a caught exception.
            return ds;
        }

        /// <summary>
        /// to modify student de enrollment information into DMS
        /// </summary>
        /// <returns> if success return messae as XML string format otherwise return error message as XML string format
        /// and set false to Success returning variable</returns>
        internal string ModifyDeenroll(int DeenrollID, Int64 AdmissionID, DateTime Deenrolldate, DateTime Enrolldate, bool Reenroll, bool Enrolled, string Remark, int CreatedBy, out bool Success)
        {
            // Every path inside the try assigns this before it is returned.
            string strXMLResponse = string.Empty;

            SqlConnection conn = SqlUtil.GetConnection(ConnectionString);
            // Both dates are sent as non-nullable SQL DateTime values. Callers must pass dates
            // within SQL Server's datetime range, which starts in 1753, so an unset DateTime (year
            // 1) cannot be sent.
            SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_deenroll_modify",
                SqlUtil.GetParameter("@DeenrollID", SqlDbType.Int, DeenrollID),
                SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                SqlUtil.GetParameter("@Deenrolldate", SqlDbType.DateTime, Deenrolldate),
                SqlUtil.GetParameter("@Enrolldate", SqlDbType.DateTime, Enrolldate),
                SqlUtil.GetParameter("@Reenroll", SqlDbType.Bit, Reenroll),
                SqlUtil.GetParameter("@Enrolled", SqlDbType.Bit, Enrolled),
                SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy));
            try
            {
                conn.Open();
                cmd.CommandTimeout = cmdTimeout;
                // Success again means only that the procedure returned a non-null first value.
                object retObj = cmd.ExecuteScalar();

                if (retObj != null)
                {
                    // A successful modify returns the same InsertSuccessful message that the
                    // insert method uses, so callers cannot tell the two operations apart by this
                    // message.
                    strXMLResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful);
                    Success = true;
                }
                else
                {
                    // When no row is returned, Success is false even though no exception occurred.
                    strXMLResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    Success = false;
                }
            }
            catch (SqlException sqlEx)
            {
                // Here the message is built before logging, the reverse of InsertStudentMarksheet.
                // The order does not change the result.
                strXMLResponse = SqlUtil.GetMessageXML(sqlEx.Number);
                Success = false;
                // Log the error message
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                System.Reflection.MethodBase.GetCurrentMethod().Name, sqlEx.Message);
            }
            catch (Exception ex)
            {
                // Every non-SQL error gives the generic UnExpectedError message.
                strXMLResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                Success = false;
                // Log the error message
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
            }
            finally
            {
                // The connection and command are released on every path through the try.
                SqlUtil.CloseConnection(conn);
                if (cmd != null) cmd.Dispose();
                if (conn != null) conn.Dispose();
            }
            return strXMLResponse;
        }

        /// <summary>
        /// to BLL method: StudentReenroll. re-enroll a de-enrolled Student into DMS
        /// </summary>
        /// <param name="lngStudentID">An Int64 output parameter in which the new Student ID will be stored</param>
        /// <param name="lngAdmissionID">An Int64 output parameter in which the new Admission ID will be stored</param>
        /// <returns> if success return messae as XML string format otherwise return error message as XML string format</returns>
        internal string StudentReenroll(int DeenrollID, int SchoolyearID, Int64 DeenrollStudentID, Int16 StudentTypeID, DateTime Admissiondate, DateTime Applicationdate, DateTime Joiningdate,
            int BoardclassID,int BoardclassdivisionID, bool IsActive, bool IsCanceled, bool NewAdmission, Int16 HouseID,
            int CreatedBy, DateTime Enrolldate, string Remark, out Int64 lngStudentID, out Int64 lngAdmissionID, out string strApplicationNo, out string strEnrollmentNo,int DivisionID)
        {
            // This method has no Success flag. Callers detect failure from the -1 and empty-string
            // values left in the out parameters.
            string retMessage = "";

            // The out parameters must be assigned before use, and these sentinel values also serve
            // as the initial values of the output parameters below.
            lngStudentID = -1;
            lngAdmissionID = -1;
            strApplicationNo = "";
            strEnrollmentNo = "";

            SqlConnection conn = SqlUtil.GetConnection(ConnectionString);
            // @StudentID and @AdmissionID are declared as 32-bit Int output parameters, although
            // the out variables are Int64, so returned IDs are limited to the Int range before
            // being widened. ApplicationNo and EnrollmentNo are capped at 20 characters by their
            // output size.
            SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_reenroll_student",
                SqlUtil.GetParameter("@DeenrollID", SqlDbType.Int, DeenrollID),
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                SqlUtil.GetParameter("@DeenrollStudentID", SqlDbType.BigInt, DeenrollStudentID),
                SqlUtil.GetParameter("@StudentTypeID", SqlDbType.SmallInt, StudentTypeID),
                SqlUtil.GetParameter("@Admissiondate", SqlDbType.DateTime, Admissiondate),
                SqlUtil.GetParameter("@Applicationdate", SqlDbType.DateTime, Applicationdate),
                SqlUtil.GetParameter("@Joiningdate", SqlDbType.DateTime, Joiningdate),
                SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                SqlUtil.GetParameter("@DivisionID", SqlDbType.Int,DivisionID),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@IsCanceled", SqlDbType.Bit, IsCanceled),
                SqlUtil.GetParameter("@NewAdmission", SqlDbType.Bit, NewAdmission),
                SqlUtil.GetParameter("@HouseID", SqlDbType.SmallInt, HouseID),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                SqlUtil.GetParameter("@Enrolldate", SqlDbType.DateTime, Enrolldate),
                SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),
                SqlUtil.GetParameter("@StudentID", SqlDbType.Int, ParameterDirection.Output, lngStudentID),
                SqlUtil.GetParameter("@AdmissionID", SqlDbType.Int, ParameterDirection.Output, lngAdmissionID),
                SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ParameterDirection.Output, strApplicationNo),
                SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, ParameterDirection.Output, strEnrollmentNo));

            try
            {
                // An open failure here is caught, and every out value is reset to its sentinel.
                conn.Open();
                cmd.CommandTimeout = cmdTimeout;
                // Output parameter values are filled in once the result reader is closed.
                // ExecuteScalar closes its reader before returning, so the values can be read
                // right after this call.
                object retObj = cmd.ExecuteScalar();

                if (retObj != null)
                {
                    retMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful);
                    // If the procedure left @StudentID as NULL, Convert.ToInt64(DBNull.Value)
                    // throws InvalidCastException. That lands in the general catch, which resets
                    // all outputs and returns UnExpectedError.
                    lngStudentID = Convert.ToInt64(cmd.Parameters["@StudentID"].Value);
                    lngAdmissionID = Convert.ToInt64(cmd.Parameters["@AdmissionID"].Value);
                    // Convert.ToString turns a DBNull output into an empty string, so a missing
                    // application or enrollment number reads as "" rather than throwing.
                    strApplicationNo = Convert.ToString(cmd.Parameters["@ApplicationNo"].Value);
                    strEnrollmentNo = Convert.ToString(cmd.Parameters["@EnrollmentNo"].Value);

                }
                else
                {
                    // No row was returned, so all four outputs are reset to their sentinels, even
                    // if the procedure had set output parameters.
                    retMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    lngStudentID = -1;
                    lngAdmissionID = -1;
                    strApplicationNo = "";
                    strEnrollmentNo = "";
                }


            }
            catch (SqlException sqlEx)
            {
                // The SQL error number picks the message, and the outputs are reset so that
                // callers never see partial IDs.
                retMessage = SqlUtil.GetMessageXML(sqlEx.Number);
                lngStudentID = -1;
                lngAdmissionID = -1;
                strApplicationNo = "";
                strEnrollmentNo = "";
                // Log the error message
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                System.Reflection.MethodBase.GetCurrentMethod().Name, sqlEx.Message);
            }
            catch (Exception ex)
            {
                // Any other exception, including a failed conversion of an output value, also
                // resets every output to its sentinel.
                retMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                lngStudentID = -1;
                lngAdmissionID = -1;
                strApplicationNo = "";
                strEnrollmentNo = "";
                // Log the error message
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
            }
            finally
            {
                // The output values have already been copied into the out variables, so disposing
                // the command here loses nothing.
                SqlUtil.CloseConnection(conn);
                if (cmd != null) cmd.Dispose();
                if (conn != null) conn.Dispose();
            }
            // The returned XML is a success or error message; the new IDs and numbers travel only
            // through the out parameters.
            return retMessage;
        }

        /// <summary>
        /// to show re-enroll Student information from DMS
        /// </summary>
        /// <returns> if success return records as XML string format otherwise return message as XML string format</returns>
        internal string GetReenrollStudent(Int32 SchoolyearID,Int64 AdmissionID, int SchoolyearboardID, int BoardclassID, bool Enrolled, bool ShowallEnrolled, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Unlike the write methods, the success result is the procedure's own scalar value,
            // converted to a string.
            string strXMLResponse = string.Empty;

            SqlConnection conn = SqlUtil.GetConnection(ConnectionString);
            // The Enrolled and ShowallEnrolled flags are sent as bits together with the year,
            // admission, board and class filters, and the procedure decides how to combine them.
            SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_reenroll_select",
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                SqlUtil.GetParameter("@Enrolled", SqlDbType.Bit, Enrolled),
                SqlUtil.GetParameter("@ShowallEnrolled", SqlDbType.Bit, ShowallEnrolled),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
            );

            try
            {
                conn.Open();
                cmd.CommandTimeout = cmdTimeout;
                // Only the first column of the first row is read, so the procedure is expected to
                // return its whole result as one value.
                object retObj = cmd.ExecuteScalar();

                if (retObj != null)
                {
                    // If that value is DBNull, Convert.ToString returns an empty string, so the
                    // caller gets "" instead of the RecordNotFound message.
                    strXMLResponse = Convert.ToString(retObj);
                }
                else
                {
                    // RecordNotFound is returned only when the procedure produced no row at all.
                    strXMLResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                }
            }
            catch (SqlException sqlEx)
            {
                // Log the error message
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                System.Reflection.MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                // The SQL error is logged first and then converted to message XML by its server
                // error number.
                strXMLResponse = SqlUtil.GetMessageXML(sqlEx.Number);
            }
            catch (Exception ex)
            {
                // Log the error message
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                // Non-SQL failures return the generic UnExpectedError message.
                strXMLResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
            }
            finally
            {
                // Cleanup is the same as in the other methods: close through SqlUtil, then dispose
                // the command and the connection.
                SqlUtil.CloseConnection(conn);
                if (cmd != null) cmd.Dispose();
                if (conn != null) conn.Dispose();
            }
            // Callers receive either the procedure's own string or a message XML from SqlUtil, and
            // must tell the two apart from the content.
            return strXMLResponse;
        }

    }
}
