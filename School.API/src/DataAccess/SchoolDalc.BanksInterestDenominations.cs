/*
 * Data-access methods that each run one SQL Server stored procedure to store or fetch year
 * interest rates, bank names, interest amounts, fee report data and fee receipt denominations.
 * Every method follows the same path: take a connection for ConnectionString from SqlUtil, build a
 * stored-procedure command with typed parameters, open the connection, execute, and convert the
 * result. Exceptions are logged through Framework.Log and never rethrown, so failure comes back as
 * a value: -1 for numbers, an XML message string from SqlUtil.GetMessageXML for strings, or an
 * unfilled DataSet. The connection is closed in every finally block, whether the method returns
 * normally or fails.
 */
#region NameSpaces
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
#endregion
namespace School.API.DataAccess
{
    internal partial class SchoolDalc:BaseDalc
    {
        /// <summary>
        /// Returns the first column of the first row from the insert procedure as a 64-bit number,
        /// or -1 when the procedure returns no rows or any exception occurs. Because every failure
        /// is reported as -1, callers cannot tell a database error from an empty result.
        /// </summary>
        internal Int64 InsertYearInterestRate(string Year, decimal InterestRate, int SchoolyearID, int SchoolyearboardID, int Tag1, string Tag2, int CreatedBy, DateTime FromDate, DateTime ToDate, byte ReceiptTypeID, decimal TDSRate, decimal TDSExemptedAmount, bool TDSPaidBySchool, bool TDSDeducted, string Tag3, string Tag4)
        {
            // -1 is the failure value; it stays in place unless a non-null scalar converts
            // cleanly.
            Int64 retVal = -1;
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    // The rate and TDS amounts are sent as Money; the string parameters have fixed
                    // sizes of 50 for Year and Tag2, 100 for Tag3 and 200 for Tag4.
                    using (SqlCommand cmd = SqlUtil.GetSpCommand(conn,
                        "usp_sch_yearInterestrate_insert",
                        SqlUtil.GetParameter ("@Year",SqlDbType.VarChar,50,Year),
                        SqlUtil.GetParameter("@InterestRate", SqlDbType.Money, InterestRate),
                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                        SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                        SqlUtil.GetParameter("@Tag1", SqlDbType.Int, Tag1),
                        SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 50, Tag2),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, (int)CreatedBy),
                        SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                        SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                        SqlUtil.GetParameter("@ReceiptTypeID", SqlDbType.TinyInt, ReceiptTypeID),
                        SqlUtil.GetParameter("@TDSRate", SqlDbType.Money, TDSRate),
                        SqlUtil.GetParameter("@TDSExemptedAmount", SqlDbType.Money, TDSExemptedAmount),
                        SqlUtil.GetParameter("@TDSPaidBySchool", SqlDbType.Bit, TDSPaidBySchool),
                        SqlUtil.GetParameter("@TDSDeducted", SqlDbType.Bit, TDSDeducted),
                        SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3),
                        SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 200, Tag4)
                        ))
                    {
                        // The command is built before the connection is opened; execution is what
                        // needs the connection to be open.
                        conn.Open();
                        // ExecuteScalar returns null only when the procedure produces no rows, and
                        // DBNull.Value when the first cell is SQL NULL.
                        object obj = cmd.ExecuteScalar();
                        // A DBNull result passes this check, but Convert.ToInt64 throws
                        // InvalidCastException on it; that exception is caught below and the
                        // method returns -1.
                        if (obj != null)
                        {
                            retVal = Convert.ToInt64(obj);
                        }
                        else
                        {
                            retVal = -1;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Log entries follow the same layout throughout the file: a sortable
                    // timestamp, then the class and method names found by reflection, then the
                    // exception message.
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        e.Message);
                    // Every exception, SqlException included, is reported as -1 here, because this
                    // method has only one catch block.
                    retVal = -1;
                }
                finally
                {
                    // Runs on success and on failure; the using block also disposes the connection
                    // afterwards.
                    Framework.SqlUtil.CloseConnection(conn);
                }
            }
            return retVal;
        }
        /// <summary>
        /// Returns the procedure's scalar result as text, or an XML message when no row is returned
        /// or an error occurs. Callers have to inspect the string to tell which of the two they
        /// received.
        /// </summary>
        internal string GetBankname(string Bankname, bool showall)
        {
            string retVal = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    using (SqlCommand cmd = SqlUtil.GetSpCommand(conn,
                        "usp_sch_bank_select",
                        SqlUtil.GetParameter("@Bankname",SqlDbType.VarChar ,50,Bankname),
                        SqlUtil.GetParameter("@showall",SqlDbType.Bit ,showall)))
                    {
                        conn.Open();
                        // Setting the timeout after Open still works, because the timeout is
                        // applied when the command executes.
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            // If the first cell is SQL NULL, Convert.ToString turns DBNull into an
                            // empty string. The caller then gets "" instead of the RecordNotFound
                            // message.
                            retVal = Convert.ToString(obj);
                        }
                        else
                        {
                            // Reached only when the procedure returned no rows at all.
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                }
                catch (SqlException sqlException)
                {
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlException.Message);
                    // The SQL Server error number is passed to SqlUtil, which maps it to a
                    // message. Unexpected non-SQL exceptions get the generic UnExpectedError
                    // message from the next catch block instead.
                    retVal = SqlUtil.GetMessageXML(sqlException.Number);
                }
                catch (Exception exception)
                {
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        exception.Message);
                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }
            return retVal;
        }
        /// <summary>
        /// Runs the bank update procedure with the old name, the replacement name and the user id.
        /// The scalar result is returned through ResultID and a status message through the return
        /// value. Every path assigns ResultID, so the caller always sees -1 on failure.
        /// </summary>
        internal string UpdateBankname(string Bankname, string ReplaceWithBank, int CreatedBy, out int ResultID)
        {
            string retVal = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    using (SqlCommand cmd = SqlUtil.GetSpCommand(conn,
                        "usp_sch_bank_update",
                        SqlUtil.GetParameter("@Bankname",SqlDbType.VarChar ,50,Bankname),
                        SqlUtil.GetParameter("@ReplaceWithBank",SqlDbType.VarChar ,50,ReplaceWithBank),
                        SqlUtil.GetParameter("@Createdby",SqlDbType.Int ,CreatedBy)))
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            // If the scalar is DBNull or not numeric, Convert.ToInt32 throws. The
                            // general catch then sets ResultID to -1 and returns UnExpectedError.
                            ResultID = Convert.ToInt32(obj);
                            // Any non-null scalar counts as success, whatever its value. For
                            // example, a returned 0 gives ResultID 0 together with
                            // UpdateSuccessful, so callers must read ResultID to judge the actual
                            // outcome.
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            ResultID = -1;
                            // No row came back from the procedure, so a NullReturned message is
                            // returned instead of a success message.
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                }
                catch (SqlException sqlException)
                {
                    // ResultID is assigned before logging so the out parameter is defined on this
                    // path too.
                    ResultID = -1;
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlException.Message);
                    retVal = SqlUtil.GetMessageXML(sqlException.Number);
                }
                catch (Exception exception)
                {
                    ResultID = -1;
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        exception.Message);
                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }
            return retVal;
        }
        /// <summary>
        /// Runs the year interest amount procedure for the given year, board, class, division and
        /// student filters as of Asondate. There are three kinds of result: the string "1" on
        /// success, "-1" for any other scalar, and an XML message when an exception occurs.
        /// </summary>
        internal string CalculateInterestRateAmount(int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, byte TypeID, long AdmissionID, long StudentID, string EnrollmentNo, string ApplicationNo, DateTime Asondate, bool ConsiderClearanceDate, bool ConsiderDeEnrollDate)
        {
            string retVal = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    using (SqlCommand cmd = SqlUtil.GetSpCommand(conn,
                        "usp_sch_yearInterestamount_insert",
                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                        SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                        SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                        SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                        SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                        SqlUtil.GetParameter("@TypeID", SqlDbType.TinyInt, TypeID),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                        SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 30, EnrollmentNo),
                        SqlUtil.GetParameter("@ApplicationNo",SqlDbType.VarChar,30,ApplicationNo),
                        SqlUtil.GetParameter("@Asondate", SqlDbType.DateTime, Asondate),
                        SqlUtil.GetParameter("@ConsiderClearanceDate", SqlDbType.Bit, ConsiderClearanceDate),
                        SqlUtil.GetParameter("@ConsiderDeEnrollDate", SqlDbType.Bit, ConsiderDeEnrollDate)
                        ))
                    {
                        // Unlike the other query methods, no CommandTimeout is set here, so the
                        // command uses whatever timeout it was created with.
                        conn.Open();
                        object obj = cmd.ExecuteScalar();
                        // The scalar is compared as text. An int 1 gives "1" and is returned as
                        // "1"; 0, 2 or DBNull (whose text is "") give "-1". If no row is returned,
                        // obj is null and ToString throws NullReferenceException, which lands in
                        // the general catch and returns UnExpectedError XML.
                        if (obj.ToString() == "1")
                        {
                            retVal = Convert.ToString(obj);
                        }
                        else
                        {
                            // "-1" is returned as text so this method keeps a single string return
                            // type.
                            retVal = "-1";
                        }

                    }
                }
                catch (SqlException sqlException)
                {
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlException.Message);
                    // SQL errors come back as an XML message rather than "-1", so callers need to
                    // check for both forms.
                    retVal = SqlUtil.GetMessageXML(sqlException.Number);
                }
                catch (Exception exception)
                {
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        exception.Message);
                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }
            return retVal;
        }
        /// <summary>
        /// Fills a StudentDetail DataSet from the custom fee report procedure and returns it. The
        /// many string arguments are passed through unchanged as filter, column and search values.
        /// On any exception the error is only logged and the same DataSet is returned, so callers
        /// cannot tell a failure from an empty report.
        /// </summary>
        internal DataSet GetStudent_Fees_Customrpt(int SchoolyearID, long AdmissionID, string EnrollmentNo, string OldEnrollmentNo, string Firstname, string Lastname, byte StudentTypeID, DateTime Asondate, DateTime FeeReceivedTillDate, bool ConsiderDueDate, bool ConsiderDeEnrollDate, bool ShowOnlyRegular, bool ShowOnlyOptional, bool ShowSchedulewise, bool ShowOutstandingOnly, long UserID,
            string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Feetype, string Collectionschedule, string Columns, string Area, string Address, string ReportType, string UserType,
            string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // StudentDetail is assigned to a DataSet variable, so it is a DataSet subtype. The
            // method returns this instance on every path, including failures.
            DataSet dsStudent_Fees_Customrpt = new StudentDetail();
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    // StudentTypeID arrives as a byte but is sent as Int. The list parameters are
                    // capped at sizes from 200 up to 2000 characters.
                    using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_student_fees_customrpt",
                        SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int ,SchoolyearID),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                        SqlUtil.GetParameter("@OldEnrollmentNo", SqlDbType.VarChar, 20, OldEnrollmentNo),
                        SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname),
                        SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname),
                        SqlUtil.GetParameter("@StudentTypeID",SqlDbType.Int ,StudentTypeID),
                        SqlUtil.GetParameter("@Asondate",SqlDbType.DateTime ,Asondate),
                        SqlUtil.GetParameter("@FeeReceivedTillDate",SqlDbType.DateTime ,FeeReceivedTillDate),
                        SqlUtil.GetParameter("@ConsiderDueDate",SqlDbType.Bit ,ConsiderDueDate),
                        SqlUtil.GetParameter("@ConsiderDeEnrollDate",SqlDbType.Bit ,ConsiderDeEnrollDate),
                        SqlUtil.GetParameter("@ShowOnlyRegular",SqlDbType.Bit ,ShowOnlyRegular),
                        SqlUtil.GetParameter("@ShowOnlyOptional",SqlDbType.Bit ,ShowOnlyOptional),
                        SqlUtil.GetParameter("@ShowSchedulewise",SqlDbType.Bit ,ShowSchedulewise),
                        SqlUtil.GetParameter("@ShowOutstandingOnly",SqlDbType.Bit ,ShowOutstandingOnly),
                        SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                        SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
                        SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision),
                        SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus),
                        SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype),
                        SqlUtil.GetParameter("@Feetype", SqlDbType.VarChar, 2000, Feetype),
                        SqlUtil.GetParameter("@Collectionschedule", SqlDbType.VarChar, 200, Collectionschedule),
                        SqlUtil.GetParameter("@Columns", SqlDbType.VarChar, 2000, Columns),
                        SqlUtil.GetParameter("@Area", SqlDbType.VarChar, 200, Area),
                        SqlUtil.GetParameter("@Address", SqlDbType.VarChar, 500, Address),
                        SqlUtil.GetParameter("@ReportType", SqlDbType.VarChar, 100, ReportType),
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1",SqlDbType.VarChar ,500,Search1),
                        SqlUtil.GetParameter("@Search2",SqlDbType.VarChar ,500,Search2),
                        SqlUtil.GetParameter("@Search3",SqlDbType.VarChar ,500,Search3),
                        SqlUtil.GetParameter("@Search4",SqlDbType.VarChar ,500,Search4),
                        SqlUtil.GetParameter("@Search5",SqlDbType.VarChar ,500,Search5)
                        ))
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Fill does not close a connection that was already open before it ran, so
                        // the finally block is what closes it.
                        SqlDataAdapter sqlDa = new SqlDataAdapter(cmd);
                        // The first result set goes into a table named "tblStudentDetail". If the
                        // procedure returns more result sets, Fill names them tblStudentDetail1,
                        // tblStudentDetail2 and so on.
                        sqlDa.Fill(dsStudent_Fees_Customrpt, "tblStudentDetail");
                        // Returning from inside try still runs the finally block, so the
                        // connection is closed before the caller receives the data.
                        return (dsStudent_Fees_Customrpt);
                    }
                }
                catch (SqlException sqlException)
                {
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlException.Message);
                }
                catch (Exception exception)
                {
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        exception.Message);
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }
            // Reached only after an exception was caught; the DataSet holds whatever was loaded
            // before the failure, possibly nothing.
            return (dsStudent_Fees_Customrpt);
        }
        /// <summary>
        /// Looks up data for one fee receipt id, passing the user type and five search strings
        /// through to the procedure. It uses the same result handling as GetBankname: the scalar as
        /// text, RecordNotFound XML when there are no rows, or error XML when an exception occurs.
        /// </summary>
        internal string GetFeereceiptDenomination(int FeereceiptID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string retVal = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    using (SqlCommand cmd = SqlUtil.GetSpCommand(conn,
                        "usp_sch_feereceiptdenomination_select",
                        SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID),
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1",SqlDbType.VarChar ,500,Search1),
                        SqlUtil.GetParameter("@Search2",SqlDbType.VarChar ,500,Search2),
                        SqlUtil.GetParameter("@Search3",SqlDbType.VarChar ,500,Search3),
                        SqlUtil.GetParameter("@Search4",SqlDbType.VarChar ,500,Search4),
                        SqlUtil.GetParameter("@Search5",SqlDbType.VarChar ,500,Search5)
                        ))
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            // A SQL NULL in the first cell becomes an empty string here rather
                            // than the RecordNotFound message.
                            retVal = Convert.ToString(obj);
                        }
                        else
                        {
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                }
                catch (SqlException sqlException)
                {
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlException.Message);
                    // The SQL error number decides which XML message the caller receives.
                    retVal = SqlUtil.GetMessageXML(sqlException.Number);
                }
                catch (Exception exception)
                {
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        exception.Message);
                    // Non-SQL exceptions, such as failures inside SqlUtil or during conversion,
                    // all map to the same UnExpectedError message.
                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closing here covers both the normal path and both catch blocks before the
                    // method returns.
                    SqlUtil.CloseConnection(conn);
                }
            }
            return retVal;
        }
    }
}
