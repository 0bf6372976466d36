/*
 * Runs SQL Server stored procedures that insert, delete and select board grades and that build
 * student ledger, attendance, marksheet and discipline-slip feeds, and returns each result as a
 * string. Each method opens its own connection from ConnectionString, binds its arguments as typed
 * parameters, runs ExecuteScalar and turns that single scalar into text. The three board-grade
 * methods report failures as message XML from SqlUtil.GetMessageXML, including the SQL error
 * number on a SqlException. The four feed methods return the scalar text unchanged and turn a null
 * result and every caught exception into "-1". Exceptions inside the try blocks are logged and not
 * rethrown. The methods share the cmdTimeout member, which GetStudentLedgerXml sets to 1800
 * instead of using a local value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Returns message XML rather than throwing, so callers must inspect the string to tell
        /// success from failure. The scalar from usp_sch_boardgrade_insert is taken as the new
        /// row's key. For example, a returned 42 becomes Convert.ToInt64 → 42L inside an
        /// InsertSuccessful message.
        /// </summary>
        internal string Insertboardgrade(int SchoolyearboardID, int BoardclassID, int GradeID, int Createdby, string strGrade, bool overriden)
        {
            // Starts empty, but every path through the try/catch assigns it, so the empty value is
            // never returned.
            string strResult = "";
            // GetConnection and GetSpCommand run outside the try block, so an exception while
            // building the connection or the parameters reaches the caller instead of being turned
            // into message XML.
            using (SqlConnection objConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objSqlCommand = SqlUtil.GetSpCommand(objConnection, "usp_sch_boardgrade_insert",
                    SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@GradeID", SqlDbType.Int, GradeID),
                    SqlUtil.GetParameter("@Grade", SqlDbType.VarChar, 10, strGrade),
                    SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby),
                    SqlUtil.GetParameter("@Overriden", SqlDbType.Bit, overriden)
                ))
            {
                // Opening the connection is inside the try, so a failed login or an unreachable
                // server becomes a SqlException and comes back as an error-number message.
                try
                {
                    objConnection.Open();
                    // CommandTimeout is in seconds and must be set before ExecuteScalar to take
                    // effect. It comes from the shared cmdTimeout member, so it reflects any
                    // earlier change made on this instance.
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    // ExecuteScalar returns only the first column of the first row. It returns
                    // null when the procedure yields no rows, and DBNull.Value when that cell is
                    // NULL.
                    object objResult = objSqlCommand.ExecuteScalar();
                    // Only a true null takes the else branch. DBNull.Value passes this check, and
                    // Convert.ToInt64 then throws InvalidCastException, which the general catch
                    // reports as UnExpectedError.
                    if (objResult != null)
                    {
                        // The key is widened to Int64 whatever numeric type the procedure returns,
                        // so int and bigint keys give the same message.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(objResult));
                    }
                    else
                    {
                        // No row came back, so nothing is known about whether the insert happened.
                        // The caller gets NullReturned rather than a success message.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException objException)
                {
                    // The {0:s} specifier writes a sortable timestamp. The reflection calls add
                    // the declaring class and method name. Only the exception message is logged,
                    // not the stack trace.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                      System.Reflection.MethodBase.GetCurrentMethod().Name, objException.Message);
                    // The numeric SQL Server error number is passed to GetMessageXML, so callers
                    // receive a message specific to that error, such as a constraint violation,
                    // rather than a generic one.
                    strResult = SqlUtil.GetMessageXML(objException.Number);
                }
                catch (Exception objException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                       System.Reflection.MethodBase.GetCurrentMethod().Name, objException.Message);
                    // Any failure other than a SqlException ends here, including the cast error
                    // from a DBNull scalar, and is reported as UnExpectedError.
                    strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally { SqlUtil.CloseConnection(objConnection); }
            }
            return strResult;
        }

        /// <summary>
        /// Deletes one board grade by key through usp_sch_boardgrade_delete. It uses the same
        /// message-XML result scheme as Insertboardgrade but carries no id in the success message.
        /// </summary>
        internal string Deleteboardgrade(int BoardgradeID)
        {
            string strResult = "";
            using (SqlConnection objConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objSqlCommand = SqlUtil.GetSpCommand(objConnection, "usp_sch_boardgrade_delete",
                    SqlUtil.GetParameter("@BoardgradeID", SqlDbType.Int, BoardgradeID)
                ))
            {
                try
                {
                    objConnection.Open();
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    // The scalar's value is never read. Only whether it is null decides the
                    // outcome, so any returned row, even a DBNull cell, counts as a successful
                    // delete.
                    object objResult = objSqlCommand.ExecuteScalar();
                    if (objResult != null)
                    {
                        // DeleteSuccessful is produced whenever the procedure returned at least
                        // one row, whatever that row contains.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                    }
                    else
                    {
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException objException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                      System.Reflection.MethodBase.GetCurrentMethod().Name, objException.Message);
                    // As in the insert, the SQL error number chooses the message, for example when
                    // the delete is blocked by a foreign key.
                    strResult = SqlUtil.GetMessageXML(objException.Number);
                }
                catch (Exception objException)
                {
                    Log.WriteError("{0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                       System.Reflection.MethodBase.GetCurrentMethod().Name, objException.Message);
                    strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally { SqlUtil.CloseConnection(objConnection); }
            }
            return strResult;
        }

        /// <summary>
        /// Fetches board grades filtered by school-year board, board class and the Mapped flag,
        /// plus UserType and five free search strings. On success it returns the procedure's scalar
        /// text as is, not wrapped in message XML.
        /// </summary>
        internal string Getboardgrade(int SchoolyearboardID, bool Mapped, int BoardclassID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strResult = "";
            using (SqlConnection objConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objSqlCommand = SqlUtil.GetSpCommand(objConnection, "usp_sch_boardgrade_select",
                    SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@Mapped", SqlDbType.Bit, Mapped),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                ))
            {

                // The try wraps only opening, execution and result conversion. The parameters were
                // built above, so their failures propagate uncaught.
                try
                {
                    objConnection.Open();
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    // The whole result set arrives as one scalar, so the procedure must put its
                    // entire output in the first column of the first row. Any further rows or
                    // columns are dropped.
                    object objResult = objSqlCommand.ExecuteScalar();
                    if (objResult != null)
                    {
                        // When the cell is NULL, Convert.ToString on DBNull.Value yields an empty
                        // string. The caller then gets "" instead of the RecordNotFound message.
                        strResult = Convert.ToString(objResult);
                    }
                    else
                    {
                        // RecordNotFound is returned only when the procedure produced no row at
                        // all.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException objException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                      System.Reflection.MethodBase.GetCurrentMethod().Name, objException.Message);
                    strResult = SqlUtil.GetMessageXML(objException.Number);
                }
                catch (Exception objException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                       System.Reflection.MethodBase.GetCurrentMethod().Name, objException.Message);
                    strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally { SqlUtil.CloseConnection(objConnection); }
            }
            return strResult;
        }

        /// <summary>
        /// Builds a student ledger as a single string from usp_sch_students_ledger_xml, filtered by
        /// class, year, admission, student, enrollment and application numbers, payment/receipt
        /// flags, an as-on date, cancelled entries and ShowAll. Every failure comes back as the
        /// plain string "-1", not message XML.
        /// </summary>
        internal string GetStudentLedgerXml(int BoardclassID, int SchoolyearID, long AdmissionID, long StudentID,string EnrollmentNo, string ApplicationNo, 
                                          bool ShowPaymentonly, bool ShowReceiptonly, DateTime Asondate, bool Cancelledentry, bool ShowAll, 
                                          string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strResult = "";
            using (SqlConnection objConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objSqlCommand = SqlUtil.GetSpCommand(objConnection, "usp_sch_students_ledger_xml",
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                    SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                    SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),
                    SqlUtil.GetParameter("@ShowPaymentonly", SqlDbType.Bit, ShowPaymentonly),
                    SqlUtil.GetParameter("@ShowReceiptonly", SqlDbType.Bit, ShowReceiptonly),
                    SqlUtil.GetParameter("@Asondate", SqlDbType.DateTime, Asondate),
                    SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry),
                    SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, ShowAll),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                ))
            {

                // Unlike the board-grade methods, this try does not keep the SQL error number, so
                // callers cannot tell a timeout from a missing row. Both return "-1".
                try
                {
                    // The value goes to the class-level cmdTimeout member, not a local. 1800
                    // seconds is 30 minutes, and calls made later on this same instance read the
                    // changed member too.
                    cmdTimeout = 1800;
                    objConnection.Open();
                    // The command picks up the 1800-second value assigned two lines earlier,
                    // because the assignment runs before this line.
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    object objResult = objSqlCommand.ExecuteScalar();
                    if (objResult != null)
                    {
                        // The XML or other text produced by the procedure is returned unchanged. A
                        // NULL cell gives an empty string, not "-1".
                        strResult = Convert.ToString(objResult);
                    }
                    else
                    {
                        // A procedure that returns no row is reported with the same "-1" that the
                        // exception handlers use.
                        strResult = "-1";
                    }
                }
                catch (SqlException objException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                      System.Reflection.MethodBase.GetCurrentMethod().Name, objException.Message);
                    // The SQL error number is logged only through its message and then discarded.
                    // Callers see only "-1".
                    strResult = "-1";
                }
                catch (Exception objException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                       System.Reflection.MethodBase.GetCurrentMethod().Name, objException.Message);
                    // Non-SQL failures, such as an invalid operation on the connection, also
                    // collapse into "-1".
                    strResult = "-1";
                }
                finally { SqlUtil.CloseConnection(objConnection); }
            }
            return strResult;
        }
        /// <summary>
        /// Returns attendance for a class, year, admission or enrollment number, term and a
        /// Fromdate–Todate range as the procedure's scalar text. It uses the "-1" failure
        /// convention and whatever cmdTimeout currently holds, which may be 1800 after a ledger
        /// call on this instance.
        /// </summary>
        internal string GetStudentAttendanceXml(int BoardclassID,int SchoolyearID, long AdmissionID, string EnrollmentNo, int TermID, DateTime Fromdate, DateTime Todate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strResult = "";
            using (SqlConnection objConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objSqlCommand = SqlUtil.GetSpCommand(objConnection, "usp_sch_students_Attendance_xml",
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID), 
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                    SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                    SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                    SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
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
                    objConnection.Open();
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    // The result is a single scalar, so the attendance data must be produced in
                    // one cell by usp_sch_students_Attendance_xml.
                    object objResult = objSqlCommand.ExecuteScalar();
                    if (objResult != null)
                    {
                        strResult = Convert.ToString(objResult);
                    }
                    else
                    {
                        // No row, a SQL error and an unexpected error all return "-1", so a caller
                        // checking for "-1" treats them alike.
                        strResult = "-1";
                    }
                }
                catch (SqlException objException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                      System.Reflection.MethodBase.GetCurrentMethod().Name, objException.Message);
                    strResult = "-1";
                }
                catch (Exception objException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                       System.Reflection.MethodBase.GetCurrentMethod().Name, objException.Message);
                    strResult = "-1";
                }
                finally { SqlUtil.CloseConnection(objConnection); }
            }
            return strResult;
        }
        /// <summary>
        /// Fetches marksheet data for a class, class division, division, year, admission and term,
        /// with the isAvailable and Showall flags and the usual UserType and search filters. It
        /// returns the scalar text or "-1".
        /// </summary>
        internal string GetStudentMarksheetXml(int BoardclassID, int BoardclassdivisionID, int SchoolyearID, long AdmissionID, int TermID, bool isAvailable, bool Showall, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4 , string Search5)
        {
            string strResult = "";
            using (SqlConnection objConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objSqlCommand = SqlUtil.GetSpCommand(objConnection, "usp_sch_students_marksheet",
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                    SqlUtil.GetParameter("@isAvailable", SqlDbType.Bit, isAvailable),
                    SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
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
                    objConnection.Open();
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    // Only the first column of the first row is kept, so the marksheet must come
                    // back from usp_sch_students_marksheet as one value.
                    object objResult = objSqlCommand.ExecuteScalar();
                    if (objResult != null)
                    {
                        strResult = Convert.ToString(objResult);
                    }
                    else
                    {
                        // "-1" here means the procedure returned no row, the same value the catch
                        // blocks return.
                        strResult = "-1";
                    }
                }
                catch (SqlException objException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                      System.Reflection.MethodBase.GetCurrentMethod().Name, objException.Message);
                    strResult = "-1";
                }
                catch (Exception objException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                       System.Reflection.MethodBase.GetCurrentMethod().Name, objException.Message);
                    strResult = "-1";
                }
                finally { SqlUtil.CloseConnection(objConnection); }
            }
            return strResult;
        }
        /// <summary>
        /// Selects discipline slips for a class and date, with message-broadcast, role and activity
        /// filters and six tag fields. Tagfield1 is bound as Int while the other tag fields are
        /// VarChar(100). It returns the scalar text or "-1".
        /// </summary>
        internal string GetDisciplinslipXml(int BoardclassID, DateTime Date, bool Showall,int MessageBroadCastID, long MessageBroadCastUserID, long RoleUserID, int RoleID, bool IsActive, bool ShowAllMSG, bool IsUserActiveMSG, bool ShowAllUserMSG , string Tagfield, int Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strResult = "";
            using (SqlConnection objConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objSqlCommand = SqlUtil.GetSpCommand(objConnection, "usp_sch_disciplinslip_select",
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date),
                    SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                    SqlUtil.GetParameter("@MessageBroadCastID", SqlDbType.Int, MessageBroadCastID),
                    SqlUtil.GetParameter("@MessageBroadCastUserID", SqlDbType.BigInt, MessageBroadCastUserID),
                    SqlUtil.GetParameter("@RoleUserID", SqlDbType.BigInt, RoleUserID),
                    SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID), 
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@ShowAllMSG", SqlDbType.Bit, ShowAllMSG),
                    SqlUtil.GetParameter("@IsUserActiveMSG", SqlDbType.Bit, IsUserActiveMSG),
                    SqlUtil.GetParameter("@ShowAllUserMSG", SqlDbType.Bit, ShowAllUserMSG),
                    SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                    SqlUtil.GetParameter("@Tagfield1", SqlDbType.Int, Tagfield1),
                    SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                    SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
                    SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 100, Tagfield4),
                    SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 100, Tagfield5),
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
                    objConnection.Open();
                    objSqlCommand.CommandTimeout = cmdTimeout;
                    // The command runs with the shared cmdTimeout member, so its timeout depends
                    // on whether GetStudentLedgerXml ran earlier on this instance.
                    object objResult = objSqlCommand.ExecuteScalar();
                    if (objResult != null)
                    {
                        strResult = Convert.ToString(objResult);
                    }
                    else
                    {
                        // With no row returned, the result is "-1", the same as for any caught
                        // exception.
                        strResult = "-1";
                    }
                }
                catch (SqlException objException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                      System.Reflection.MethodBase.GetCurrentMethod().Name, objException.Message);
                    strResult = "-1";
                }
                catch (Exception objException)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                       System.Reflection.MethodBase.GetCurrentMethod().Name, objException.Message);
                    strResult = "-1";
                }
                finally { SqlUtil.CloseConnection(objConnection); }
            }
            // By this point the finally block has closed the connection and the using blocks have
            // disposed the command and connection, so the returned string is the only thing that
            // outlives the call.
            return strResult;
        }
    }
}
