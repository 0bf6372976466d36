/*
 * Wraps stored procedures for deposits, rollover status, discipline-slip lookup data and account
 * records. Each method turns its arguments into typed SQL parameters and reads back one scalar
 * value. Every method takes the same path: get a connection from BaseDalc.ConnectionString, build
 * a command through SqlUtil.GetSpCommand, open the connection, call ExecuteScalar once, then map
 * the result, a null, or an exception to the return value. The select methods pass the scalar text
 * through, while the update methods and every failure path return a message from
 * SqlUtil.GetMessageXML; InsertUpdateAccountMaster returns a long instead. Each method opens its
 * own connection and keeps nothing between calls, so no call order is required.
 */
namespace School.API.DataAccess
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Reflection;
    using School.API;
    using School.API.Framework;

    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// This method is used for Select
        /// </summary>
        /// <param name="DepositID">DepositID, Type: System.Int32</param>
        ///  <param name="SchoolyearID">SchoolyearID, Type: System.Int32</param>
        ///  <param name="StudentID">StudentID, Type: System.Int64</param>
        ///  <param name="AdmissionID">AdmissionID, Type: System.Int64</param>
        ///  <param name="ApplicationNo">ApplicationNo, Type: System.String</param>
        ///  <param name="EnrollmentNo">EnrollmentNo, Type: System.String</param>
        ///  <param name="GRnumber">GRnumber, Type: System.String</param>
        ///  <param name="Firstname">Firstname, Type: System.String</param>
        ///  <param name="Lastname">Lastname, Type: System.String</param>
        ///  <param name="Fathername">Fathername, Type: System.String</param>
        ///  <param name="Mothername">Mothername, Type: System.String</param>
        ///  <param name="ReceiptNumber">ReceiptNumber, Type: System.String</param>
        ///  <param name="FromReceiptDate">FromReceiptDate, Type: System.DateTime</param>
        ///  <param name="ToReceiptDate">ToReceiptDate, Type: System.DateTime</param>
        ///  <param name="FromInstrumentDate">FromInstrumentDate, Type: System.DateTime</param>
        ///  <param name="ToInstrumentDate">ToInstrumentDate, Type: System.DateTime</param>
        ///  <param name="FromInstrumentClearanceDate">FromInstrumentClearanceDate, Type: System.DateTime</param>
        ///  <param name="ToInstrumentClearanceDate">ToInstrumentClearanceDate, Type: System.DateTime</param>
        ///  <param name="FromEntryDate">FromEntryDate, Type: System.DateTime</param>
        ///  <param name="ToEntryDate">ToEntryDate, Type: System.DateTime</param>
        ///  <param name="FromModifyDate">FromModifyDate, Type: System.DateTime</param>
        ///  <param name="ToModifyDate">ToModifyDate, Type: System.DateTime</param>
        ///  <param name="ClearedReceipts">ClearedReceipts, Type: System.Boolean</param>
        ///  <param name="ShowallClearedReceipts">ShowallClearedReceipts, Type: System.Boolean</param>
        ///  <param name="Postedtotally">Postedtotally, Type: System.Boolean</param>
        ///  <param name="Showallpostedtotally">Showallpostedtotally, Type: System.Boolean</param>
        ///  <param name="Bankname">Bankname, Type: System.String</param>
        ///  <param name="Instrumentnumber">Instrumentnumber, Type: System.String</param>
        ///  <param name="Remark">Remark, Type: System.String</param>
        ///  <param name="ForRollover">ForRollover, Type: System.Boolean</param>
        ///  <param name="NotForRollover">NotForRollover, Type: System.Boolean</param>
        ///  <param name="ShowConsolidated">ShowConsolidated, Type: System.Boolean</param>
        ///  <param name="UserID">UserID, Type: System.Int64</param>
        ///  <param name="Boardclass">Boardclass, Type: System.String</param>
        ///  <param name="strDivision">strDivision, Type: System.String</param>
        ///  <param name="Admissionstatus">Admissionstatus, Type: System.String</param>
        ///  <param name="Instrumenttype">Instrumenttype, Type: System.String</param>
        ///  <param name="Receipttype">Receipttype, Type: System.String</param>
        ///  <param name="UserType">UserType, Type: System.String</param>
        ///  <param name="Search1">Search1, Type: System.String</param>
        ///  <param name="Search2">Search2, Type: System.String</param>
        ///  <param name="Search3">Search3, Type: System.String</param>
        ///  <param name="Search4">Search4, Type: System.String</param>
        ///  <param name="Search5">Search5, Type: System.String</param>
        /// <returns>string</returns>
        internal string GetDeposits(
            int DepositID,
            int SchoolyearID,
            long StudentID,
            long AdmissionID,
            string ApplicationNo,
            string EnrollmentNo,
            string GRnumber,
            string Firstname,
            string Lastname,
            string Fathername,
            string Mothername,
            string ReceiptNumber,
            DateTime FromReceiptDate,
            DateTime ToReceiptDate,
            DateTime FromInstrumentDate,
            DateTime ToInstrumentDate,
            DateTime FromInstrumentClearanceDate,
            DateTime ToInstrumentClearanceDate,
            DateTime FromEntryDate,
            DateTime ToEntryDate,
            DateTime FromModifyDate,
            DateTime ToModifyDate,
            bool ClearedReceipts,
            bool ShowallClearedReceipts,
            bool Postedtotally,
            bool Showallpostedtotally,
            string Bankname,
            string Instrumentnumber,
            string Remark,
            bool ForRollover,
            bool NotForRollover,
            bool ShowConsolidated,
            long UserID,
            string Boardclass,
            string strDivision,
            string Admissionstatus,
            string Instrumenttype,
            string Receipttype,
            string UserType,
            string Search1,
            string Search2,
            string Search3,
            string Search4,
            string Search5)
        {
            // Every branch below overwrites this, so the caller gets an empty string only when the
            // scalar itself converts to one, as a DBNull value does through Convert.ToString.
            string returnString = "";
            // The using block disposes the connection when the method leaves, including on
            // exception; the explicit close in the finally block below runs before that disposal.
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString)) {
                // Builds the call to usp_sch_deposit_select with one named parameter per argument.
                // Ids go as Int or BigInt, the five From/To date pairs as DateTime, the seven
                // flags as Bit, and text filters as VarChar with their own sizes, for example 20
                // for ApplicationNo, 50 for the name fields, 1000 for Boardclass and 500 for each
                // Search field. The argument strDivision is sent as @Division, so a rename on
                // either side must keep that mapping. This construction sits outside the try, so
                // an exception raised while building parameters is neither logged nor turned into
                // a message; it reaches the caller directly.
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_deposit_select", new SqlParameter[] { SqlUtil.GetParameter("@DepositID", SqlDbType.Int, DepositID), SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID), SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo), SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo), SqlUtil.GetParameter("@GRnumber", SqlDbType.VarChar, 50, GRnumber), SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname), SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname), SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 50, Fathername), SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 50, Mothername), SqlUtil.GetParameter("@ReceiptNumber", SqlDbType.VarChar, 20, ReceiptNumber), SqlUtil.GetParameter("@FromReceiptDate", SqlDbType.DateTime, FromReceiptDate), SqlUtil.GetParameter("@ToReceiptDate", SqlDbType.DateTime, ToReceiptDate), SqlUtil.GetParameter("@FromInstrumentDate", SqlDbType.DateTime, FromInstrumentDate), SqlUtil.GetParameter("@ToInstrumentDate", SqlDbType.DateTime, ToInstrumentDate), SqlUtil.GetParameter("@FromInstrumentClearanceDate", SqlDbType.DateTime, FromInstrumentClearanceDate), SqlUtil.GetParameter("@ToInstrumentClearanceDate", SqlDbType.DateTime, ToInstrumentClearanceDate), SqlUtil.GetParameter("@FromEntryDate", SqlDbType.DateTime, FromEntryDate), SqlUtil.GetParameter("@ToEntryDate", SqlDbType.DateTime, ToEntryDate), SqlUtil.GetParameter("@FromModifyDate", SqlDbType.DateTime, FromModifyDate), SqlUtil.GetParameter("@ToModifyDate", SqlDbType.DateTime, ToModifyDate), SqlUtil.GetParameter("@ClearedReceipts", SqlDbType.Bit, ClearedReceipts), SqlUtil.GetParameter("@ShowallClearedReceipts", SqlDbType.Bit, ShowallClearedReceipts), SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally), SqlUtil.GetParameter("@Showallpostedtotally", SqlDbType.Bit, Showallpostedtotally), SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname), SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber), SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100, Remark), SqlUtil.GetParameter("@ForRollover", SqlDbType.Bit, ForRollover), SqlUtil.GetParameter("@NotForRollover", SqlDbType.Bit, NotForRollover), SqlUtil.GetParameter("@ShowConsolidated", SqlDbType.Bit, ShowConsolidated), SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID), SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass), SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision), SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus), SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype), SqlUtil.GetParameter("@Receipttype", SqlDbType.VarChar, 200, Receipttype), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5) })) {
                    try {
                        // Opening inside the try means a failed connection attempt is caught below
                        // and turned into a returned message instead of being thrown to the
                        // caller.
                        connection.Open();
                        // The limit comes from the instance field cmdTimeout, so every call on the
                        // same SchoolDalc object uses the same value; a query that runs past it
                        // raises a SqlException handled below.
                        command.CommandTimeout = this.cmdTimeout;
                        // ExecuteScalar reads only the first column of the first row; any further
                        // columns, rows or result sets the procedure produces are dropped, so the
                        // whole answer has to sit in that one cell.
                        object objReturn = command.ExecuteScalar();
                        // ExecuteScalar gives null only when no row comes back; a row whose first
                        // value is SQL NULL gives DBNull.Value instead, which is not null and
                        // therefore takes this first branch.
                        if (objReturn != null) {
                            // The cell's text is returned unchanged, so its format is whatever the
                            // procedure builds.
                            returnString = Convert.ToString(objReturn);
                        }
                        else {
                            // No row came back, so the caller receives the NullReturned message
                            // instead of data and has to tell the two apart by the string's
                            // content.
                            returnString = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlException) {
                        // Writes the current time in the sortable "s" pattern, the class and
                        // method names from reflection (here SchoolDalc and GetDeposits) and the
                        // SQL error message.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message });
                        // Passes the SQL error number and message to GetMessageXML, filling its
                        // remaining four arguments with zeros and empty strings.
                        returnString = SqlUtil.GetMessageXML(sqlException.Number, sqlException.Message, 0, 0L, "", "");
                    }
                    catch (Exception ex) {
                        // This catch has to stay after the SqlException one: SqlException derives
                        // from Exception, and C# rejects a specific catch placed after a general
                        // one. It handles every other failure, such as a parameter value that
                        // cannot be converted when the command runs.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message });
                        // All non-SQL failures map to the one UnExpectedError message; their
                        // details survive only in the log line above.
                        returnString = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally {
                        // Runs on success and after either catch, so the connection is closed
                        // before the built string is returned.
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            // Failures inside the try are reported through this string rather than thrown, so
            // callers detect them only by inspecting its content.
            return returnString;
        }

        /// <summary>
        /// This method is used for Update
        /// </summary>
        /// <param name="DepositID">DepositID, Type: System.Int32</param>
        ///  <param name="ForRollover">ForRollover, Type: System.Boolean</param>
        ///  <param name="ModifyBy">ModifyBy, Type: System.Int32</param>
        ///  <param name="Search1">Search1, Type: System.String</param>
        ///  <param name="Search2">Search2, Type: System.String</param>
        ///  <param name="Search3">Search3, Type: System.String</param>
        ///  <param name="Search4">Search4, Type: System.String</param>
        ///  <param name="Search5">Search5, Type: System.String</param>
        /// <returns>string</returns>
        internal string Deposit_Update_ForRollover(
            int DepositID,
            bool ForRollover,
            int ModifyBy,
            string Search1,
            string Search2,
            string Search3,
            string Search4,
            string Search5,
            out int Success)
        {
            // Carries the message for the caller; the procedure's own numeric outcome travels
            // separately through the out parameter Success.
            string returnString = "";
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString)) {
                // Calls usp_sch_deposit_update_ForRollover with the deposit id, the new
                // ForRollover flag as Bit, the modifying user as Int and five VarChar(500) search
                // fields. As in GetDeposits, the command is built outside the try, so exceptions
                // raised here go straight to the caller and Success is never set.
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_deposit_update_ForRollover", new SqlParameter[] { SqlUtil.GetParameter("@DepositID", SqlDbType.Int, DepositID), SqlUtil.GetParameter("@ForRollover", SqlDbType.Bit, ForRollover), SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5) })) {
                    try {
                        connection.Open();
                        command.CommandTimeout = this.cmdTimeout;
                        // The first cell of the first row is taken as the update's result.
                        object objReturn = command.ExecuteScalar();
                        if (objReturn != null) {
                            // The scalar becomes Success, so a returned 1 or "1" both give 1; a
                            // DBNull cell makes Convert.ToInt32 throw InvalidCastException, which
                            // the general catch turns into Success = -1.
                            Success = Convert.ToInt32(objReturn);
                            // UpdateSuccessful is returned whenever any convertible value comes
                            // back, so a returned 0 still yields that message; only Success
                            // carries the procedure's actual value.
                            returnString = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else {
                            // C# requires an out parameter to be assigned on every path before the
                            // method returns, which is why this branch and both catches each set
                            // -1.
                            Success = -1;
                            returnString = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlException) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message });
                        // A database error, a timeout included, also reports -1, so Success alone
                        // cannot tell an error apart from an empty result; the returned message
                        // differs between the two.
                        Success = -1;
                        // Unlike the select methods, only the SQL error number is passed to
                        // GetMessageXML; the error text is kept only in the log line above.
                        returnString = SqlUtil.GetMessageXML(sqlException.Number);
                    }
                    catch (Exception exception) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message });
                        // Covers non-SQL failures, including the DBNull conversion case described
                        // above.
                        Success = -1;
                        returnString = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally {
                        // Closes the connection on every path before the message and Success reach
                        // the caller.
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            // By this point Success has been assigned on whichever path ran.
            return returnString;
        }

        /// <summary>
        /// This method is used for Select
        /// </summary>
        /// <param name="UserType">UserType, Type: System.String</param>
        ///  <param name="Search1">Search1, Type: System.String</param>
        ///  <param name="Search2">Search2, Type: System.String</param>
        ///  <param name="Search3">Search3, Type: System.String</param>
        ///  <param name="Search4">Search4, Type: System.String</param>
        ///  <param name="Search5">Search5, Type: System.String</param>
        /// <returns>string</returns>
        internal string GetRolloverStatus(
            string UserType,
            string Search1,
            string Search2,
            string Search3,
            string Search4,
            string Search5)
        {
            // Filled by one of the branches below; stays empty only if the scalar converts to an
            // empty string.
            string returnString = "";
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString)) {
                // Calls usp_sch_auto_rolloverstatus_select with UserType and five search strings,
                // each as VarChar(500); no id is passed, so which status rows are read is decided
                // by the procedure from these strings alone.
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_auto_rolloverstatus_select", new SqlParameter[] { SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5) })) {
                    try {
                        connection.Open();
                        command.CommandTimeout = this.cmdTimeout;
                        // Only the first cell of the first row is read, as in GetDeposits.
                        object objReturn = command.ExecuteScalar();
                        if (objReturn != null) {
                            // The text is returned as the procedure produced it, without parsing
                            // or checking.
                            returnString = Convert.ToString(objReturn);
                        }
                        else {
                            // An empty result set gives the NullReturned message rather than an
                            // empty string.
                            returnString = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlException) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message });
                        // SQL errors produce the same message form as GetDeposits, with the error
                        // number, the text, and zeros and empty strings for the rest.
                        returnString = SqlUtil.GetMessageXML(sqlException.Number, sqlException.Message, 0, 0L, "", "");
                    }
                    catch (Exception ex) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message });
                        // Other failures, such as a connection string problem, collapse into
                        // UnExpectedError.
                        returnString = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            // Callers receive either the procedure's text or one of the three message kinds built
            // above.
            return returnString;
        }

        /// <summary>
        /// This method is used for Update
        /// </summary>
        /// <param name="RolloverstatusID">RolloverstatusID, Type: System.Int32</param>
        ///  <param name="Status">Status, Type: System.Boolean</param>
        ///  <param name="TemplateAttached">TemplateAttached, Type: System.Boolean</param>
        ///  <param name="ModifyBy">ModifyBy, Type: System.Int32</param>
        ///  <param name="Search1">Search1, Type: System.String</param>
        ///  <param name="Search2">Search2, Type: System.String</param>
        ///  <param name="Search3">Search3, Type: System.String</param>
        ///  <param name="Search4">Search4, Type: System.String</param>
        ///  <param name="Search5">Search5, Type: System.String</param>
        /// <returns>string</returns>
        internal string UpdateRolloverStatus(
            int RolloverstatusID,
            bool Status,
            bool TemplateAttached,
            int ModifyBy,
            string Search1,
            string Search2,
            string Search3,
            string Search4,
            string Search5)
        {
            // Holds the message for the caller; the scalar only reaches the caller through the
            // message built below.
            string returnString = "";
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString)) {
                // The id is sent as TinyInt although the argument is an int, so only values 0 to
                // 255 fit; a larger or negative id cannot be converted to that type. Status and
                // TemplateAttached go as Bit, ModifyBy as Int, and the five search strings as
                // VarChar(500).
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_auto_rolloverstatus_update", new SqlParameter[] { SqlUtil.GetParameter("@RolloverstatusID", SqlDbType.TinyInt, RolloverstatusID), SqlUtil.GetParameter("@Status", SqlDbType.Bit, Status), SqlUtil.GetParameter("@TemplateAttached", SqlDbType.Bit, TemplateAttached), SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5) })) {
                    try {
                        connection.Open();
                        command.CommandTimeout = this.cmdTimeout;
                        // The first cell is read as the update's result.
                        object objReturn = command.ExecuteScalar();
                        if (objReturn != null) {
                            // The scalar is converted to int and then widened to long for
                            // GetMessageXML, so a returned 3 is passed as 3L alongside
                            // UpdateSuccessful. A DBNull cell or a value outside the Int32 range
                            // makes the conversion throw, and the general catch reports it as
                            // UnExpectedError.
                            returnString = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, (long) Convert.ToInt32(objReturn));
                        }
                        else {
                            // No row came back, so NullReturned is returned and no value
                            // accompanies the message.
                            returnString = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlException) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message });
                        // As in Deposit_Update_ForRollover, only the error number goes into the
                        // message; the text stays in the log.
                        returnString = SqlUtil.GetMessageXML(sqlException.Number);
                    }
                    catch (Exception exception) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message });
                        // Every non-SQL failure, conversion errors included, ends as
                        // UnExpectedError.
                        returnString = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally {
                        // Closes the connection whichever branch ran, before the using blocks
                        // dispose the command and connection.
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            // Callers learn the outcome only from the message kind and any value carried with it.
            return returnString;
        }

        /// <summary>
        /// This method is used for Select
        /// </summary>
        /// <param name="from">from, Type: System.string</param>
        ///  <param name="search1">search1, Type: System.string</param>
        ///  <param name="search2">search2, Type: System.string</param>
        ///  <param name="search3">search3, Type: System.string</param>
        ///  <param name="search4">search4, Type: System.string</param>
        ///  <param name="search5">search5, Type: System.string</param>
        /// <returns>string</returns>
        internal string GetDisciplinslipcommonData(
            string from,
            string search1,
            string search2,
            string search3,
            string search4,
            string search5)
        {
            // Overwritten on every path below.
            string returnString = "";
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString)) {
                // Passes from and the five search strings to usp_sch_disciplineslip_common_select
                // as VarChar(500) parameters named in lowercase, @from and @search1 to @search5,
                // unlike the capitalized Search names of the other calls.
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_disciplineslip_common_select", new SqlParameter[] { SqlUtil.GetParameter("@from", SqlDbType.VarChar, 500, from), SqlUtil.GetParameter("@search1", SqlDbType.VarChar, 500, search1), SqlUtil.GetParameter("@search2", SqlDbType.VarChar, 500, search2), SqlUtil.GetParameter("@search3", SqlDbType.VarChar, 500, search3), SqlUtil.GetParameter("@search4", SqlDbType.VarChar, 500, search4), SqlUtil.GetParameter("@search5", SqlDbType.VarChar, 500, search5) })) {
                    try {
                        connection.Open();
                        command.CommandTimeout = this.cmdTimeout;
                        // Only the first cell of the first row is read; anything else the
                        // procedure returns is dropped.
                        object objReturn = command.ExecuteScalar();
                        if (objReturn != null) {
                            // The cell's text goes back unchanged; a DBNull cell becomes an empty
                            // string.
                            returnString = Convert.ToString(objReturn);
                        }
                        else {
                            // An empty result set gives NullReturned.
                            returnString = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlException) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlException.Message });
                        // SQL errors return the number and message in the same six-argument form
                        // used by the other select methods.
                        returnString = SqlUtil.GetMessageXML(sqlException.Number, sqlException.Message, 0, 0L, "", "");
                    }
                    catch (Exception ex) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message });
                        // Other failures return UnExpectedError with details only in the log.
                        returnString = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            // Callers receive either the procedure's text or one of the message strings built
            // above.
            return returnString;
        }

        /// <summary>
        /// This method is used for Insert/Update
        /// </summary>
        /// <param name="AccountID">AccountID, Type: System.Int32</param>
        ///  <param name="Account">Account, Type: System.string</param>
        ///  <param name="Debit">Debit, Type: System.Boolean</param>
        ///  <param name="Credit">Credit, Type: System.Boolean</param>
        ///  <param name="RFDebit">RFDebit, Type: System.Boolean</param>
        ///  <param name="RFCredit">RFCredit, Type: System.Boolean</param>
        ///  <param name="Generate">Generate, Type: System.Boolean</param>
        ///  <param name="isActive">isActive, Type: System.Boolean</param>
        ///  <param name="Tagfield1">Tagfield1, Type: System.string</param>
        ///  <param name="Tagfield2">Tagfield2, Type: System.string</param>
        ///  <param name="Tagfield3">Tagfield3, Type: System.string</param>
        ///  <param name="CreatedBy">CreatedBy, Type: System.Int32</param>
        /// <returns>long</returns>
        internal long InsertUpdateAccountMaster(
            int AccountID,
            string Account,
            bool Debit,
            bool Credit,
            bool RFDebit,
            bool RFCredit,
            bool Generate,
            bool isActive,
            string Tagfield1,
            string Tagfield2,
            string Tagfield3,
            int CreatedBy)
        {
            // Declared without a value; C#'s definite-assignment check then requires every branch
            // and catch below to set it, so a new path that forgets to would not compile.
            long returnValue;
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString)) {
                // Calls usp_sch_account_insert_new with the account id, the name as VarChar(100),
                // six Bit flags, three VarChar(100) tag fields and the creating user as Int.
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_account_insert_new", new SqlParameter[] { SqlUtil.GetParameter("@AccountID", SqlDbType.Int, AccountID), SqlUtil.GetParameter("@Account", SqlDbType.VarChar, 100, Account), SqlUtil.GetParameter("@Debit", SqlDbType.Bit, Debit), SqlUtil.GetParameter("@Credit", SqlDbType.Bit, Credit), SqlUtil.GetParameter("@RFDebit", SqlDbType.Bit, RFDebit), SqlUtil.GetParameter("@RFCredit", SqlDbType.Bit, RFCredit), SqlUtil.GetParameter("@Generate", SqlDbType.Bit, Generate), SqlUtil.GetParameter("@isActive", SqlDbType.Bit, isActive), SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1), SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2), SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy) })) {
                    try {
                        connection.Open();
                        // Unlike the other methods, CommandTimeout is not assigned here, so this
                        // call runs under whatever timeout the command was created with rather
                        // than cmdTimeout.
                        object objReturn = command.ExecuteScalar();
                        if (objReturn != null) {
                            // The scalar becomes the result, so a returned 42 gives 42L; a DBNull
                            // cell makes Convert.ToInt64 throw, and the catch turns that into -1.
                            returnValue = Convert.ToInt64(objReturn);
                        }
                        else {
                            // An empty result set gives -1, the same value as an exception, so
                            // callers cannot tell the two apart from the result.
                            returnValue = -1L;
                        }
                    }
                    catch (Exception exception) {
                        // This single catch also covers SqlException, so SQL errors are logged
                        // here but reach the caller only as -1, with no number or message.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message });
                        returnValue = -1L;
                    }
                    finally {
                        // Closes the connection whether the call returned a value or hit the
                        // catch.
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            // -1 signals failure or no row; any other value is whatever the procedure placed in
            // its first cell.
            return returnValue;
        }
    }
}
