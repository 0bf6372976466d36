/*
 * Runs attendance stored procedures on the school database and hands their results back as
 * strings, numbers or DataSets. Every method follows the same path: create a connection from
 * ConnectionString, build a stored-procedure command whose typed SqlParameters come from its
 * arguments, open the connection, execute once, convert the result, and close the connection in
 * finally. Read methods return the first column of the first row as text, and insert methods
 * return the identifier the procedure selects. The two report methods fill a DataSet under the
 * longer cmdTimeout. Failures are logged through Log.WriteError and replaced by null, -1 or a
 * message built by SqlUtil.GetMessageXML, except in InsertSchooloffdays, which lets exceptions
 * reach the caller.
 */
using System;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using School.API;
using School.API.Framework;

namespace School.API.DataAccess
{
    #region Class AttendanceDalc
    /// <summary>
    /// Every method builds and closes its own connection, so an instance holds no open resource
    /// between calls. The only instance field is cmdTimeout, and no shown code changes it, so calls
    /// are independent of each other and of their order.
    /// </summary>
    internal class AttendanceDalc : BaseDalc
    {
        /// <summary>
        /// CommandTimeout is measured in seconds, so 900 allows a command to run for fifteen
        /// minutes. Only GetStudent_Attendace_Customrpt_New and GetStudentAttendance_rpt assign it.
        /// Every other command keeps whatever timeout it was built with.
        /// </summary>
        private int cmdTimeout = 900;

        #region GetStudentAttendance...
        /// <summary>
        /// Runs usp_sch_studentattendance_select for one AdmissionID, Month and SchoolyearID and
        /// returns the single scalar the procedure produces, as text. UserType and Search1 to
        /// Search5 go through unchanged as varchar(500) values, and the procedure decides what they
        /// filter. A null return means either that no row came back or that something threw, and
        /// the caller cannot tell these two cases apart.
        /// </summary>
        internal string GetStudentAttendance(long AdmissionID, int Month, int SchoolyearID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The empty string is only a placeholder. Both branches and the catch reassign result,
            // so this method never returns "".
            string result = "";

            // The connection lives only for this call. The finally block closes it explicitly, and
            // the using block then disposes it even if the close itself throws.
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                // The third argument of the varchar parameters is their Size. A longer input
                // string is cut to that length when it is sent, so a Search value over 500
                // characters reaches the procedure truncated.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_studentattendance_select",
                    new SqlParameter[]{
							SqlUtil.GetParameter("@AdmissionID",SqlDbType.BigInt,AdmissionID),
							SqlUtil.GetParameter("@Month",SqlDbType.Int,Month),
							SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int,SchoolyearID),
							SqlUtil.GetParameter("@UserType",SqlDbType.VarChar, 500,UserType),
							SqlUtil.GetParameter("@Search1",SqlDbType.VarChar, 500, Search1),
							SqlUtil.GetParameter("@Search2",SqlDbType.VarChar, 500, Search2),
							SqlUtil.GetParameter("@Search3",SqlDbType.VarChar, 500, Search3),
							SqlUtil.GetParameter("@Search4",SqlDbType.VarChar, 500, Search4),
							SqlUtil.GetParameter("@Search5",SqlDbType.VarChar, 500, Search5)}))
                {
                    try
                    {
                        // Opening happens inside try, so an unreachable server or a bad connection
                        // string is logged and turned into null, the same as a failing query.
                        connection.Open();
                        // ExecuteScalar reads only the first column of the first row and discards
                        // everything else. An empty result set yields null, while a row whose
                        // value is SQL NULL yields DBNull.Value.
                        object o = cmd.ExecuteScalar();
                        // DBNull.Value is not null, so an SQL NULL takes this branch.
                        // Convert.ToString turns DBNull into an empty string, which makes a NULL
                        // value come back as "" while a missing row comes back as null.
                        if (o != null)
                        {
                            result = Convert.ToString(o);
                        }
                        else
                        {
                            result = null;
                        }
                    }
                    catch (Exception __ex)
                    {
                        // The class and method names are read by reflection at the point of
                        // failure, so the log line always names the method that failed. The {0:s}
                        // format writes DateTime.Now in sortable ISO form. Only the exception
                        // message is kept; its stack trace and inner exceptions are dropped.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, __ex.Message);
                        // Any exception, whether from opening, executing or converting, ends in
                        // null, so callers see a failure the same way as "no row".
                        result = null;
                    }
                    finally
                    {
                        // The finally block closes the connection on both the success path and the
                        // error path before the method returns.
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }

            return result;
        }
        #endregion

        #region InsertStudentAttendance...
        /// <summary>
        /// Stores one attendance mark for an admission through usp_sch_studentattendance_insert and
        /// returns the scalar the procedure selects, as a long. The date travels as three separate
        /// numbers, so for example Day 5 and Month 7 arrive as tinyint 5 and tinyint 7. Nothing
        /// here checks that Day, Month and Year form a real calendar date. The byte and short
        /// argument types already match the tinyint and smallint ranges of the parameters.
        /// </summary>
        internal long InsertStudentAttendance(long AdmissionID, byte Day, byte Month, short Year, bool Status, int CreatedBy)
        {
            // -1 is the failure sentinel. It is returned when the procedure yields no row, when
            // the scalar cannot be converted, or when any exception is caught. Callers should test
            // for it rather than for zero.
            long result = -1;

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_studentattendance_insert",
                    new SqlParameter[]{
							SqlUtil.GetParameter("@AdmissionID",SqlDbType.BigInt,AdmissionID),
							SqlUtil.GetParameter("@Day",SqlDbType.TinyInt,Day),
							SqlUtil.GetParameter("@Month",SqlDbType.TinyInt,Month),
							SqlUtil.GetParameter("@Year",SqlDbType.SmallInt,Year),
							SqlUtil.GetParameter("@Status",SqlDbType.Bit,Status),
							SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy)}))
                {

                    try
                    {
                        connection.Open();
                        // The procedure must select a value for this method to report success. If
                        // it only modifies rows without a final SELECT, ExecuteScalar gives null
                        // and the method returns -1 even though the write happened.
                        object o = cmd.ExecuteScalar();
                        if (o != null)
                        {
                            // Convert.ToInt64 accepts int, bigint, decimal and numeric strings. A
                            // decimal is rounded to the nearest integer, with halves going to the
                            // even neighbour, so 12.5 becomes 12. DBNull throws
                            // InvalidCastException, which the catch below turns into -1.
                            result = Convert.ToInt64(o);
                        }
                        else
                        {
                            result = -1;
                        }
                    }
                    catch (Exception __ex)
                    {
                        // Conversion errors and SQL errors reach the same handler, so the log
                        // line's message is the only place to tell them apart.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, __ex.Message);
                        result = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }

            return result;
        }
        #endregion

        #region GetClassAttendance...
        /// <summary>
        /// Runs usp_sch_classattendance_select for one class division on one date and returns its
        /// scalar as text. CurrentDate is a string bound to a DateTime parameter, so it has to be a
        /// value that can be read as a date. If reading it fails inside the try, the method logs
        /// the error and returns null.
        /// </summary>
        internal string GetClassAttendance(int BoardclassdivisionID, string CurrentDate,int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string result = "";

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                // For a stored-procedure command SqlClient matches parameters by name, so
                // DivisionID can sit ahead of CurrentDate here even though the signature lists
                // them in the other order. Renaming an entry, however, breaks the call.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_classattendance_select",
                    new SqlParameter[]{
							SqlUtil.GetParameter("@BoardclassdivisionID",SqlDbType.Int,BoardclassdivisionID),
                            SqlUtil.GetParameter("@DivisionID",SqlDbType.Int,DivisionID),
							SqlUtil.GetParameter("@CurrentDate",SqlDbType.DateTime,CurrentDate),
							SqlUtil.GetParameter("@UserType",SqlDbType.VarChar, 500,UserType),
							SqlUtil.GetParameter("@Search1",SqlDbType.VarChar, 500, Search1),
							SqlUtil.GetParameter("@Search2",SqlDbType.VarChar, 500, Search2),
							SqlUtil.GetParameter("@Search3",SqlDbType.VarChar, 500, Search3),
							SqlUtil.GetParameter("@Search4",SqlDbType.VarChar, 500, Search4),
							SqlUtil.GetParameter("@Search5",SqlDbType.VarChar, 500, Search5)}))
                {
                    try
                    {
                        connection.Open();
                        // Only the first column of the first row is used. A procedure that returns
                        // several rows still hands back a single value.
                        object o = cmd.ExecuteScalar();
                        if (o != null)
                        {
                            // An SQL NULL scalar becomes "" through Convert.ToString, while a
                            // missing row becomes null in the branch below.
                            result = Convert.ToString(o);
                        }
                        else
                        {
                            result = null;
                        }
                    }
                    catch (Exception __ex)
                    {
                        // Failures are logged and swallowed. The caller gets null and no
                        // exception.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, __ex.Message);
                        result = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }

            return result;
        }
        #endregion

        #region GetClassMonthAttendance...
        /// <summary>
        /// Runs usp_sch_classmonthattendance_select for one class division, month and school year,
        /// narrowed by attendance type, entity record and card, and returns its scalar as text.
        /// AttendanceTypeID and CardTypeID are shorts sent as tinyint, so only 0 to 255 fits the
        /// parameter. The int BoardclassdivisionID is sent as bigint, which holds every int value
        /// unchanged.
        /// </summary>
        internal string GetClassMonthAttendance(int BoardclassdivisionID, int Month, int SchoolyearID,int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5
            , short AttendanceTypeID,int AttendanceEntityRecordID, short CardTypeID,string CardTag)
        {
            string result = "";

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                // CardTag is capped at 50 characters here, while UserType and the Search values
                // allow 500.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_classmonthattendance_select",
                    new SqlParameter[]{
							SqlUtil.GetParameter("@BoardclassdivisionID",SqlDbType.BigInt,BoardclassdivisionID),
                            SqlUtil.GetParameter("@DivisionID",SqlDbType.Int,DivisionID),
							SqlUtil.GetParameter("@Month",SqlDbType.Int,Month),
							SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int,SchoolyearID),
                            SqlUtil.GetParameter("@UserType",SqlDbType.VarChar, 500,UserType),
							SqlUtil.GetParameter("@Search1",SqlDbType.VarChar, 500, Search1),
							SqlUtil.GetParameter("@Search2",SqlDbType.VarChar, 500, Search2),
							SqlUtil.GetParameter("@Search3",SqlDbType.VarChar, 500, Search3),
							SqlUtil.GetParameter("@Search4",SqlDbType.VarChar, 500, Search4),
							SqlUtil.GetParameter("@Search5",SqlDbType.VarChar, 500, Search5),
							SqlUtil.GetParameter("@AttendanceTypeID",SqlDbType.TinyInt,AttendanceTypeID),
                            SqlUtil.GetParameter("@AttendanceEntityRecordID",SqlDbType.Int,AttendanceEntityRecordID),
                            SqlUtil.GetParameter("@CardTypeID",SqlDbType.TinyInt,CardTypeID),
                            SqlUtil.GetParameter("@CardTag",SqlDbType.VarChar, 50,CardTag)}))
                {
                    try
                    {
                        connection.Open();
                        // The result is handled exactly as in GetClassAttendance: a missing row
                        // gives null, and an SQL NULL gives "".
                        object o = cmd.ExecuteScalar();
                        if (o != null)
                        {
                            result = Convert.ToString(o);
                        }
                        else
                        {
                            result = null;
                        }
                    }
                    catch (Exception __ex)
                    {
                        // Any error is logged with this method's name and then reported to the
                        // caller only as null.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, __ex.Message);
                        result = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }

            return result;
        }
        #endregion

        #region InsertClassMonthAttendance
        /// <summary>
        /// Sends one admission's month of absent and present days to
        /// usp_sch_studentmonthattendance_insert and returns the selected scalar as a long. Despite
        /// the method name, the call is keyed by a single AdmissionID rather than by a class.
        /// Absentdays and Presentdays are plain strings of at most 200 characters, and the
        /// procedure defines their layout. Tag1 to Tag5 have growing limits of 1000, 2000, 4000 and
        /// two unbounded values.
        /// </summary>
        internal long InsertClassMonthAttendance(long AdmissionID, string Absentdays, string Presentdays, byte Month, short Year, int CreatedBy
            , short AttendanceTypeID, int AttendanceEntityRecordID, short CardTypeID, string CardTag, string Tag1
, string Tag2, string Tag3, string Tag4, string Tag5)
        {
            // As in the other insert methods, -1 stands for no row, an unconvertible scalar or any
            // caught exception.
            long result = -1;

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                // A Size of -1 is the ADO.NET marker for varchar(max), so Tag4 and Tag5 are sent
                // without truncation. Tag1 to Tag3 are cut to their stated lengths.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_studentmonthattendance_insert",
                    new SqlParameter[]{
							SqlUtil.GetParameter("@AdmissionID",SqlDbType.BigInt,AdmissionID),
							SqlUtil.GetParameter("@Absentdays",SqlDbType.VarChar,200,Absentdays),
							SqlUtil.GetParameter("@Presentdays",SqlDbType.VarChar,200,Presentdays),
							SqlUtil.GetParameter("@Month",SqlDbType.TinyInt,Month),
							SqlUtil.GetParameter("@Year",SqlDbType.SmallInt,Year),
							SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy),
SqlUtil.GetParameter("@AttendanceTypeID",SqlDbType.TinyInt,AttendanceTypeID),
SqlUtil.GetParameter("@AttendanceEntityRecordID",SqlDbType.Int,AttendanceEntityRecordID),
SqlUtil.GetParameter("@CardTypeID",SqlDbType.TinyInt,CardTypeID),
SqlUtil.GetParameter("@CardTag",SqlDbType.VarChar,50,CardTag),
SqlUtil.GetParameter("@Tag1",SqlDbType.VarChar,1000,Tag1),
SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,2000,Tag2),
SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar,4000,Tag3),
SqlUtil.GetParameter("@Tag4",SqlDbType.VarChar,-1,Tag4),
SqlUtil.GetParameter("@Tag5",SqlDbType.VarChar,-1,Tag5)}))
                {
                    try
                    {
                        connection.Open();
                        // ExecuteScalar runs the whole procedure, including its writes, even
                        // though only one value is read back.
                        object o = cmd.ExecuteScalar();
                        if (o != null)
                        {
                            // A DBNull scalar makes Convert.ToInt64 throw. The catch then returns
                            // -1, so a NULL identifier counts as a failure.
                            result = Convert.ToInt64(o);
                        }
                        else
                        {
                            result = -1;
                        }
                    }
                    catch (Exception __ex)
                    {
                        // The write may already have reached the database when a later conversion
                        // fails. In that case -1 is returned even though the row exists.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, __ex.Message);
                        result = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }

            return result;
        }
        #endregion

        #region InsertClassDivMonthDays
        /// <summary>
        /// Sends the working days of one class and division for a month and year to
        /// usp_sch_schooldays_insert and returns the selected scalar as a long, or -1. Workingdays
        /// is unbounded varchar(max), so a long day list is never truncated. Divisionlevel is
        /// limited to 50 characters, UserType to 100, and Tagfield1 to Tagfield5 to 500 each.
        /// UserID is sent as bigint alongside the int CreatedBy.
        /// </summary>
        internal long InsertClassDivMonthDays(int SchoolyearboardID, int BoardclassID, int DivisionID, string Workingdays, string Divisionlevel, byte Month, short Year, int CreatedBy, string UserType, long UserID, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5)
        {
            long result = -1;

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                // Only the parameter names tie this list to the procedure, so the signature order
                // and the array order can differ without effect.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_schooldays_insert",
                    new SqlParameter[]{
							SqlUtil.GetParameter("@SchoolyearboardID",SqlDbType.Int,SchoolyearboardID),
							SqlUtil.GetParameter("@BoardclassID",SqlDbType.Int,BoardclassID),
							SqlUtil.GetParameter("@DivisionID",SqlDbType.Int,DivisionID),
							SqlUtil.GetParameter("@Workingdays",SqlDbType.VarChar,-1,Workingdays),
							SqlUtil.GetParameter("@Divisionlevel",SqlDbType.VarChar,50,Divisionlevel),
							SqlUtil.GetParameter("@Month",SqlDbType.TinyInt,Month),
							SqlUtil.GetParameter("@Year",SqlDbType.SmallInt,Year),
							SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy),
							SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,100,UserType),
              SqlUtil.GetParameter("@UserID",SqlDbType.BigInt,UserID),
              SqlUtil.GetParameter("@Tagfield1",SqlDbType.VarChar,500,Tagfield1),
              SqlUtil.GetParameter("@Tagfield2",SqlDbType.VarChar,500,Tagfield2),
              SqlUtil.GetParameter("@Tagfield3",SqlDbType.VarChar,500,Tagfield3),
              SqlUtil.GetParameter("@Tagfield4",SqlDbType.VarChar,500,Tagfield4),
              SqlUtil.GetParameter("@Tagfield5",SqlDbType.VarChar,500,Tagfield5)}))
                {
                    try
                    {
                        connection.Open();
                        // Exactly one value is read back: the first column of the first row.
                        object o = cmd.ExecuteScalar();
                        if (o != null)
                        {
                            // Whatever number the procedure selects becomes the result as is, so a
                            // zero or negative value other than -1 passes through unchanged.
                            result = Convert.ToInt64(o);
                        }
                        else
                        {
                            result = -1;
                        }
                    }
                    catch (Exception __ex)
                    {
                        // Every failure, including a DBNull scalar that cannot be converted, is
                        // logged here and becomes -1.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, __ex.Message);
                        result = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }

            return result;
        }
        #endregion
        #region InsertAttendancefreezdate...
        internal int InsertAttendancefreezdate(int BoardclassdivisionID, byte Month, byte Day, int CreatedBy, int DivisionID
            , short AttendanceTypeID, int AttendanceEntityRecordID, short CardTypeID, string CardTag, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5)
        {
            // -1 marks no row, a scalar that cannot be converted, or any caught exception.
            int result = -1;

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_attendancefreez_insert",
                    new SqlParameter[]{
							SqlUtil.GetParameter("@BoardclassdivisionID",SqlDbType.Int,BoardclassdivisionID),
							SqlUtil.GetParameter("@DivisionID",SqlDbType.Int,DivisionID),
							SqlUtil.GetParameter("@Month",SqlDbType.TinyInt,Month),
							SqlUtil.GetParameter("@Freezdate",SqlDbType.TinyInt,Day),
							SqlUtil.GetParameter("@Createdby",SqlDbType.Int,CreatedBy),
							SqlUtil.GetParameter("@AttendanceTypeID",SqlDbType.TinyInt,AttendanceTypeID),
							SqlUtil.GetParameter("@AttendanceEntityRecordID",SqlDbType.Int,AttendanceEntityRecordID),
                            SqlUtil.GetParameter("@CardTypeID",SqlDbType.TinyInt,CardTypeID),
                            SqlUtil.GetParameter("@CardTag",SqlDbType.VarChar, 50,CardTag),
                            SqlUtil.GetParameter("@Tag1",SqlDbType.VarChar, 1000,Tag1),
							SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar, 2000,Tag2),
							SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar, 4000,Tag3),
							SqlUtil.GetParameter("@Tag4",SqlDbType.VarChar, -1,Tag4),
							SqlUtil.GetParameter("@Tag5",SqlDbType.VarChar, -1,Tag5)}))
                {

                    try
                    {
                        connection.Open();
                        // The procedure runs in full, and only its first selected value is kept.
                        object o = cmd.ExecuteScalar();
                        if (o != null)
                        {
                            // Convert.ToInt32 throws OverflowException for a bigint outside the
                            // int range, for example 3000000000. The catch below then logs it and
                            // returns -1.
                            result = Convert.ToInt32(o);
                        }
                        else
                        {
                            result = -1;
                        }
                    }
                    catch (Exception __ex)
                    {
                        // Overflow, DBNull and SQL errors all end here with the same -1.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, __ex.Message);
                        result = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }

            return result;
        }
        #endregion

        #region GetStudentTerm_DateAttendance...
        /// <summary>
        /// Runs usp_sch_studentattendancetermdatewise_select for an admission or enrollment number
        /// over a term or date range and returns the XML it streams, joined into one string.
        /// Fromdate and Todate are strings bound to DateTime parameters, and TermID is an int sent
        /// as bigint. Unlike the other read methods, it reads an XML stream instead of a scalar, so
        /// a procedure that does not return XML fails inside the try and the method returns null.
        /// </summary>
        internal string GetStudentTerm_DateAttendance(long AdmissionID, string EnrollmentNo, int TermID, string Fromdate, string Todate, int SchoolyearID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5,short AttendanceTypeID, int AttendanceEntityRecordID, short CardTypeID, string CardTag)
        {
            // The empty start value matters here. Fragments are appended with +=, so if the stream
            // holds no nodes the method returns "".
            string result = "";

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_studentattendancetermdatewise_select",
                    new SqlParameter[]{
							SqlUtil.GetParameter("@AdmissionID",SqlDbType.BigInt,AdmissionID),
							SqlUtil.GetParameter("@EnrollmentNo",SqlDbType.VarChar,50,EnrollmentNo),
							SqlUtil.GetParameter("@TermID",SqlDbType.BigInt,TermID),
							SqlUtil.GetParameter("@Fromdate",SqlDbType.DateTime,Fromdate),
							SqlUtil.GetParameter("@Todate",SqlDbType.DateTime,Todate),
							SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int,SchoolyearID),
							SqlUtil.GetParameter("@UserType",SqlDbType.VarChar, 500,UserType),
							SqlUtil.GetParameter("@Search1",SqlDbType.VarChar, 500, Search1),
							SqlUtil.GetParameter("@Search2",SqlDbType.VarChar, 500, Search2),
							SqlUtil.GetParameter("@Search3",SqlDbType.VarChar, 500, Search3),
							SqlUtil.GetParameter("@Search4",SqlDbType.VarChar, 500, Search4),
							SqlUtil.GetParameter("@Search5",SqlDbType.VarChar, 500, Search5),
							SqlUtil.GetParameter("@AttendanceTypeID",SqlDbType.TinyInt,AttendanceTypeID),
                            SqlUtil.GetParameter("@AttendanceEntityRecordID",SqlDbType.Int,AttendanceEntityRecordID),
                            SqlUtil.GetParameter("@CardTypeID",SqlDbType.TinyInt,CardTypeID),
                            SqlUtil.GetParameter("@CardTag",SqlDbType.VarChar, 500,CardTag)}))
                {
                    try
                    {
                        connection.Open();
                        // ExecuteXmlReader reads the procedure's output as XML. The using block
                        // disposes the reader before the finally closes the connection, which
                        // keeps the reader from outliving its connection.
                        using (XmlReader xmlReader = cmd.ExecuteXmlReader()) 
                        {
                            // This first Read moves the reader off its initial state onto the
                            // first node, so ReadOuterXml has something to return.
                            xmlReader.Read();
                            if (xmlReader != null)
                            {
                                // Each ReadOuterXml returns the markup of the current node and
                                // moves past it. The loop therefore joins the top-level fragments
                                // until the stream ends. For example, two row elements become
                                // "<row .../><row .../>", with no enclosing root added here.
                                while (xmlReader.ReadState!= ReadState.EndOfFile)
                                {
                                    // Each pass builds a new string, so the cost grows with the
                                    // number of fragments, and all of them are held in memory at
                                    // once.
                                    result += Convert.ToString( xmlReader.ReadOuterXml());
                                }
                            }
                            else
                            {
                                result = null;
                            }
                        }
                    }
                    catch (Exception __ex)
                    {
                        // Errors while executing or reading are logged, and the method returns
                        // null instead of any partial text already joined.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, __ex.Message);
                        result = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            return result;
        }
        #region GetStudent_Attendace_Customrpt_New...
        /// <summary>
        /// Runs usp_sch_studentattendance_customrpt_select with a wide set of student, admission,
        /// class and date filters and returns the rows as a DataSet. ReportType decides both the
        /// DataSet type and the table name the rows land in. Paired flags such as ShowActive and
        /// Showall_Active are sent as separate bits, and the procedure decides how they combine.
        /// Errors are logged and swallowed, so the caller always gets a DataSet, which may be
        /// empty.
        /// </summary>
        internal DataSet GetStudent_Attendace_Customrpt_New(Int64 StudentID,
           Int32 SchoolyearID,
           Int64 AdmissionID,
           DateTime Fromdate,
           DateTime Todate,
           String Firstname,
           String Lastname,
           String Fathername,
           String Mothername,
           String Guardiansfullname,
           DateTime Birthdate,
           Int32 ReligionID,
           String Caste,
           String Subcaste,
           Int32 StudentTypeID,
           String House,
           Int32 SchoolyearboardID,
           String Boardclass,
           Int32 BoardclassdivisionID,
           String Gender,
           Boolean Showall_Gender,
           String EnrollmentNo,
           String OldEnrollmentNo,
           DateTime FromAdmissiondate,
           DateTime ToAdmissiondate,
           DateTime FromJoiningdate,
           DateTime ToJoiningdate,
           String Admissionstatus,
           String Division,
           Int32 NotAttended,
           Boolean ShowActive,
           Boolean Showall_Active,
           Boolean ShowCanceled,
           Boolean Showall_Canceled,
           String Month,
           Int32 TermID,
           Int64 UserID,
           String Area,
           String ReportType,
           String ColumnName,
           String OrderByColumnName,
            String SortByColumnName,
            String GroupByColumnName,
           String NotAttendedSelected,
            String UserType,
            String Search1,
            String Search2,
            String Search3,
            String Search4,
            String Search5,
            short AttendanceTypeID, int AttendanceEntityRecordID, short CardTypeID, string CardTag)
        {
            // This instance is returned only when an exception occurs before the ReportType
            // branch, for example when opening the connection fails. In that case the caller
            // receives an empty CustomDataset regardless of ReportType.
            DataSet ds = new CustomDataset();
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                // Text limits vary widely. Firstname through Mothername are capped at 30
                // characters, Gender at one, EnrollmentNo at 20, the column-name lists at 2000,
                // and Search2, Search4 and Search5 are unbounded varchar(max). Longer values are
                // cut to these sizes.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_studentattendance_customrpt_select",
                    new SqlParameter[]{
                            SqlUtil.GetParameter("@StudentID",SqlDbType.BigInt, StudentID ),
                            SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int, SchoolyearID ),
                            SqlUtil.GetParameter("@AdmissionID",SqlDbType.BigInt, AdmissionID ),
                            SqlUtil.GetParameter("@Fromdate",SqlDbType.DateTime, Fromdate ),
                            SqlUtil.GetParameter("@Todate",SqlDbType.DateTime, Todate ),
                            SqlUtil.GetParameter("@Firstname",SqlDbType.VarChar, 30, Firstname ),
                            SqlUtil.GetParameter("@Lastname",SqlDbType.VarChar, 30, Lastname ),
                            SqlUtil.GetParameter("@Fathername",SqlDbType.VarChar, 30, Fathername ),
                            SqlUtil.GetParameter("@Mothername",SqlDbType.VarChar, 30, Mothername ),
                            SqlUtil.GetParameter("@Guardiansfullname",SqlDbType.VarChar, 50, Guardiansfullname ),
                            SqlUtil.GetParameter("@Birthdate",SqlDbType.DateTime, Birthdate ),
                            SqlUtil.GetParameter("@ReligionID",SqlDbType.Int, ReligionID ),
                            SqlUtil.GetParameter("@Caste",SqlDbType.VarChar, 50, Caste ),
                            SqlUtil.GetParameter("@Subcaste",SqlDbType.VarChar, 50, Subcaste ),
                            SqlUtil.GetParameter("@StudentTypeID",SqlDbType.Int, StudentTypeID ),
                            SqlUtil.GetParameter("@House",SqlDbType.VarChar, 50, House ),
                            SqlUtil.GetParameter("@SchoolyearboardID",SqlDbType.Int, SchoolyearboardID ),
                            SqlUtil.GetParameter("@Boardclass",SqlDbType.VarChar, 1000, Boardclass ),
                            SqlUtil.GetParameter("@BoardclassdivisionID",SqlDbType.Int, BoardclassdivisionID ),
                            SqlUtil.GetParameter("@Gender",SqlDbType.VarChar, 1, Gender ),
                            SqlUtil.GetParameter("@Showall_Gender",SqlDbType.Bit, Showall_Gender ),
                            SqlUtil.GetParameter("@EnrollmentNo",SqlDbType.VarChar, 20, EnrollmentNo ),
                            SqlUtil.GetParameter("@OldEnrollmentNo",SqlDbType.VarChar, 20, OldEnrollmentNo ),
                            SqlUtil.GetParameter("@FromAdmissiondate",SqlDbType.DateTime, FromAdmissiondate ),
                            SqlUtil.GetParameter("@ToAdmissiondate",SqlDbType.DateTime, ToAdmissiondate ),
                            SqlUtil.GetParameter("@FromJoiningdate",SqlDbType.DateTime, FromJoiningdate ),
                            SqlUtil.GetParameter("@ToJoiningdate",SqlDbType.DateTime, ToJoiningdate ),
                            SqlUtil.GetParameter("@Admissionstatus",SqlDbType.VarChar, 50, Admissionstatus ),
                            SqlUtil.GetParameter("@Division",SqlDbType.VarChar, 50, Division ),
                            SqlUtil.GetParameter("@NotAttended",SqlDbType.Int, NotAttended ),
                            SqlUtil.GetParameter("@ShowActive",SqlDbType.Bit, ShowActive ),
                            SqlUtil.GetParameter("@Showall_Active",SqlDbType.Bit, Showall_Active ),
                            SqlUtil.GetParameter("@ShowCanceled",SqlDbType.Bit, ShowCanceled ),
                            SqlUtil.GetParameter("@Showall_Canceled",SqlDbType.Bit, Showall_Canceled ),
                            SqlUtil.GetParameter("@Month",SqlDbType.VarChar, 100, Month ),
                            SqlUtil.GetParameter("@TermID",SqlDbType.Int, TermID ),
                            SqlUtil.GetParameter("@UserID",SqlDbType.BigInt, UserID ),
                            SqlUtil.GetParameter("@Area",SqlDbType.VarChar, 100, Area ),
                            SqlUtil.GetParameter("@ReportType",SqlDbType.VarChar, 2000, ReportType ),
                            SqlUtil.GetParameter("@ColumnName",SqlDbType.VarChar,2000, ColumnName),
                            SqlUtil.GetParameter("@OrderByColumnName",SqlDbType.VarChar,2000, OrderByColumnName),
                            SqlUtil.GetParameter("@SortByColumnName",SqlDbType.VarChar,2000, SortByColumnName),
                            SqlUtil.GetParameter("@GroupByColumnName",SqlDbType.VarChar,2000, GroupByColumnName),
                            SqlUtil.GetParameter("@NotAttendedSelected",SqlDbType.VarChar,2000, NotAttendedSelected),
					        SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500, UserType),
							SqlUtil.GetParameter("@Search1",SqlDbType.VarChar, 500, Search1),
							SqlUtil.GetParameter("@Search2",SqlDbType.VarChar, -1, Search2),
							SqlUtil.GetParameter("@Search3",SqlDbType.VarChar, 1, Search3),
							SqlUtil.GetParameter("@Search4",SqlDbType.VarChar, -1, Search4),
							SqlUtil.GetParameter("@Search5",SqlDbType.VarChar, -1, Search5),
							SqlUtil.GetParameter("@AttendanceTypeID",SqlDbType.TinyInt,AttendanceTypeID),
                            SqlUtil.GetParameter("@AttendanceEntityRecordID",SqlDbType.Int,AttendanceEntityRecordID),
                            SqlUtil.GetParameter("@CardTypeID",SqlDbType.TinyInt,CardTypeID),
                            SqlUtil.GetParameter("@CardTag",SqlDbType.VarChar, 500,CardTag)}))
                {
                    try
                    {
                        cnn.Open();
                        // The timeout is set before the adapter runs the command, so a long report
                        // may run for up to 900 seconds before SqlClient cancels it.
                        cmd.CommandTimeout = cmdTimeout;
                        // The connection is already open, so Fill uses it and leaves it open. That
                        // is why the finally block still has to close it.
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The == comparison is exact and case-sensitive. "customreport", an empty
                        // string and null all take the else branch.
                        if (ReportType == "CustomReport")
                        {
                            ds = new CustomDataset();
                            // Rows go into a table named CustomDB. If the procedure returns
                            // further result sets, Fill names their tables CustomDB1, CustomDB2
                            // and so on.
                            da.Fill(ds, "CustomDB");
                        }
                        else
                        {
                            // Any ReportType other than "CustomReport" gets an Attendance DataSet,
                            // with the first result set in tblAttendance.
                            ds = new Attendance();
                            da.Fill(ds, "tblAttendance");
                        }

                    }
                    catch (System.Data.SqlClient.SqlException sqlEx)
                    {
                        // The SQL error is logged, but ds is still returned. If Fill failed
                        // part-way, the caller may receive the new DataSet partly filled.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                    }
                    catch (System.Exception __ex)
                    {
                        // Non-SQL errors are handled the same way: logged, with no exception
                        // reaching the caller.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, __ex.Message);
                    }

                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            return ds;
        }
        #endregion

        #region GetAutoattendanceType...
        /// <summary>
        /// Runs usp_sch_auto_attendanceType_select with an attendance type ID, a name of up to 50
        /// characters and five search values, and returns the scalar as text. AttendanceTypeID is a
        /// short sent as tinyint, so it must be within 0 to 255. A missing row or any error gives
        /// null, and an SQL NULL gives "".
        /// </summary>
        internal string GetAutoattendanceType(short AttendanceTypeID, string AttendanceType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string result = "";

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_auto_attendanceType_select",
                    new SqlParameter[]{
							SqlUtil.GetParameter("@AttendanceTypeID",SqlDbType.TinyInt,AttendanceTypeID),
							SqlUtil.GetParameter("@AttendanceType",SqlDbType.VarChar, 50,AttendanceType),
							SqlUtil.GetParameter("@Search1",SqlDbType.VarChar, 500, Search1),
							SqlUtil.GetParameter("@Search2",SqlDbType.VarChar, 500, Search2),
							SqlUtil.GetParameter("@Search3",SqlDbType.VarChar, 500, Search3),
							SqlUtil.GetParameter("@Search4",SqlDbType.VarChar, 500, Search4),
							SqlUtil.GetParameter("@Search5",SqlDbType.VarChar, 500, Search5)}))
                {
                    try
                    {
                        connection.Open();
                        // Only the first column of the first row is returned, whatever else the
                        // procedure selects.
                        object o = cmd.ExecuteScalar();
                        if (o != null)
                        {
                            result = Convert.ToString(o);
                        }
                        else
                        {
                            result = null;
                        }
                    }
                    catch (Exception __ex)
                    {
                        // Errors are logged and the method returns null, so callers must check for
                        // null before using the text.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, __ex.Message);
                        result = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }

            return result;
        }
        #endregion

        #region InsertstudentattendanceTime...
        /// <summary>
        /// Sends one attendance time entry, with in and out times, heads, shift, freeze flag and
        /// tag fields, to usp_sch_studentattendanceTime_Modify. The method returns a message string
        /// from SqlUtil.GetMessageXML instead of a raw value. The success message always carries
        /// the InsertSuccessful code with the selected identifier, whether the procedure inserted
        /// or changed a row. InTime and OutTime are full DateTime values sent next to
        /// AttendanceDate.
        /// </summary>
        internal string InsertstudentattendanceTime(long AttendanceId, long AdmissionID, short AttendanceTypeID, int AttendanceEntityRecordID, short CardTypeID, string CardTag, DateTime AttendanceDate, DateTime InTime, DateTime OutTime, int ShiftID, int HeadID, int InTimeHeadID, int OutTimeHeadID, string Description, bool IsFreeze, string DeviceType, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, bool IsActive, int SequenceNo, int CreatedBy)
        {
            string result = "";

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_studentattendanceTime_Modify",
                    new SqlParameter[]{
							SqlUtil.GetParameter("@AttendanceId",SqlDbType.BigInt,AttendanceId),
							SqlUtil.GetParameter("@AdmissionID",SqlDbType.BigInt,AdmissionID),
							SqlUtil.GetParameter("@AttendanceTypeID",SqlDbType.TinyInt,AttendanceTypeID),
							SqlUtil.GetParameter("@AttendanceEntityRecordID",SqlDbType.Int,AttendanceEntityRecordID),
							SqlUtil.GetParameter("@CardTypeID",SqlDbType.TinyInt,CardTypeID),
							SqlUtil.GetParameter("@CardTag",SqlDbType.VarChar,50,CardTag),
							SqlUtil.GetParameter("@AttendanceDate",SqlDbType.DateTime,AttendanceDate),
							SqlUtil.GetParameter("@InTime",SqlDbType.DateTime,InTime),
							SqlUtil.GetParameter("@OutTime",SqlDbType.DateTime,OutTime),
							SqlUtil.GetParameter("@ShiftID",SqlDbType.Int,ShiftID),
							SqlUtil.GetParameter("@HeadID",SqlDbType.Int,HeadID),
							SqlUtil.GetParameter("@InTimeHeadID",SqlDbType.Int,InTimeHeadID),
							SqlUtil.GetParameter("@OutTimeHeadID",SqlDbType.Int,OutTimeHeadID),
							SqlUtil.GetParameter("@Description",SqlDbType.VarChar,500,Description),
							SqlUtil.GetParameter("@IsFreeze",SqlDbType.Bit,IsFreeze),
							SqlUtil.GetParameter("@DeviceType",SqlDbType.VarChar,50,DeviceType),
							SqlUtil.GetParameter("@Tagfield1",SqlDbType.VarChar,200,Tagfield1),
							SqlUtil.GetParameter("@Tagfield2",SqlDbType.VarChar,200,Tagfield2),
							SqlUtil.GetParameter("@Tagfield3",SqlDbType.VarChar,200,Tagfield3),
							SqlUtil.GetParameter("@Tagfield4",SqlDbType.VarChar,200,Tagfield4),
							SqlUtil.GetParameter("@Tagfield5",SqlDbType.VarChar,200,Tagfield5),
							SqlUtil.GetParameter("@IsActive",SqlDbType.Bit,IsActive),
							SqlUtil.GetParameter("@SequenceNo",SqlDbType.Int,SequenceNo),
							SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy)}))
                {
                    try
                    {
                        // Opening inside try lets a connection failure reach the SqlException
                        // handler and be reported by its error number.
                        connection.Open();
                        object o = cmd.ExecuteScalar();
                        if (o != null)
                        {
                            // The scalar is converted with Convert.ToInt64. DBNull throws, which
                            // the general catch turns into an UnExpectedError message.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(o));
                        }
                        else
                        {
                            // A procedure that selects no row is reported as a NullReturned
                            // message, not as null.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // sqlEx.Number is the SQL Server error number, and GetMessageXML turns it
                        // into the caller's message. A unique-key violation, for example, arrives
                        // as number 2627.
                        result = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception __ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, __ex.Message);
                        // Any non-SQL failure, such as a DBNull or oversized identifier during
                        // conversion, produces the UnExpectedError message.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }

            return result;
        }
        #endregion

        #region GetStudentAttendanceTime...
        /// <summary>
        /// Runs usp_sch_studentattendanceTime_select and returns its scalar as text. QueryType, an
        /// up-to-50-character string, is passed to the procedure together with admission, class
        /// division and date. AttendanceTypeIDs and AttendanceEntityRecordIDs are unbounded
        /// strings, and the procedure defines their list format. A missing row produces a
        /// RecordNotFound message, while an exception produces null, so callers must handle both
        /// shapes.
        /// </summary>
        internal string GetStudentAttendanceTime(string QueryType, long AdmissionID, int SchoolyearID, int BoardclassdivisionID, int DivisionID, DateTime AttendanceDate, string UserType, string AttendanceTypeIDs, string AttendanceEntityRecordIDs, short CardTypeID, string CardTag, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string result = "";

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_studentattendanceTime_select",
                    new SqlParameter[]{
                            SqlUtil.GetParameter("@QueryType",SqlDbType.VarChar,50,QueryType),
							SqlUtil.GetParameter("@AdmissionID",SqlDbType.BigInt,AdmissionID),
							SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int,SchoolyearID),
							SqlUtil.GetParameter("@BoardclassdivisionID",SqlDbType.Int,BoardclassdivisionID),
							SqlUtil.GetParameter("@DivisionID",SqlDbType.Int,DivisionID),
							SqlUtil.GetParameter("@AttendanceDate",SqlDbType.DateTime,AttendanceDate),
							SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,50,UserType),
							SqlUtil.GetParameter("@AttendanceTypeIDs",SqlDbType.VarChar,-1,AttendanceTypeIDs),
							SqlUtil.GetParameter("@AttendanceEntityRecordIDs",SqlDbType.VarChar,-1,AttendanceEntityRecordIDs),
                            SqlUtil.GetParameter("@CardTypeID",SqlDbType.TinyInt,CardTypeID),
                            SqlUtil.GetParameter("@CardTag",SqlDbType.VarChar, 50,CardTag),
							SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1),
							SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2),
							SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3),
							SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4),
							SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)}))
                {
                    try
                    {
                        connection.Open();
                        // Only the first column of the first row is read.
                        object o = cmd.ExecuteScalar();
                        if (o != null)
                        {
                            // An SQL NULL scalar becomes "" here, which differs from both the
                            // RecordNotFound message and null.
                            result = Convert.ToString(o);
                        }
                        else
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (Exception __ex)
                    {
                        // Unlike InsertstudentattendanceTime, this method does not turn SQL errors
                        // into messages. Every exception is logged and gives null.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, __ex.Message);
                        result = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }

            return result;
        }
        #endregion

        #region GetStudentAttendance_rpt...
        internal DataSet GetStudentAttendance_rpt(string ReportType, DateTime FromAttendanceDate, DateTime ToAttendanceDate
            , string Board, string Class_Stud, string Division_Stud, string Students, string AttendanceTypeIDs, string AttendanceEntityRecordIDs, int CardTypeID
            , string CardTag, string Head, string Gender, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5
            , int UserID, DateTime AsOnDate, string ColumnName, string OrderByColumnName, string GroupByColumnName,bool ShowOnlyFilledAttndance, bool ShowAllAttndance)
        {
            // The same instance is filled and returned. If opening or running the command fails,
            // the caller receives it empty.
            DataSet ds = new Attendance();
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_StudentsAttendance_rpt",
                    new SqlParameter[]{
                            SqlUtil.GetParameter("@ReportType",SqlDbType.VarChar,200,ReportType),
							SqlUtil.GetParameter("@FromAttendanceDate",SqlDbType.DateTime,FromAttendanceDate),
							SqlUtil.GetParameter("@ToAttendanceDate",SqlDbType.DateTime,ToAttendanceDate),
							SqlUtil.GetParameter("@Board",SqlDbType.VarChar,2000,Board),
							SqlUtil.GetParameter("@Class",SqlDbType.VarChar,2000,Class_Stud),
							SqlUtil.GetParameter("@Division",SqlDbType.VarChar,2000,Division_Stud),
							SqlUtil.GetParameter("@Students",SqlDbType.VarChar,4000,Students),
							SqlUtil.GetParameter("@AttendanceTypeIDs",SqlDbType.VarChar,2000,AttendanceTypeIDs),
							SqlUtil.GetParameter("@AttendanceEntityRecordIDs",SqlDbType.VarChar,4000,AttendanceEntityRecordIDs),
							SqlUtil.GetParameter("@CardTypeID",SqlDbType.Int,CardTypeID),
							SqlUtil.GetParameter("@CardTag",SqlDbType.VarChar,2000,CardTag),
							SqlUtil.GetParameter("@Head",SqlDbType.VarChar,2000,Head),
							SqlUtil.GetParameter("@Gender",SqlDbType.VarChar,1,Gender),
							SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500, UserType),
							SqlUtil.GetParameter("@Search1",SqlDbType.VarChar, 500, Search1),
							SqlUtil.GetParameter("@Search2",SqlDbType.VarChar, 500, Search2),
							SqlUtil.GetParameter("@Search3",SqlDbType.VarChar, 500, Search3),
							SqlUtil.GetParameter("@Search4",SqlDbType.VarChar, 500, Search4),
							SqlUtil.GetParameter("@Search5",SqlDbType.VarChar, 500, Search5),
							SqlUtil.GetParameter("@UserID",SqlDbType.Int,UserID),
							SqlUtil.GetParameter("@AsOnDate",SqlDbType.DateTime,AsOnDate),
                            SqlUtil.GetParameter("@ColumnName",SqlDbType.VarChar,2000,ColumnName),
							SqlUtil.GetParameter("@OrderByColumnName",SqlDbType.VarChar,2000,OrderByColumnName),
							SqlUtil.GetParameter("@GroupByColumnName",SqlDbType.VarChar,2000,GroupByColumnName),
                            SqlUtil.GetParameter("@ShowOnlyFilledAttndance",SqlDbType.Bit,ShowOnlyFilledAttndance),
                            SqlUtil.GetParameter("@ShowAllAttndance",SqlDbType.Bit,ShowAllAttndance)}))
                {
                    try
                    {
                        cnn.Open();
                        // The report uses the 900-second timeout set on the field, so it can run
                        // much longer than a command left at its built timeout.
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The first result set goes into a table named AttendanceInOut, and any
                        // further result sets go into AttendanceInOut1, AttendanceInOut2 and so
                        // on.
                        da.Fill(ds, "AttendanceInOut");

                    }
                    catch (Exception __ex)
                    {
                        // Errors are logged only. The caller gets the DataSet in whatever state
                        // Fill left it and receives no exception.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, __ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            return ds;
        }
        #endregion

        #region GetStudentAttendanceStatus...
        /// <summary>
        /// Runs usp_sch_auto_attendanceHead_select with a head ID, a name of up to 50 characters
        /// and five search values capped at 100 characters, and returns its scalar as text. A
        /// missing row produces a NullReturned message and an SQL NULL gives "". Any exception
        /// gives null, so the three outcomes have three different shapes.
        /// </summary>
        internal string GetStudentAttendanceStatus(int AttendanceHeadID, string AttendanceHead, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string result = "";

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_auto_attendanceHead_select",
                    new SqlParameter[]{
							SqlUtil.GetParameter("@AttendanceHeadID",SqlDbType.Int,AttendanceHeadID),
							SqlUtil.GetParameter("@AttendanceHead",SqlDbType.VarChar,50,AttendanceHead),
							SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,100,Search1),
							SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,100,Search2),
							SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,100,Search3),
							SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,100,Search4),
							SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,100,Search5)}))
                {
                    try
                    {
                        connection.Open();
                        // Only the first column of the first row is used.
                        object o = cmd.ExecuteScalar();
                        if (o != null)
                        {
                            result = Convert.ToString(o);
                        }
                        else
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (Exception __ex)
                    {
                        // SQL errors and other failures are logged the same way and both return
                        // null.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, __ex.Message);
                        result = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }

            return result;
        }
        #endregion


        #region InsertSchooloffdays...
        /// <summary>
        /// Saves off days for a set of board classes and a role in one month through
        /// usp_sch_schooloffdays_insert. The method reports through a message string whose code
        /// depends on whether the returned identifier matches the one passed in. Year and Month are
        /// shorts sent as int, which holds every short value unchanged. Offdays is unbounded, so a
        /// long day list is never truncated. There is no catch: any exception, including one from
        /// opening the connection, reaches the caller after the finally closes the connection.
        /// </summary>
        internal string InsertSchooloffdays(long SchoolOffdaysID, string Boardclass, int RoleID, string Role, short Year, short Month, string Offdays, int CreatedBy, string Tagfield1, string Tagfield2)
        {
            // ret holds the identifier selected by the procedure, and the comparison below decides
            // between update and insert from it.
            int ret = -1;
            string result = "";
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_schooloffdays_insert",
                    new SqlParameter[]{
							SqlUtil.GetParameter("@SchoolOffdaysID",SqlDbType.BigInt,SchoolOffdaysID),
							SqlUtil.GetParameter("@Boardclass",SqlDbType.VarChar,1000,Boardclass),
							SqlUtil.GetParameter("@RoleID",SqlDbType.Int,RoleID),
							SqlUtil.GetParameter("@Role",SqlDbType.VarChar,1000,Role),
							SqlUtil.GetParameter("@Year",SqlDbType.Int,Year),
							SqlUtil.GetParameter("@Month",SqlDbType.Int,Month),
							SqlUtil.GetParameter("@Offdays",SqlDbType.VarChar,-1,Offdays),
							SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy),
							SqlUtil.GetParameter("@Tagfield1",SqlDbType.VarChar,1000,Tagfield1),
							SqlUtil.GetParameter("@Tagfield2",SqlDbType.VarChar,1000,Tagfield2)}))
                {
                    try
                    {
                        connection.Open();
                        // The procedure runs once, and its first selected value drives the
                        // outcome.
                        object o = cmd.ExecuteScalar();
                        if (o != null)
                        {
                            // Convert.ToInt32 throws for DBNull and for values beyond the int
                            // range. With no catch, those exceptions propagate to the caller.
                            ret = Convert.ToInt32(o);
                            // The int ret is widened to long for this comparison. For example,
                            // passing 0 when the procedure selects 57 gives InsertSuccessful with
                            // 57, while passing 57 when it selects 57 gives UpdateSuccessful with
                            // 57.
                            if (ret == SchoolOffdaysID)
                            {
                                result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, (long)ret);
                            }
                            else
                            {
                                result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (long)ret);
                            }
                        }
                        else
                        {
                            // No selected row produces a NullReturned message, even though the
                            // procedure may already have written data.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            ret = -1;
                        }
                    }
                    finally
                    {
                        // This close is the only error handling here. Nothing is logged when an
                        // exception passes through.
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            return result;
        }
        #endregion

        #region GetSchoolOffDays...
        /// <summary>
        /// Runs usp_sch_schooloffdays_Select with off-day filters and five search values and
        /// returns the scalar as text. On every path the caller gets a string, never null. A
        /// missing row produces a RecordNotFound message, an SQL error produces a message for its
        /// error number, and any other exception produces the UnExpectedError message. The Offdays
        /// filter is capped at 500 characters here, while the insert accepts unbounded text.
        /// </summary>
        internal string GetSchoolOffDays(int SchoolOffdaysID, string Boardclass, int RoleID, string Role, int Year, int Month, string Offdays, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string result = "";

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_schooloffdays_Select",
                    new SqlParameter[]{
							SqlUtil.GetParameter("SchoolOffdaysID",SqlDbType.Int,SchoolOffdaysID),
							SqlUtil.GetParameter("@Boardclass",SqlDbType.VarChar,500,Boardclass),
							SqlUtil.GetParameter("@RoleID",SqlDbType.Int,RoleID),
							SqlUtil.GetParameter("@Role",SqlDbType.VarChar,500,Role),
							SqlUtil.GetParameter("@Year",SqlDbType.Int,Year),
							SqlUtil.GetParameter("@Month",SqlDbType.Int,Month),
							SqlUtil.GetParameter("@Offdays",SqlDbType.VarChar,500,Offdays),
							SqlUtil.GetParameter("@Search1",SqlDbType.VarChar, 1000, Search1),
							SqlUtil.GetParameter("@Search2",SqlDbType.VarChar, 1000, Search2),
							SqlUtil.GetParameter("@Search3",SqlDbType.VarChar, 1000, Search3),
							SqlUtil.GetParameter("@Search4",SqlDbType.VarChar, 1000, Search4),
							SqlUtil.GetParameter("@Search5",SqlDbType.VarChar, 1000, Search5)
                    }))
                {
                    try
                    {
                        connection.Open();
                        // Only the first column of the first row is read.
                        object result1 = cmd.ExecuteScalar();
                        if (result1 != null)
                        {
                            // An SQL NULL scalar becomes "" through Convert.ToString, while a
                            // missing row becomes the RecordNotFound message below.
                            result = Convert.ToString(result1);
                        }
                        else
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // The SQL Server error number is passed to GetMessageXML, so the caller
                        // receives a message specific to that error.
                        result = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (System.Exception __ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, __ex.Message);
                        // Non-SQL failures, including connection-string or conversion problems,
                        // are logged and reported with the UnExpectedError message.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }

            return result;
        }
        #endregion
        #endregion
    }
    #endregion
}
