/*
 * Runs year-end, report, fee-template and Excel-sync stored procedures for SchoolDalc, one method
 * per procedure. Each method gets a connection from ConnectionString and builds a stored-procedure
 * command with its parameters. It opens the connection, applies cmdTimeout and runs the command.
 * Most methods call ExecuteScalar and wrap the scalar in a SqlUtil message XML string; the
 * movement report instead fills a DataSet. On error every method logs through Log.WriteError, and
 * then it returns an error message XML, rethrows (the two sync methods) or returns the DataSet as
 * it stands (the report). YE_SetAdmission_PromotedBoardClass and YE_clean_NextYear_DB switch the
 * open connection to a named database, while the other methods that take database names pass them
 * as procedure parameters.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;

using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region Method for insert


        #endregion
        #region Methods for Update
        /// <summary>
        /// Set the academic year as previous including user data tables
        /// </summary>
        /// <returns>A string containing the values as a XML document.</returns>
        internal string YE_SetAdmission_PromotedBoardClass(string DatabaseName, out Int16 Success)
        {
            // Every path that reaches the return assigns this, because failures before the inner
            // try propagate instead of returning.
            string strResult = "";
            // Called before any try block, so a failure here goes straight to the caller with
            // nothing yet to dispose.
            SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString);
            // Starts null so the outer finally can tell whether GetSpCommand returned a command
            // before something threw.
            SqlCommand objSqlCommand = null;
            object objResult;
            try
            {
                // No parameters are sent; the procedure works in whatever database the connection
                // is switched to below.
                objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_YE_SetAdmission_PromotedBoardClass");
                try
                {
                    // The connection must be open before ChangeDatabase, which throws
                    // InvalidOperationException on a closed connection.
                    objSqlConnection.Open();
                    // Must be set before ExecuteScalar to take effect; SqlCommand.CommandTimeout
                    // is in seconds and 0 means no limit.
                    objSqlCommand.CommandTimeout = cmdTimeout;

                    // A blank or whitespace-only name, for example "  ", trims to empty and keeps
                    // the connection-string database. A null name throws NullReferenceException at
                    // Trim, which the general catch turns into UnExpectedError with Success 0. An
                    // unknown or inaccessible database raises SqlException instead.
                    if (DatabaseName.Trim() != string.Empty) objSqlConnection.ChangeDatabase(DatabaseName);

                    // ExecuteScalar gives the first column of the first row, or null when no row
                    // comes back. A SQL NULL in that cell arrives as DBNull.Value, which passes
                    // the null check, makes Convert.ToInt16 throw InvalidCastException and ends in
                    // the general catch.
                    objResult = objSqlCommand.ExecuteScalar();
                    if (objResult != null)
                    {
                        // A scalar of 5 yields UpdateSuccessful carrying 5. A scalar of 40000
                        // exceeds Int16's 32767, so Convert.ToInt16 throws OverflowException and
                        // the general catch returns UnExpectedError with Success 0, because
                        // Success is set only after the conversion succeeds.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt16(objResult));
                        Success = 1;
                    }
                    else
                    {
                        // Reached when the procedure returns no rows at all.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        Success = 0;
                    }
                }
                catch (SqlException sqlEx)
                {
                    // MethodBase.GetCurrentMethod() resolves at run time, so this same logging
                    // line reports the correct class and method name in every method that uses it.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                    // The server's error number and its message text both go into the returned
                    // XML, so the caller sees the database's own wording.
                    strResult = SqlUtil.GetMessageXML(sqlEx.Number, sqlEx.Message, 0, 0, "", "");
                    Success = 0;
                }
                catch (Exception ex)
                {
                    // Non-SQL failures land here, such as a null database name, a DBNull or
                    // out-of-range scalar, or a closed-connection error.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    // The exception text reaches only the log; the caller gets the generic
                    // UnExpectedError message.
                    strResult = SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.UnExpectedError);
                    Success = 0;
                }
                finally
                {
                    // Runs before the outer finally, so the connection is closed first and
                    // disposed afterwards.
                    SqlUtil.CloseConnection(objSqlConnection);
                }
            }
            finally
            {
                // The null check matters because GetSpCommand may throw before objSqlCommand is
                // assigned; the outer finally still disposes the connection in that case.
                if (objSqlCommand != null)
                    objSqlCommand.Dispose();
                if (objSqlConnection != null)
                    objSqlConnection.Dispose();
            }
            return strResult;
        }


        /// <summary>
        /// This method will retrieve the board class student movement report on the basis of FromDate and toDate passed for various paramters
        /// </summary>
        /// 
        /// <returns>A dataset containing the report data</returns>
        internal DataSet Boardclass_student_Movement_rpt(DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate,
            DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, DateTime FromDeenrolldate, DateTime ToDeenrolldate,
            String Boardclass, string Admissionstatus, long UserID, bool ShowForNextYear, bool Showall, string KidsDatabase)
        {
            // BoardGrade is held as a DataSet, so it derives from DataSet. It is created before
            // any try, so the method can return it even after an error.
            DataSet objBoardgradeds = new BoardGrade();
            SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString);
            SqlCommand objSqlCommand = null;
            SqlDataAdapter Adapter = null;
            try
            {
                // Eight date bounds go in From/To pairs with no ordering check here, so any
                // filtering is left to the procedure. SQL datetime covers a narrower range than
                // .NET DateTime, so DateTime.MinValue cannot serve as an open bound. KidsDatabase
                // is sent as a parameter; the connection itself is not switched.
                objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_boardclass_student_Movement_rpt",
                    SqlUtil.GetParameter("@FromApplicationdate", SqlDbType.DateTime, FromApplicationdate),
                    SqlUtil.GetParameter("@ToApplicationdate", SqlDbType.DateTime, ToApplicationdate),
                    SqlUtil.GetParameter("@FromAdmissiondate", SqlDbType.DateTime, FromAdmissiondate),
                    SqlUtil.GetParameter("@ToAdmissiondate", SqlDbType.DateTime, ToAdmissiondate),
                    SqlUtil.GetParameter("@FromJoiningdate", SqlDbType.DateTime, FromJoiningdate),
                    SqlUtil.GetParameter("@ToJoiningdate", SqlDbType.DateTime, ToJoiningdate),
                    SqlUtil.GetParameter("@FromDeenrolldate", SqlDbType.DateTime, FromDeenrolldate),
                    SqlUtil.GetParameter("@ToDeenrolldate", SqlDbType.DateTime, ToDeenrolldate),
                    SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
                    SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus),
                    SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                    SqlUtil.GetParameter("@ShowForNextYear", SqlDbType.Bit, ShowForNextYear),
                    SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                    SqlUtil.GetParameter("@KidsDatabase", SqlDbType.VarChar, 50, KidsDatabase)
                    );
                try
                {
                    // Fill opens and closes a closed connection on its own, but it leaves an
                    // already-open connection open, so the inner finally does the closing.
                    objSqlConnection.Open();
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    Adapter = new SqlDataAdapter(objSqlCommand);
                    // The first result set fills "tblBoardClass". Fill names any further result
                    // sets "tblBoardClass1", "tblBoardClass2" and so on, following the usual
                    // DataAdapter naming.
                    Adapter.Fill(objBoardgradeds, "tblBoardClass");
                    // Returning from inside the try still runs both finally blocks before the
                    // caller receives the DataSet. The DataSet is disconnected, so closing the
                    // connection does not affect its contents.
                    return objBoardgradeds;
                }
                catch (SqlException sqlEx)
                {
                    // Errors in this method are only logged: there is no message XML and no
                    // rethrow, and control falls through to the final return.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);

                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                }
                finally
                {
                    SqlUtil.CloseConnection(objSqlConnection);
                }
            }
            finally
            {
                if (objSqlCommand != null)
                    objSqlCommand.Dispose();
                if (objSqlConnection != null)
                    objSqlConnection.Dispose();
            }
            // Reached only after an exception. The caller gets the same DataSet, empty or partly
            // filled, and cannot tell from the return value alone that the query failed.
            return objBoardgradeds;
        }
        /// <summary>
        /// This proc will remove all user data from the 2nd database & create an entry for all users to tag outstanding based on Appuserroleid_studentyear
        /// for role 13 remove Conflict entries in staff class table
        /// </summary>
        /// <returns>A string containing XML data format</returns>
        internal string YE_Update_Student_Tag_Outstanding_Excess(string PreviousYearDatabase, string PY_OutstandingTemplateName, out Int16 Success)
        {
            string strResult = "";
            SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString);
            SqlCommand objSqlCommand = null;
            object objResult;
            try
            {
                // The previous-year database name travels as a VarChar(50) parameter, and there is
                // no ChangeDatabase call. The procedure therefore runs in the connection-string
                // database and receives the other name as data.
                objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_YE_Update_Student_Tag_Outstanding_Excess",
                    SqlUtil.GetParameter("@PreviousYearDatabase", SqlDbType.VarChar, 50, PreviousYearDatabase),
                    SqlUtil.GetParameter("@PY_OutstandingTemplateName", SqlDbType.VarChar, 500, PY_OutstandingTemplateName)
                    );
                try
                {
                    objSqlConnection.Open();
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    // The same scalar rules apply as in the year-end update above: null means no
                    // row, and DBNull or values above 32767 end in the general catch.
                    objResult = objSqlCommand.ExecuteScalar();
                    if (objResult != null)
                    {
                        // This method reports InsertSuccessful where
                        // YE_SetAdmission_PromotedBoardClass reports UpdateSuccessful. Success
                        // becomes 1 only on this path.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt16(objResult));
                        Success = 1;
                    }
                    else
                    {
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        Success = 0;
                    }
                }
                catch (SqlException sqlEx)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                    // SQL errors return the server's number and message text, with Success 0.
                    strResult = SqlUtil.GetMessageXML(sqlEx.Number, sqlEx.Message, 0, 0, "", "");
                    Success = 0;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    strResult = SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.UnExpectedError);
                    Success = 0;
                }
                finally
                {
                    SqlUtil.CloseConnection(objSqlConnection);
                }
            }
            finally
            {
                if (objSqlCommand != null)
                    objSqlCommand.Dispose();
                if (objSqlConnection != null)
                    objSqlConnection.Dispose();
            }
            return strResult;
        }
        /// <summary>
        /// This method will create a record in the user data table to tag outstanding excess left students MC_12.10
        /// </summary>
        /// <returns>A string containing XML data format</returns>
        internal string YE_Insert_LeftStudent_Tag_Outstanding_Excess(string PreviousYearDatabase, out Int16 Success)
        {
            string strResult = "";
            SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString);
            SqlCommand objSqlCommand = null;
            object objResult;
            try
            {
                // Only the previous-year database name is sent; as in the method above, the
                // connection stays on the connection-string database.
                objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_YE_Insert_LeftStudent_Tag_Outstanding_Excess",
                    SqlUtil.GetParameter("@PreviousYearDatabase", SqlDbType.VarChar, 50, PreviousYearDatabase)
                    );
                try
                {
                    objSqlConnection.Open();
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    objResult = objSqlCommand.ExecuteScalar();
                    if (objResult != null)
                    {
                        // A non-null scalar converted to Int16 produces InsertSuccessful and
                        // Success 1. A DBNull scalar or one above 32767 goes to the general catch
                        // instead.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt16(objResult));
                        Success = 1;
                    }
                    else
                    {
                        // An empty result set gives NullReturned with Success 0.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        Success = 0;
                    }
                }
                catch (SqlException sqlEx)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                    strResult = SqlUtil.GetMessageXML(sqlEx.Number, sqlEx.Message, 0, 0, "", "");
                    Success = 0;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    strResult = SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.UnExpectedError);
                    Success = 0;
                }
                finally
                {
                    SqlUtil.CloseConnection(objSqlConnection);
                }
            }
            finally
            {
                if (objSqlCommand != null)
                    objSqlCommand.Dispose();
                if (objSqlConnection != null)
                    objSqlConnection.Dispose();
            }
            return strResult;
        }
        /// <summary>
        /// This method will clean year end next database for new year
        /// </summary>
        internal string YE_clean_NextYear_DB(string DatabaseName, out Int16 Success)
        {
            string strResult = "";
            SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString);
            SqlCommand objSqlCommand = null;
            object objResult;
            try
            {
                // No parameters are sent; the target database is chosen only by ChangeDatabase
                // below.
                objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_YE_clean_NextYear_DB");
                try
                {
                    objSqlConnection.Open();
                    objSqlCommand.CommandTimeout = cmdTimeout;

                    // With a blank name, the procedure runs against the connection-string database
                    // itself, not a separate next-year database. A null name throws at Trim and
                    // returns UnExpectedError.
                    if (DatabaseName.Trim() != string.Empty) objSqlConnection.ChangeDatabase(DatabaseName);

                    objResult = objSqlCommand.ExecuteScalar();
                    if (objResult != null)
                    {
                        // The success message uses UpdateSuccessful with the scalar as Int16,
                        // under the same DBNull and overflow rules as
                        // YE_SetAdmission_PromotedBoardClass.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt16(objResult));
                        Success = 1;
                    }
                    else
                    {
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        Success = 0;
                    }
                }
                catch (SqlException sqlEx)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                    strResult = SqlUtil.GetMessageXML(sqlEx.Number, sqlEx.Message, 0, 0, "", "");
                    Success = 0;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    strResult = SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.UnExpectedError);
                    Success = 0;
                }
                finally
                {
                    SqlUtil.CloseConnection(objSqlConnection);
                }
            }
            finally
            {
                if (objSqlCommand != null)
                    objSqlCommand.Dispose();
                if (objSqlConnection != null)
                    objSqlConnection.Dispose();
            }
            return strResult;
        }
        /// <summary>
        /// This method will Import data from the excel flie to read copytemplate from excelsheet
        /// </summary>
        /// <returns>A string containing xml data format.</returns>
        internal string ImportUserdata_ForSMSEmail(string ExcelVersion, string MasterFileName, string FileName,
            string LogFileName, string DataType, int Createdby)
        {
            string strResult = "";
            SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString);
            SqlCommand objSqlCommand = null;
            object objResult;

            try
            {
                // The procedure name, including its '&', is passed exactly as written.
                // ExcelVersion is limited to VarChar(4) and DataType to VarChar(10) here, while
                // the sync methods allow VarChar(50) for DataType.
                objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_ImportUserdata_ForSMS&EMail",
                    SqlUtil.GetParameter("@ExcelVersion", SqlDbType.VarChar, 4, ExcelVersion),
                    SqlUtil.GetParameter("@MasterFileName", SqlDbType.VarChar, 250, MasterFileName),
                    SqlUtil.GetParameter("@FileName", SqlDbType.VarChar, 250, FileName),
                    SqlUtil.GetParameter("@LogFileName", SqlDbType.VarChar, 250, LogFileName),
                    SqlUtil.GetParameter("@DataType", SqlDbType.VarChar, 10, DataType),
                    SqlUtil.GetParameter("@Createdby", SqlDbType.Int, 50, Createdby)
                    );
                try
                {
                    objSqlConnection.Open();
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    // This method has no Success output, so callers can judge the outcome only
                    // from the returned XML.
                    objResult = objSqlCommand.ExecuteScalar();

                    if (objResult != null)
                    {
                        // A non-null scalar becomes InsertSuccessful carrying the Int16 value; a
                        // DBNull scalar or one above 32767 falls to the general catch.
                        strResult = SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.InsertSuccessful, Convert.ToInt16(objResult));
                    }
                    else
                    {
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException sqlEx)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                    // Only the SQL error number is passed here, not the server message text that
                    // the year-end methods include.
                    strResult = SqlUtil.GetMessageXML(sqlEx.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Logs the exception text and returns the generic UnExpectedError message.
                    strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objSqlConnection);
                }
            }
            finally
            {
                if (objSqlCommand != null)
                    objSqlCommand.Dispose();
                if (objSqlConnection != null)
                    objSqlConnection.Dispose();
            }
            return strResult;
        }
        /// <summary>
        /// This method will retieve feetemplate detail which are not yet attach for user and board class
        /// </summary>
        /// <returns>A string containing value as XML document.</returns>
        internal string GetFeeTemplate_forAttach(int FeetemplateID, int SchoolyearID, int SchoolyearboardID, int BoardclassID,
                    Int16 StudenttypeID, bool Optional, bool Showall)
        {
            string strResult = "";
            SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString);
            SqlCommand objSqlCommand = null;
            object objResult;
            try
            {
                // StudenttypeID is Int16 and maps to SqlDbType.SmallInt, so the two sides match in
                // range.
                objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_feetemplate_select_forAttach",
                        SqlUtil.GetParameter("@FeetemplateID", SqlDbType.Int, FeetemplateID),
                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                        SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                        SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                        SqlUtil.GetParameter("@StudenttypeID", SqlDbType.SmallInt, StudenttypeID),
                        SqlUtil.GetParameter("@Optional", SqlDbType.Bit, Optional),
                        SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall)
                        );
                try
                {
                    objSqlConnection.Open();
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    // The scalar itself is the result. It is not wrapped in a message, unlike the
                    // other string-returning methods.
                    objResult = objSqlCommand.ExecuteScalar();
                    if (objResult != null)
                    {
                        // The procedure's output is returned as text unchanged. A SQL NULL cell
                        // arrives as DBNull, which Convert.ToString turns into an empty string
                        // rather than RecordNotFound.
                        strResult = Convert.ToString(objResult);
                    }
                    else
                    {
                        // The RecordNotFound message appears only when the procedure returns no
                        // rows.
                        strResult = SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException sqlEx)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                    // As in the import method, SQL errors return only the error number.
                    strResult = SqlUtil.GetMessageXML(sqlEx.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    strResult = SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objSqlConnection);
                }
            }
            finally
            {
                if (objSqlCommand != null)
                    objSqlCommand.Dispose();
                if (objSqlConnection != null)
                    objSqlConnection.Dispose();
            }
            return strResult;
        }
        /// <summary>
        /// This method will Sync user data from the database to excel sheet
        /// </summary>
        /// <returns>A string containing xml data format.</returns>
        internal string Sync_User_OnsiteToExcel(string ExcelVersion, string MasterFileName, string FileName,
            string LogFileName, string DataType)
        {
            string strResult = "";
            SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString);
            SqlCommand objSqlCommand = null;
            object objResult;
            try
            {
                // Unlike the import, no Createdby value is sent, and DataType may be up to 50
                // characters.
                objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_Sync_User_OnsiteToExcel",
                    SqlUtil.GetParameter("@ExcelVersion", SqlDbType.VarChar, 4, ExcelVersion),
                    SqlUtil.GetParameter("@MasterFileName", SqlDbType.VarChar, 250, MasterFileName),
                    SqlUtil.GetParameter("@FileName", SqlDbType.VarChar, 250, FileName),
                    SqlUtil.GetParameter("@LogFileName", SqlDbType.VarChar, 250, LogFileName),
                    SqlUtil.GetParameter("@DataType", SqlDbType.VarChar, 50, DataType)
                    );
                try
                {
                    objSqlConnection.Open();
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    objResult = objSqlCommand.ExecuteScalar();

                    // The scalar's value is never read. Any non-null result, DBNull included,
                    // counts as success.
                    if (objResult != null)
                    {
                        // Builds the success text from DataType; for example, "Student" yields
                        // code 1 with "Student File Created".
                        strResult = SqlUtil.GetMessageXML(1, DataType + " File Created", 1, 1, "", "");
                    }
                    else
                    {
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException sqlEx)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                    // Errors here are logged and then thrown on to the caller instead of being
                    // turned into message XML. Both finally blocks still close and dispose the
                    // connection.
                    throw sqlEx;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    throw ex;
                }
                finally
                {
                    SqlUtil.CloseConnection(objSqlConnection);
                }
            }
            finally
            {
                if (objSqlCommand != null)
                    objSqlCommand.Dispose();
                if (objSqlConnection != null)
                    objSqlConnection.Dispose();
            }
            // Reached only when no exception was thrown, with either the created message or
            // NullReturned.
            return strResult;
        }
        /// <summary>
        /// This method will update sync datetime
        /// </summary>
        /// <returns>A string containing xml data format.</returns>
        internal string Sync_DataTable_Update(string ExcelVersion, string FileName, string LogFileName, string DataType)
        {
            string strResult = "";
            SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString);
            SqlCommand objSqlCommand = null;
            object objResult;
            try
            {
                // Sends the same fields as Sync_User_OnsiteToExcel except MasterFileName.
                objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_Sync_DataTable_Update",
                    SqlUtil.GetParameter("@ExcelVersion", SqlDbType.VarChar, 4, ExcelVersion),
                    SqlUtil.GetParameter("@FileName", SqlDbType.VarChar, 250, FileName),
                    SqlUtil.GetParameter("@LogFileName", SqlDbType.VarChar, 250, LogFileName),
                    SqlUtil.GetParameter("@DataType", SqlDbType.VarChar, 50, DataType)
                    );
                try
                {
                    objSqlConnection.Open();
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    objResult = objSqlCommand.ExecuteScalar();

                    if (objResult != null)
                    {
                        // For a DataType of "Student", the text is "Student File Updated" with
                        // code 1. As in the create step, the scalar's value is ignored beyond the
                        // null check.
                        strResult = SqlUtil.GetMessageXML(1, DataType + " File Updated", 1, 1, "", "");
                    }
                    else
                    {
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException sqlEx)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                    // As in Sync_User_OnsiteToExcel, failures reach the caller as exceptions after
                    // logging.
                    throw sqlEx;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    throw ex;
                }
                finally
                {
                    SqlUtil.CloseConnection(objSqlConnection);
                }
            }
            finally
            {
                if (objSqlCommand != null)
                    objSqlCommand.Dispose();
                if (objSqlConnection != null)
                    objSqlConnection.Dispose();
            }
            return strResult;
        }


        #endregion
    }
}
