/*
 * Reads a document, a role lookup and two HR reports from SQL Server stored procedures.
 * GetDocument and GetRoleNew use ExecuteScalar and return one string: the scalar value, or a
 * message from SqlUtil.GetMessageXML when no row comes back, a SqlException occurs or any other
 * exception is caught. GetStaffDetail_Rpt and GetHRResignationLeftRPT fill a new StaffData dataset
 * through a SqlDataAdapter; if an exception is caught, they log it and return that dataset as it
 * stands. Each method makes its own connection, opens it in an inner try, closes it in the inner
 * finally and disposes it in an outer finally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Command timeout in seconds, so 1500 is 25 minutes. In this file only the two report
        /// methods apply it, just before Fill; the scalar methods keep the command's default
        /// timeout.
        /// </summary>
        private int cmdTimeout = 1500;

        #region public methods
        /// <summary>
        /// Returns the first column of the first row from usp_sch_Document_Select as a string.
        /// Database and runtime failures come back as message strings, not exceptions, so callers
        /// must tell a message from a document by its content.
        /// </summary>
        internal string GetDocument(int DocumentID, string Documentname, int SequenceNo)
        {
            // Every path through the inner try or its catches assigns this, so the empty default
            // is never what gets returned.
            string strMessage = "";

            // Created before the outer try so the outer finally can dispose it. If GetConnection
            // throws, there is nothing to dispose and the exception reaches the caller.
            SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString);
            SqlCommand myCommand;
            object obj;

            try
            {
                // Building the command sits outside the inner try, so an exception here is not
                // turned into a message. It propagates to the caller after the outer finally
                // disposes the connection.
                myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_Document_Select",
                        SqlUtil.GetParameter("@DocumentID", SqlDbType.Int, DocumentID),
                        SqlUtil.GetParameter("@Documentname", SqlDbType.VarChar, 100, Documentname),
                        SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo));

                // Disposes the command after the inner finally has closed the connection.
                using (myCommand)
                {
                    try
                    {
                        myConnection.Open();

                        // ExecuteScalar returns null when the procedure yields no rows, which
                        // selects the RecordNotFound message. A SQL NULL in the first cell arrives
                        // as DBNull.Value, which is not null, and Convert.ToString turns it into
                        // an empty string rather than a not-found message.
                        obj = myCommand.ExecuteScalar();
                        if (obj != null)
                            strMessage = Convert.ToString(obj);
                        else
                            strMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                    catch (SqlException sqlExp)
                    {
                        // Logs a sortable timestamp ("s" format) with the declaring class and
                        // method name, found through reflection, plus the SQL error text.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
                        // The SQL Server error number picks which message XML the caller receives
                        // instead of the exception.
                        strMessage = SqlUtil.GetMessageXML(sqlExp.Number);
                    }
                    catch (Exception exp)
                    {
                        // Catches everything else, including a failure to open the connection that
                        // is not a SqlException.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        strMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on success and failure alike, before the using block disposes the
                        // command.
                        SqlUtil.CloseConnection(myConnection);
                    }
                }
            }
            finally
            {
                // Disposing after the inner close is harmless for SqlConnection; the null check
                // covers a null result from GetConnection.
                if (myConnection != null)
                    ((IDisposable)myConnection).Dispose();
            }

            return strMessage;
        }
        /// <summary>
        /// Sends every filter to usp_sch_staffdetail_rpt and loads the rows into the "StaffDetail"
        /// table of a new StaffData dataset. A caught exception is only logged, so a dataset with
        /// no rows may mean no match or a logged failure.
        /// </summary>
        internal DataSet GetStaffDetail_Rpt(long StaffdetailID, long StudentID, string EnrollmentNo, string ApplicationNo, string UID, string PAN, string PassportNo, DateTime FromPassportExpiryDate, DateTime ToPassportExpiryDate, string EPFNo, string BankAccountNo, string BankName, string BankBranch, string DrivingLicenceNo, bool IsSmoker, bool ShowAllSmoker, bool IsHandicap, bool ShowAllHandicap, string HandicapDescription, byte FromNoOfChild, byte ToNoOfChild, string KeySkills, string Qualification, string WorkExperience, string ContactNumber1, string ContactNumber2, string LocalAddress, string PermanentAddress, string Email, int ModifiedBy, DateTime FromModifyDate, DateTime ToModifyDate, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Created before the try so the success return and the fallback return at the end both
            // hand back this same instance.
            DataSet dsReturn = new StaffData();
            SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString);
            SqlCommand myCommand;

            try
            {
                // The DateTime values go out as SqlDbType.DateTime, which holds dates only from
                // 1753-01-01 to 9999-12-31. A value such as DateTime.MinValue fails when the
                // command runs; the generic catch logs it and the method returns the empty
                // dataset. The byte child counts fit TinyInt's 0–255 range exactly.
                myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_staffdetail_rpt",
                        SqlUtil.GetParameter("@StaffdetailID", SqlDbType.BigInt, StaffdetailID),
                        SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                        SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                        SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),
                        SqlUtil.GetParameter("@UID", SqlDbType.VarChar, 100, UID),
                        SqlUtil.GetParameter("@PAN", SqlDbType.VarChar, 100, PAN),
                        SqlUtil.GetParameter("@PassportNo", SqlDbType.VarChar, 100, PassportNo),
                        SqlUtil.GetParameter("@FromPassportExpiryDate", SqlDbType.DateTime, FromPassportExpiryDate),
                        SqlUtil.GetParameter("@ToPassportExpiryDate", SqlDbType.DateTime, ToPassportExpiryDate),
                        SqlUtil.GetParameter("@EPFNo", SqlDbType.VarChar, 100, EPFNo),
                        SqlUtil.GetParameter("@BankAccountNo", SqlDbType.VarChar, 100, BankAccountNo),
                        SqlUtil.GetParameter("@BankName", SqlDbType.VarChar, 100, BankName),
                        SqlUtil.GetParameter("@BankBranch", SqlDbType.VarChar, 100, BankBranch),
                        SqlUtil.GetParameter("@DrivingLicenceNo", SqlDbType.VarChar, 100, DrivingLicenceNo),
                        SqlUtil.GetParameter("@IsSmoker", SqlDbType.Bit, IsSmoker),
                        SqlUtil.GetParameter("@ShowAllSmoker", SqlDbType.Bit, ShowAllSmoker),
                        SqlUtil.GetParameter("@IsHandicap", SqlDbType.Bit, IsHandicap),
                        SqlUtil.GetParameter("@ShowAllHandicap", SqlDbType.Bit, ShowAllHandicap),
                        SqlUtil.GetParameter("@HandicapDescription", SqlDbType.VarChar, 500, HandicapDescription),
                        SqlUtil.GetParameter("@FromNoOfChild", SqlDbType.TinyInt, FromNoOfChild),
                        SqlUtil.GetParameter("@ToNoOfChild", SqlDbType.TinyInt, ToNoOfChild),
                        SqlUtil.GetParameter("@KeySkills", SqlDbType.VarChar, 500, KeySkills),
                        SqlUtil.GetParameter("@Qualification", SqlDbType.VarChar, 2000, Qualification),
                        SqlUtil.GetParameter("@WorkExperience", SqlDbType.VarChar, 2000, WorkExperience),
                        SqlUtil.GetParameter("@ContactNumber1", SqlDbType.VarChar, 50, ContactNumber1),
                        SqlUtil.GetParameter("@ContactNumber2", SqlDbType.VarChar, 50, ContactNumber2),
                        SqlUtil.GetParameter("@LocalAddress", SqlDbType.VarChar, 500, LocalAddress),
                        SqlUtil.GetParameter("@PermanentAddress", SqlDbType.VarChar, 500, PermanentAddress),
                        SqlUtil.GetParameter("@Email", SqlDbType.VarChar, 100, Email),
                        SqlUtil.GetParameter("@ModifiedBy", SqlDbType.Int, ModifiedBy),
                        SqlUtil.GetParameter("@FromModifyDate", SqlDbType.DateTime, FromModifyDate),
                        SqlUtil.GetParameter("@ToModifyDate", SqlDbType.DateTime, ToModifyDate),
                        SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 500, Tag1),
                        SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 500, Tag2),
                        SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 500, Tag3),
                        SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 2000, Tag4),
                        SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 2000, Tag5),
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5));

                using (myCommand)
                {
                    try
                    {
                        // Opening here means the adapter finds the connection already open and
                        // leaves it open. The inner finally is what closes it.
                        myConnection.Open();

                        // Must be set before Fill, because Fill is what runs the command.
                        myCommand.CommandTimeout = cmdTimeout;
                        SqlDataAdapter oSqlDA = new SqlDataAdapter(myCommand);
                        // The first result set goes into "StaffDetail". If the procedure returns
                        // more result sets, Fill names the extra tables StaffDetail1, StaffDetail2
                        // and so on.
                        oSqlDA.Fill(dsReturn, "StaffDetail");

                        // The finally blocks still close and dispose the connection before the
                        // caller receives the dataset. That works because a filled DataSet is
                        // disconnected from the database.
                        return dsReturn;
                    }
                    catch (SqlException sqlExp)
                    {
                        // Unlike the scalar methods, the SQL error number is not converted into a
                        // message. The error text only reaches the log.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    finally
                    {
                        // Closes the connection whether Fill succeeded or threw.
                        SqlUtil.CloseConnection(myConnection);
                    }
                }
            }
            finally
            {
                // Outer cleanup, matching the one in GetDocument.
                if (myConnection != null)
                    ((IDisposable)myConnection).Dispose();
            }

            // Reached only after one of the catches has run. Any rows Fill added before the
            // failure stay in the dataset.
            return dsReturn;
        }
        /// <summary>
        /// Sends the filters to usp_sch_hr_resignation_left_rpt and fills the
        /// "tbl_HR_Resignation_Left" table of a new StaffData dataset. It handles the timeout,
        /// closing and errors the same way as GetStaffDetail_Rpt, so a dataset with no rows may
        /// also mean a logged failure.
        /// </summary>
        internal DataSet GetHRResignationLeftRPT(int ResignationLeftID, int ResignationRequestID, bool StaffLeft, bool ShowAllStaffLeft, DateTime FromStaffLeftDate, DateTime ToStaffLeftDate, long ApplicantID, int ApplicationByID, DateTime FromApplicationDate, DateTime ToApplicationDate, int ApplicationStatusID, int CreateBy, int tag1, int tag2, string tag3, string tag4, string tag5, string UserType, string search1, string search2, string search3, string search4, string search5)
        {
            // One instance serves both the success return and the fallback return.
            DataSet dsReturn = new StaffData();
            SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString);
            SqlCommand myCommand;

            try
            {
                // Parameters are named, so listing the application dates before the staff-left
                // dates does not need to match the signature's order. ApplicationByID is an int
                // but goes out as TinyInt, so only values from 0 to 255 can be represented. tag1
                // and tag2 are ints here, whereas the staff report sends its tags as strings.
                myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_hr_resignation_left_rpt",
                        SqlUtil.GetParameter("@ResignationLeftID", SqlDbType.Int, ResignationLeftID),
                        SqlUtil.GetParameter("@ResignationRequestID", SqlDbType.Int, ResignationRequestID),
                        SqlUtil.GetParameter("@StaffLeft", SqlDbType.Bit, StaffLeft),
                        SqlUtil.GetParameter("@ShowAllStaffLeft", SqlDbType.Bit, ShowAllStaffLeft),
                        SqlUtil.GetParameter("@FromApplicationDate", SqlDbType.DateTime, FromApplicationDate),
                        SqlUtil.GetParameter("@ToApplicationDate", SqlDbType.DateTime, ToApplicationDate),
                        SqlUtil.GetParameter("@FromStaffLeftDate", SqlDbType.DateTime, FromStaffLeftDate),
                        SqlUtil.GetParameter("@ToStaffLeftDate", SqlDbType.DateTime, ToStaffLeftDate),
                        SqlUtil.GetParameter("@ApplicantID", SqlDbType.BigInt, ApplicantID),
                        SqlUtil.GetParameter("@ApplicationByID", SqlDbType.TinyInt, ApplicationByID),
                        SqlUtil.GetParameter("@ApplicationStatusID", SqlDbType.Int, ApplicationStatusID),
                        SqlUtil.GetParameter("@CreateBy", SqlDbType.Int, CreateBy),
                        SqlUtil.GetParameter("@Tag1", SqlDbType.Int, tag1),
                        SqlUtil.GetParameter("@Tag2", SqlDbType.Int, tag2),
                        SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 500, tag3),
                        SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 500, tag4),
                        SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 500, tag5),
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, search1),
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, search2),
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, search3),
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, search4),
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, search5));

                using (myCommand)
                {
                    try
                    {
                        // Opened before Fill so the adapter leaves it open until the inner finally
                        // closes it.
                        myConnection.Open();

                        // Applies the shared 1500-second timeout before the command runs.
                        myCommand.CommandTimeout = cmdTimeout;
                        SqlDataAdapter oSqlDA = new SqlDataAdapter(myCommand);
                        // Additional result sets, if any, land in tables named with a numeric
                        // suffix after "tbl_HR_Resignation_Left".
                        oSqlDA.Fill(dsReturn, "tbl_HR_Resignation_Left");

                        // The outer and inner finally blocks run before control returns to the
                        // caller.
                        return dsReturn;
                    }
                    catch (SqlException sqlExp)
                    {
                        // Only logged; the caller still gets the dataset.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
                    }
                    catch (Exception exp)
                    {
                        // Also catches parameter conversion failures raised when the command runs.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    finally
                    {
                        // Closes whether Fill succeeded or threw.
                        SqlUtil.CloseConnection(myConnection);
                    }
                }
            }
            finally
            {
                // Disposes the connection after the using block has released the command.
                if (myConnection != null)
                    ((IDisposable)myConnection).Dispose();
            }

            // Reached only after a caught exception.
            return dsReturn;
        }
        /// <summary>
        /// Runs usp_sch_role_select_new and returns the first column of the first row as a string,
        /// or a message string, following the same flow as GetDocument. Rolename goes out as
        /// VarChar(50) and the three string tags as VarChar(2000).
        /// </summary>
        internal string GetRoleNew(int RoleID, string Rolename, bool Active, bool Showall, bool IsStudent, bool ShowStudentAll, int Tag1, int Tag2, string Tag3, string Tag4, string Tag5)
        {
            // Always reassigned before the return, unless an exception escapes while the command
            // is being built.
            string strMessage = "";

            // Created before the outer try so the outer finally can dispose it.
            SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString);
            SqlCommand myCommand;
            object obj;

            try
            {
                // An exception while the command is being built is not caught below; it propagates
                // after the connection is disposed.
                myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_role_select_new",
                        SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                        SqlUtil.GetParameter("@Rolename", SqlDbType.VarChar, 50, Rolename),
                        SqlUtil.GetParameter("@Active", SqlDbType.Bit, Active),
                        SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                        SqlUtil.GetParameter("@IsStudent", SqlDbType.Bit, IsStudent),
                        SqlUtil.GetParameter("@ShowStudentAll", SqlDbType.Bit, ShowStudentAll),
                        SqlUtil.GetParameter("@Tag1", SqlDbType.Int, Tag1),
                        SqlUtil.GetParameter("@Tag2", SqlDbType.Int, Tag2),
                        SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 2000, Tag3),
                        SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 2000, Tag4),
                        SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 2000, Tag5));

                using (myCommand)
                {
                    try
                    {
                        myConnection.Open();

                        // No rows gives null and the not-found message. A SQL NULL value gives
                        // DBNull.Value, which Convert.ToString turns into an empty string.
                        obj = myCommand.ExecuteScalar();
                        if (obj != null)
                            strMessage = Convert.ToString(obj);
                        else
                            strMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                    catch (SqlException sqlExp)
                    {
                        // Logs a sortable timestamp, the class and method names, and the SQL error
                        // text.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
                        // The caller gets a message chosen by the SQL error number instead of an
                        // exception.
                        strMessage = SqlUtil.GetMessageXML(sqlExp.Number);
                    }
                    catch (Exception exp)
                    {
                        // Any non-SQL failure, such as an error while opening the connection,
                        // falls through to here.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        // Maps every non-SQL failure to the UnExpectedError message.
                        strMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closes on every path before the command is disposed.
                        SqlUtil.CloseConnection(myConnection);
                    }
                }
            }
            finally
            {
                // Final disposal; the null check covers a null from GetConnection.
                if (myConnection != null)
                    ((IDisposable)myConnection).Dispose();
            }

            // Holds the scalar value, an empty string for SQL NULL, or message XML.
            return strMessage;
        }
        #endregion
    }
}
