/*
 * Five data-access methods on PayrollDalc, each opening its own SQL Server connection from
 * BaseDalc.ConnectionString, running one stored procedure with typed parameters and closing the
 * connection in a finally block. The attendance report fills a DataSet through a SqlDataAdapter.
 * The other four call ExecuteScalar and turn the single value into an int or a string. Errors are
 * logged through Log.WriteError and turned into return values instead of being rethrown: -1 for
 * ints, message XML from SqlUtil.GetMessageXML for strings, and the dataset as it stands for the
 * report. Beyond the connection string, the methods share only the inherited cmdTimeout, and they
 * need no call order.
 */
namespace School.API.DataAccess
{
    using System;
    using School.API.Framework;
    using System.Data;
    using System.Data.SqlClient;
    using System.Reflection;

    internal partial class PayrollDalc : BaseDalc
    {
        /// <summary>
        /// Sends every filter, sort and grouping value to usp_sch_prl_staffattendance_rpt_select
        /// and returns the rows in a DataSet whose class and table name depend on table. If table
        /// is exactly "custom" (case-sensitive), a CustomDataset is filled under "CustomDB". Any
        /// other value, null included, gives an Attendance dataset filled under
        /// "tblstaffAttendance". On failure nothing is thrown, so callers cannot tell an error from
        /// an empty report except by looking at the tables.
        /// </summary>
        internal DataSet GetPrlUserAttendanceRpt(long AttendanceId, string Role, long StaffID, string Fname, string Lname, string Mname, int HeadID, string Headname, string Category, DateTime AttendanceDate, DateTime Fromdate, DateTime Todate, string Description, DateTime FromInTime, DateTime ToInTime, DateTime FromOutTime, DateTime ToOutTime, int Year, int Month, string Tagfield1, string Tagfield2, string Tagfield3, bool IsActive, bool ShowAllActive, int FromSequenceNo, int ToSequenceNo, string ReportType, string ColumnName, string OrderByColumnName, string SortByColumnName, string GroupByColumnName, string NotAttendedSelected, int NotAttended, int TermID, string Gender, bool Showall_Gender, string EnrollmentNo, string OldEnrollmentNo, DateTime FromAdmissiondate, DateTime ToAdmissiondate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID, string table)
        {
            DataSet dataSet;
            // This test and the one before Fill must stay in step, since each dataset class is
            // filled under its own table name.
            if (table != "custom"){ dataSet = new Attendance();}
            else {
                dataSet = new CustomDataset();}
                
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // The numeric arguments after VarChar are declared lengths: 0x7d0 is 2000, and
                // Gender allows a single character. Every value is bound as a parameter, so
                // free-text filters and column names reach the procedure as data and are not
                // spliced into this command.
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_prl_staffattendance_rpt_select", new SqlParameter[] { SqlUtil.GetParameter("@AttendanceId", SqlDbType.BigInt, AttendanceId), SqlUtil.GetParameter("@Role", SqlDbType.VarChar, 0x7d0, Role), SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID), SqlUtil.GetParameter("@Fname", SqlDbType.VarChar, 500, Fname), SqlUtil.GetParameter("@Lname", SqlDbType.VarChar, 500, Lname), SqlUtil.GetParameter("@Mname", SqlDbType.VarChar, 500, Mname), SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID), SqlUtil.GetParameter("@Headname", SqlDbType.VarChar, 200, Headname), SqlUtil.GetParameter("@Category", SqlDbType.VarChar, 200, Category), SqlUtil.GetParameter("@AttendanceDate", SqlDbType.DateTime, AttendanceDate), SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate), SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate), SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description), SqlUtil.GetParameter("@FromInTime", SqlDbType.DateTime, FromInTime), SqlUtil.GetParameter("@ToInTime", SqlDbType.DateTime, ToInTime), SqlUtil.GetParameter("@FromOutTime", SqlDbType.DateTime, FromOutTime), SqlUtil.GetParameter("@ToOutTime", SqlDbType.DateTime, ToOutTime), SqlUtil.GetParameter("@Year", SqlDbType.Int, Year), SqlUtil.GetParameter("@Month", SqlDbType.Int, Month), SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1), SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2), SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive), SqlUtil.GetParameter("@FromSequenceNo", SqlDbType.Int, FromSequenceNo), SqlUtil.GetParameter("@ToSequenceNo", SqlDbType.Int, ToSequenceNo), SqlUtil.GetParameter("@ReportType", SqlDbType.VarChar, 100, ReportType), SqlUtil.GetParameter("@ColumnName", SqlDbType.VarChar, 0x7d0, ColumnName), SqlUtil.GetParameter("@OrderByColumnName", SqlDbType.VarChar, 0x7d0, OrderByColumnName), SqlUtil.GetParameter("@SortByColumnName", SqlDbType.VarChar, 0x7d0, SortByColumnName), SqlUtil.GetParameter("@GroupByColumnName", SqlDbType.VarChar, 0x7d0, GroupByColumnName), SqlUtil.GetParameter("@NotAttendedSelected", SqlDbType.VarChar, 0x7d0, NotAttendedSelected), SqlUtil.GetParameter("@NotAttended", SqlDbType.Int, NotAttended), SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID), SqlUtil.GetParameter("@Gender", SqlDbType.VarChar, 1, Gender), SqlUtil.GetParameter("@Showall_Gender", SqlDbType.Bit, Showall_Gender), SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo), SqlUtil.GetParameter("@OldEnrollmentNo", SqlDbType.VarChar, 20, OldEnrollmentNo), SqlUtil.GetParameter("@FromAdmissiondate", SqlDbType.DateTime, FromAdmissiondate), SqlUtil.GetParameter("@ToAdmissiondate", SqlDbType.DateTime, ToAdmissiondate), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5), SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID) }))
                {
                    try
                    {
                        connection.Open();
                        // The timeout comes from the base class and is set before the adapter runs
                        // the command, so long report queries get the same limit as the other
                        // calls here.
                        command.CommandTimeout = this.cmdTimeout;
                        // The connection is already open, so Fill uses it and does not close it
                        // afterwards; the finally block does the closing.
                        SqlDataAdapter adapter = new SqlDataAdapter(command);
                        // Fill adds the result sets under the given table name. If the procedure
                        // returns no rows, the dataset is still returned with an empty table.
                        if (table == "custom") {adapter.Fill(dataSet, "CustomDB");}
                        else {
                            adapter.Fill(dataSet, "tblstaffAttendance");}
                        // The finally block still runs before the caller receives the dataset. A
                        // DataSet holds no link to the connection, so it stays usable after the
                        // close.
                        return dataSet;
                    }
                    catch (Exception exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message });
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            // Reached only after an exception was caught and logged. The dataset may then be empty
            // or partly filled.
            return dataSet;
        }
        /// <summary>
        /// Saves the coin and note counts for one fee receipt through
        /// usp_sch_feereceiptdenomination_modify and returns a message XML string. ResultID is
        /// assigned on every path: the scalar the procedure returns, or -1 when it returns no row
        /// or anything throws. All counts go as Int, and Tag2 is limited to 100 characters.
        /// </summary>
        internal string ModifyFeereceiptDenomination(int FeereceiptdenominationID, int FeereceiptID, int TwentyFive, int FiftyPaise, int One, int Two, int Five, int Ten, int Twenty, int Fifty, int Hundred, int Fivehundred, int Thousand, int Others, int Tag1, string Tag2, int CreatedBy, int ModifyBy, out int ResultID)
        {
            string str = "";
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_feereceiptdenomination_modify", new SqlParameter[] { SqlUtil.GetParameter("@FeereceiptdenominationID", SqlDbType.Int, FeereceiptdenominationID), SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID), SqlUtil.GetParameter("@TwentyFive", SqlDbType.Int, TwentyFive), SqlUtil.GetParameter("@FiftyPaise", SqlDbType.Int, FiftyPaise), SqlUtil.GetParameter("@One", SqlDbType.Int, One), SqlUtil.GetParameter("@Two", SqlDbType.Int, Two), SqlUtil.GetParameter("@Five", SqlDbType.Int, Five), SqlUtil.GetParameter("@Ten", SqlDbType.Int, Ten), SqlUtil.GetParameter("@Twenty", SqlDbType.Int, Twenty), SqlUtil.GetParameter("@Fifty", SqlDbType.Int, Fifty), SqlUtil.GetParameter("@Hundred", SqlDbType.Int, Hundred), SqlUtil.GetParameter("@Fivehundred", SqlDbType.Int, Fivehundred), SqlUtil.GetParameter("@Thousand", SqlDbType.Int, Thousand), SqlUtil.GetParameter("@Others", SqlDbType.Int, Others), SqlUtil.GetParameter("@Tag1", SqlDbType.Int, Tag1), SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100, Tag2), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy), SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy) }))
                {
                    try
                    {
                        connection.Open();
                        command.CommandTimeout = this.cmdTimeout;
                        // ExecuteScalar gives the first column of the first row, or null when the
                        // procedure returns no rows.
                        object result = command.ExecuteScalar();
                        // A database NULL arrives as DBNull.Value, which is not null.
                        // Convert.ToInt32 then throws, and the general catch reports
                        // UnExpectedError with ResultID -1.
                        if (result != null)
                        {
                            ResultID = Convert.ToInt32(result);
                            // The id is widened to long for the message. For example, a scalar of
                            // 42 sets ResultID to 42 and builds the InsertSuccessful message
                            // carrying 42.
                            str = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (long) ResultID);
                        }
                        else
                        {
                            ResultID = -1;
                            str = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException exception)
                    {
                        // SqlException is caught before Exception so that server errors are
                        // reported through their error number; other failures, conversion errors
                        // included, fall to the general handler.
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message });
                        // GetMessageXML turns the SQL Server error number into the message text
                        // the caller receives in place of a success message.
                        str = SqlUtil.GetMessageXML(exception.Number);
                    }
                    catch (Exception exception2)
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception2.Message });
                        str = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on success and failure alike, before the using blocks dispose the
                        // command and connection.
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Records a freeze day for one year, month and role through
        /// usp_sch_prl_staffattendancefreez_insert and returns the procedure's scalar as an int. It
        /// returns -1 when no row comes back, when the value cannot be converted, or on any
        /// exception, so a -1 from the procedure itself looks the same as a failure. Unlike the
        /// other methods here, it does not set CommandTimeout, so the command keeps its default
        /// limit.
        /// </summary>
        internal int InsertAttendancefreezdate(int Year, int Month,int Day, int CreatedBy,int RoleID, string Tag1, string Tag2, string Tag3)
        {
            int num = -1;
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Month and Day go as TinyInt, so they must fit 0–255. Day is bound to @Freezdate,
                // and the procedure receives Tag1 to Tag3 as VarChar(100).
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_prl_staffattendancefreez_insert", new SqlParameter[] { SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),SqlUtil.GetParameter("@Year", SqlDbType.Int, Year), SqlUtil.GetParameter("@Month", SqlDbType.TinyInt, Month), SqlUtil.GetParameter("@Freezdate", SqlDbType.TinyInt, Day),SqlUtil.GetParameter("@Createdby", SqlDbType.Int, CreatedBy), SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 100, Tag1), SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100, Tag2), SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3) }))
                {
                    try
                    {
                        connection.Open();
                        object result = command.ExecuteScalar();
                        if (result != null)
                        {
                            // A DBNull scalar makes this conversion throw, and the catch below
                            // then leaves num at -1.
                            num = Convert.ToInt32(result);
                        }
                        else
                        {
                            num = -1;
                        }
                    }
                    catch (Exception exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message });
                        num = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            return num;
        }
        /// <summary>
        /// Asks usp_sch_prl_getnextdaysshifttime_select for shift time data for one staff member,
        /// role and board class around CurDate, and returns the scalar as a string. Success text
        /// and the message XML used for the not-found and error cases come back through the same
        /// string, so callers must tell them apart by content.
        /// </summary>
        internal string Getnextdaysshifttime(int BoardclassID,int RoleID, long StaffID, DateTime CurDate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string str = "";
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_prl_getnextdaysshifttime_select", new SqlParameter[] { SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID), SqlUtil.GetParameter("@CurDate", SqlDbType.DateTime, CurDate), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5) }))
                {
                    try
                    {
                        connection.Open();
                        command.CommandTimeout = this.cmdTimeout;
                        object result = command.ExecuteScalar();
                        // Only a missing row is reported as RecordNotFound. A DBNull scalar passes
                        // this test, and Convert.ToString turns it into an empty string.
                        if (result != null)
                        {
                            str = Convert.ToString(result);
                        }
                        else
                        {
                            str = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message });
                        // Server errors give the message for their SQL error number. Other
                        // exceptions, such as a failed open, give UnExpectedError; both are logged
                        // first.
                        str = SqlUtil.GetMessageXML(exception.Number);
                    }
                    catch (Exception exception2)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception2.Message });
                        str = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            return str;
        }
        /// <summary>
        /// Fetches a template detail value for one staff member and template type from
        /// usp_sch_prl_usertemplatedetail_select_special and returns it as a string. It follows the
        /// same pattern as Getnextdaysshifttime: the scalar text on success, RecordNotFound XML
        /// when no row comes back, an empty string for a DBNull value, and error message XML after
        /// logging any exception.
        /// </summary>
        internal string GetSpecialUsertemplateDetail(long StaffID, string TemplateType, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            string str = "";
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // TemplateType is declared as VarChar(20). UserID and StaffID go as BigInt,
                // matching their long types.
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_prl_usertemplatedetail_select_special", new SqlParameter[] { SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID), SqlUtil.GetParameter("@TemplateType", SqlDbType.VarChar, 20, TemplateType), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5), SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID) }))
                {
                    try
                    {
                        connection.Open();
                        command.CommandTimeout = this.cmdTimeout;
                        object result = command.ExecuteScalar();
                        if (result != null)
                        {
                            // The value is returned as text without parsing, so whatever format
                            // the procedure produces reaches the caller unchanged.
                            str = Convert.ToString(result);
                        }
                        else
                        {
                            str = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception.Message });
                        str = SqlUtil.GetMessageXML(exception.Number);
                    }
                    catch (Exception exception2)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exception2.Message });
                        str = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closing here as well as through using keeps the connection released even
                        // when a catch block itself throws while logging or building the message.
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            return str;
        }
    }
}
