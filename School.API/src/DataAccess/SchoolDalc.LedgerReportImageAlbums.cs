/*
 * Calls SQL Server stored procedures for two reports and for reading and adding image albums, as
 * part of the SchoolDalc data-access class. Each method follows one sequence: get a connection
 * from ConnectionString, build a stored-procedure command whose named parameters mirror the
 * method's arguments, open the connection, apply cmdTimeout, execute, and close the connection in
 * a finally block. The two report methods fill a DataSet subclass through a SqlDataAdapter and,
 * after logging, rethrow any exception to the caller. The album methods use ExecuteScalar instead
 * and catch their exceptions, returning a message string from SqlUtil.GetMessageXML on failure;
 * the insert also reports its outcome through an out flag.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Reflection;
using System.Web.Configuration;


namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
	{

        #region rpt_SD_CCE_FormativeAssessment_Summary

        /// <summary>
        /// Returns the student ledger report. Every argument goes unchanged to
        /// usp_sch_student_ledger_New as a named parameter; the paired flags such as
        /// ClearedReceipts and ShowallClearedReceipts, the date ranges and the five search strings
        /// are not interpreted here. Strings are sent as VarChar with the sizes listed, for example
        /// 1000 for Boardclass and 200 for Division.
        /// </summary>
        internal DataSet GetStudentLedger_rpt(int SchoolyearID, long UserID, long StudentID, bool ClearedReceipts, bool ShowallClearedReceipts, bool ShowEnrollDeEnroll, bool ShowAllEnrollDeEnroll, bool ShowPromoteDemote, bool ShowAllPromoteDemote, DateTime AsOnDate, DateTime FromFeereceiptdate, DateTime ToFeereceiptdate, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Receipttype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {

            // Studentfee is assigned to a DataSet variable, so it derives from DataSet; the same
            // instance is filled and returned.
            DataSet ds = new Studentfee();
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
            // The using blocks dispose the command and the connection when the method leaves, by
            // return or by exception.
            using (SqlCommand cmd = SqlUtil.GetSpCommand(
                        conn
                        , "usp_sch_student_ledger_New"
                        , SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                        , SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID)
                        , SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID)
                        , SqlUtil.GetParameter("@ClearedReceipts", SqlDbType.Bit, ClearedReceipts)
                        , SqlUtil.GetParameter("@ShowallClearedReceipts", SqlDbType.Bit, ShowallClearedReceipts)
                        , SqlUtil.GetParameter("@ShowEnrollDeEnroll", SqlDbType.Bit, ShowEnrollDeEnroll)
                        , SqlUtil.GetParameter("@ShowAllEnrollDeEnroll", SqlDbType.Bit, ShowAllEnrollDeEnroll)
                        , SqlUtil.GetParameter("@ShowPromoteDemote", SqlDbType.Bit, ShowPromoteDemote)
                        , SqlUtil.GetParameter("@ShowAllPromoteDemote", SqlDbType.Bit, ShowAllPromoteDemote)
                        , SqlUtil.GetParameter("@AsOnDate", SqlDbType.DateTime, AsOnDate)
                        , SqlUtil.GetParameter("@FromFeereceiptdate", SqlDbType.DateTime, FromFeereceiptdate)
                        , SqlUtil.GetParameter("@ToFeereceiptdate", SqlDbType.DateTime, ToFeereceiptdate)
                        , SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass)                      
                        , SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision)
                        , SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus)
                        , SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype)
                        , SqlUtil.GetParameter("@Receipttype", SqlDbType.VarChar, 200, Receipttype)
                        , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                        , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                        , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                        , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                        , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                        , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)

                        ))
            {
            try {
            // The connection is opened explicitly; a SqlDataAdapter leaves an already open
            // connection open after Fill, which is why the finally block has to close it.
            conn.Open();
            
            // Must be set before the command runs, since the timeout is read at execution;
            // otherwise the ADO.NET default of 30 seconds applies.
            cmd.CommandTimeout = cmdTimeout;
            // Fill names the first result set tblStudentledger; if the procedure returns more
            // result sets, ADO.NET adds them as tblStudentledger1, tblStudentledger2 and so on, so
            // code reading later tables must use those names.
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            // Any failure is logged and then rethrown, so a caller can tell an error from a
            // ledger with no rows, and never receives a table left partly filled by a failure
            // midway through reading.
            da.Fill(ds, "tblStudentledger");
            // Returning inside try still runs the finally block, so the connection is closed
            // before the caller receives the data set.
            return ds;
            }
            catch (SqlException sqlex)
            {
                // The {0:s} part writes a sortable ISO-style timestamp and the brackets hold the
                // class and method names taken by reflection, here SchoolDalc and
                // GetStudentLedger_rpt. SqlException is caught before Exception so this more
                // specific handler is chosen for SQL Server errors.
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                // A bare throw keeps the original stack trace and exception type, so the caller
                // receives the SqlException itself with its Number intact.
                throw;
            }
            catch (Exception ex)
            {
                // Non-SQL failures from Open or Fill are logged in the same format and rethrown
                // unchanged.
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw;
            }
            finally
            {
                // Runs on success and on both rethrow paths; the enclosing using then disposes the
                // connection as well.
                SqlUtil.CloseConnection(conn);
            }
            }
            }
            return ds;
        }

        /// <summary>
        /// Returns the deposit-paid student report from usp_Deposit_Studentselect_rpt, following
        /// the same open, fill, log-and-rethrow sequence as the ledger report. UserID is an int
        /// sent as SqlDbType.Int here, while the ledger report takes a long sent as BigInt;
        /// AdmissionIDs and StudentIDs are int arguments sent as BigInt, which widens without loss.
        /// EnrollmentNo and ApplicationNos are declared with size 30, and NextYear is passed as a
        /// bit for the procedure to act on.
        /// </summary>
        internal DataSet GetDepositpaidstudent_rpt(int SchoolyearID, int SchoolyearboardIDs, string Boardclass, string Division, string Admissionstatus, string Receipttype, int AdmissionIDs, int StudentIDs, string EnrollmentNo, string ApplicationNos, DateTime FromDepositDate, DateTime ToDepositDate, DateTime FromDepositClrDate, DateTime ToDepositClrDate, bool ShowRefunded, bool ShowAll, int UserID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, bool NextYear)
        {

            // Deposit is also a DataSet subclass; Fill below targets a table named Deposit, which
            // the adapter uses if the data set already has one and creates otherwise.
            DataSet ds = new Deposit();
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
            using (SqlCommand cmd = SqlUtil.GetSpCommand(
                        conn
                        , "usp_Deposit_Studentselect_rpt"
                         , SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                        , SqlUtil.GetParameter("@SchoolyearboardIDs", SqlDbType.Int, SchoolyearboardIDs)
                        , SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass)
                        , SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, Division)
                        , SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus)
                        , SqlUtil.GetParameter("@Receipttype", SqlDbType.VarChar, 200, Receipttype)
                        
                        , SqlUtil.GetParameter("@AdmissionIDs", SqlDbType.BigInt, AdmissionIDs)
                        , SqlUtil.GetParameter("@StudentIDs", SqlDbType.BigInt, StudentIDs)
                        , SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 30, EnrollmentNo)
                        , SqlUtil.GetParameter("@ApplicationNos", SqlDbType.VarChar, 30, ApplicationNos)
                        , SqlUtil.GetParameter("@FromDepositDate", SqlDbType.DateTime, FromDepositDate)
                        , SqlUtil.GetParameter("@ToDepositDate", SqlDbType.DateTime, ToDepositDate)
                        , SqlUtil.GetParameter("@FromDepositClrDate", SqlDbType.DateTime, FromDepositClrDate)
                        , SqlUtil.GetParameter("@ToDepositClrDate", SqlDbType.DateTime, ToDepositClrDate)
                        , SqlUtil.GetParameter("@ShowRefunded", SqlDbType.Bit, 1000, ShowRefunded)
                        , SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, 200, ShowAll)
                        , SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID)
                        , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                        , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                        , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                        , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                        , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                        , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                        , SqlUtil.GetParameter("@NextYear", SqlDbType.Bit, NextYear)
                        ))
            {
            try
            {
            // Same order as the ledger report: open, set the timeout, then fill, so the timeout
            // applies to this command's execution.
            conn.Open();
            cmd.CommandTimeout = cmdTimeout;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            // On failure the error is logged and rethrown, just as in the ledger
            // report, so callers never receive an empty or partly filled Deposit set.
            da.Fill(ds, "Deposit");
            return ds;
            }
            catch (SqlException sqlex)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                throw;
            }
            catch (Exception ex)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw;
            }
            finally
            {
                // Closes the connection on every exit from the try, including both rethrow paths.
                SqlUtil.CloseConnection(conn);
            }
            }
            }
            return ds;
        }
        #endregion

        #region Album
        /// <summary>
        /// Gets Album
        /// </summary>
        internal string GetImgAlbum(int AlbumID, string Album, string DisplayName, string Description, DateTime FromAlbumDate, DateTime ToAlbumDate, bool ShowToAllGrades, bool ShowToAllGrades_All, bool IsActive, bool IsActive_All, bool IsLocked, bool IsLocked_All, int FromSequenceNumber, int ToSequenceNumber, decimal FromAlbumPrice, decimal ToAlbumPrice, string AlbumXML, string Tag, string Tag1, string Tag2, string Tag3, string Tag4, int CreatedBy, int ModifyBy, DateTime FromCreateDate, DateTime ToCreateDate, DateTime FromModifyDate, DateTime ToModifyDate)
        {

            // Unlike the report methods, this one reports errors through its return value:
            // strRetMessage ends up as either the procedure's own scalar result or a SqlUtil
            // message, and no exception caught below reaches the caller. The From/To pairs are
            // ranges and each _All flag sits beside its single-value flag, for the procedure to
            // combine.
            string strRetMessage = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
            // AlbumXML is declared with size -1, which ADO.NET treats as varchar(max), so the XML
            // has no fixed length limit; prices are sent as Money to match the decimal arguments.
            using (SqlCommand cmd = SqlUtil.GetSpCommand(
                        conn
                        , "usp_sch_img_album_select"
                        , SqlUtil.GetParameter("@AlbumID", SqlDbType.Int, AlbumID)
                        , SqlUtil.GetParameter("@Album", SqlDbType.VarChar, 100, Album)
                        , SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName)
                        , SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description)
                        , SqlUtil.GetParameter("@FromAlbumDate", SqlDbType.DateTime, FromAlbumDate)
                        , SqlUtil.GetParameter("@ToAlbumDate", SqlDbType.DateTime, ToAlbumDate)
                        , SqlUtil.GetParameter("@ShowToAllGrades", SqlDbType.Bit, ShowToAllGrades)
                        , SqlUtil.GetParameter("@ShowToAllGrades_All", SqlDbType.Bit, ShowToAllGrades_All)
                        , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                        , SqlUtil.GetParameter("@IsActive_All", SqlDbType.Bit, IsActive_All)
                        , SqlUtil.GetParameter("@IsLocked", SqlDbType.Bit, IsLocked)
                        , SqlUtil.GetParameter("@IsLocked_All", SqlDbType.Bit, IsLocked_All)
                        , SqlUtil.GetParameter("@FromAlbumPrice", SqlDbType.Money, FromAlbumPrice)
                        , SqlUtil.GetParameter("@ToAlbumPrice", SqlDbType.Money, ToAlbumPrice)
                        , SqlUtil.GetParameter("@AlbumXML", SqlDbType.VarChar, -1, AlbumXML)
                        , SqlUtil.GetParameter("@FromSequenceNumber", SqlDbType.Int, FromSequenceNumber)
                        , SqlUtil.GetParameter("@ToSequenceNumber", SqlDbType.Int, ToSequenceNumber)
                        , SqlUtil.GetParameter("@Tag", SqlDbType.VarChar, 500, Tag)
                        , SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 500, Tag1)
                        , SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 500, Tag2)
                        , SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 500, Tag3)
                        , SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 500, Tag4)
                        , SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                        , SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy)
                        , SqlUtil.GetParameter("@FromCreateDate", SqlDbType.DateTime, FromCreateDate)
                        , SqlUtil.GetParameter("@ToCreateDate", SqlDbType.DateTime, ToCreateDate)
                        , SqlUtil.GetParameter("@FromModifyDate", SqlDbType.DateTime, FromModifyDate)
                        , SqlUtil.GetParameter("@ToModifyDate", SqlDbType.DateTime, ToModifyDate)
                        ))
            {
            try
            {
                conn.Open();
                
                cmd.CommandTimeout = cmdTimeout;
                // ExecuteScalar returns only the first column of the first row and ignores the
                // rest; it returns null when the procedure yields no rows.
                object result = cmd.ExecuteScalar();

                // A null result means no row came back and is reported as RecordNotFound; a first
                // column holding SQL NULL arrives as DBNull.Value, which is not null, so it takes
                // the first branch.
                if (result != null)
                {
                    // Convert.ToString turns DBNull.Value into an empty string and any other value
                    // into its text, so on success the procedure's output is returned as is, not
                    // wrapped in a SqlUtil message.
                    strRetMessage = System.Convert.ToString(result);
                }
                else
                {
                    strRetMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                }
            }

            catch (SqlException sqlex)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                // Passes the SQL Server error number to GetMessageXML, so the returned message
                // depends on which error occurred rather than on its text; the exception is not
                // rethrown.
                strRetMessage = SqlUtil.GetMessageXML(sqlex.Number);
            }
            catch (Exception ex)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                // Any other failure maps to the generic UnExpectedError message.
                strRetMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
            }
            finally
            {
                // Both catch blocks swallow the exception, so control always reaches the final
                // return after the connection is closed here.
                SqlUtil.CloseConnection(conn);
            }
            }
            }
            return strRetMessage;
        }

        /// <summary>
        /// Add new Album with XML data
        /// </summary>
        internal string InsertImgAlbum(string Album, string DisplayName, string Description, DateTime AlbumDate, bool ShowToAllGrades, bool IsActive, bool IsLocked, int SequenceNumber, decimal AlbumPrice, string AlbumXML, string Tag, string Tag1, string Tag2, string Tag3, string Tag4, int CreatedBy, string Thumbnail, string Subfolders, out bool Success)
        {

		// Inserts one album through usp_sch_img_album_insert and reports the outcome twice, as a
		// message string and through Success. Success is true only when the procedure returns a
		// non-null scalar that converts to an int; C# requires an out parameter to be assigned on
		// every path, which is why each branch, including both catch blocks, sets it.
		string strRetMessage = "";
		using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
		{
			// Takes single values where the select takes From/To ranges; AlbumXML is again
			// max-length text, Thumbnail is declared with size 100 and Subfolders with 1000.
			using (SqlCommand cmd = SqlUtil.GetSpCommand(
				conn
				, "usp_sch_img_album_insert"
				, SqlUtil.GetParameter("@Album", SqlDbType.VarChar, 100, Album)
				, SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName)
				, SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description)
				, SqlUtil.GetParameter("@AlbumDate", SqlDbType.DateTime, AlbumDate)
				, SqlUtil.GetParameter("@ShowToAllGrades", SqlDbType.Bit, ShowToAllGrades)
				, SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
				, SqlUtil.GetParameter("@IsLocked", SqlDbType.Bit, IsLocked)
				, SqlUtil.GetParameter("@SequenceNumber", SqlDbType.Int, SequenceNumber)
				, SqlUtil.GetParameter("@AlbumPrice", SqlDbType.Money, AlbumPrice)
				, SqlUtil.GetParameter("@AlbumXML", SqlDbType.VarChar, -1, AlbumXML)
				, SqlUtil.GetParameter("@Tag", SqlDbType.VarChar, 500, Tag)
				, SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 500, Tag1)
				, SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 500, Tag2)
				, SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 500, Tag3)
				, SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 500, Tag4)
				, SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
				, SqlUtil.GetParameter("@Thumbnail", SqlDbType.VarChar, 100, Thumbnail)
				, SqlUtil.GetParameter("@Subfolders", SqlDbType.VarChar, 1000, Subfolders)
				))
			{
			try
			{
				conn.Open();
				cmd.CommandTimeout = cmdTimeout;
				// The scalar is used as an integer, since it is converted with Convert.ToInt32
				// below.
				object result = cmd.ExecuteScalar();

				if (result != null)
				{
					// Example: a scalar of 42 produces the InsertSuccessful message built with 42
					// and sets Success to true. If the scalar is DBNull or text that is not a
					// whole number, Convert.ToInt32 throws before Success is set, and the general
					// catch below reports UnExpectedError with Success false.
					strRetMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, System.Convert.ToInt32(result));
                    Success = true;
				}
				else
				{
					// No row at all means nothing came back from the insert, so Success is false
					// and the message is NullReturned.
					strRetMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    Success = false;
				}
                
			}
			catch (SqlException sqlex)
			{
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
				// Error numbers are translated as in GetImgAlbum, and Success is false so a caller
				// can detect failure without parsing the message.
				strRetMessage = SqlUtil.GetMessageXML(sqlex.Number);
                Success = false;
			}
			catch (Exception ex)
			{
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
				strRetMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                Success = false;

			}
			finally
			{
				// Closes the connection on every path before the message is returned.
				SqlUtil.CloseConnection(conn);
			}
			}
		}
			return strRetMessage;
		}        
        #endregion
		
	}	 
}
