/*
 * Reads and writes student marksheets, remarks, paper marks, percentage values, final-mark
 * recalculation and examination attendance summaries, calling one named stored procedure per
 * method. Every method takes the same path: get a connection from SqlUtil with the
 * ConnectionString inherited from BaseDalc, build a stored-procedure command with typed
 * parameters, open the connection, run ExecuteScalar and convert the first cell of the first row.
 * Methods that return string hand back that cell as text, or null when no row came back or the
 * call failed; methods that return long hand back the converted number, or -1 in the same two
 * cases. Failures are written to Log and are not rethrown, and each connection is closed in a
 * finally block and then disposed. The only shared member is cmdTimeout, which is never changed,
 * so the methods need no particular call order.
 */
#region Application Libraries
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
#endregion

namespace School.API.DataAccess
{
    /// <summary>
    /// Holds no connection between calls: each method opens and closes its own SqlConnection, so
    /// the instance carries no per-call state from one method to the next.
    /// </summary>
    internal class StudentServiceDalc : BaseDalc
    {
        /// <summary>
        /// SqlCommand.CommandTimeout is counted in seconds, so 1500 allows 25 minutes instead of
        /// the 30-second default; only RecalculateFinalMarks and
        /// InsertUpdateStudentExaminationAttendaceSummary assign it, and every other command keeps
        /// the default.
        /// </summary>
        private int cmdTimeout = 1500;

        #region StudentMarksheet
        /// <summary>
        /// Returns the marksheet for one admission and exam as a single text value from
        /// usp_sch_studentmarksheet_select; null means either that no row came back or that the
        /// call threw, and the caller cannot tell which from the return alone.
        /// </summary>
        internal string GetStudentMarksheet(long AdmissionID, int ExamID)
        {
            // This empty string is never returned: inside the try every branch assigns either text
            // or null, and the catch assigns null.
            string messageXML = "";
            // The connection is obtained before the try, so anything thrown while getting it is
            // not logged here and reaches the caller directly.
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_studentmarksheet_select",
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@ExamID", SqlDbType.Int, ExamID)
                        ))
                    {
                        // Opening happens only after the command and its parameters are built, so
                        // a failure while building parameters never leaves an open connection
                        // behind.
                        myConnection.Open();
                        // ExecuteScalar keeps only the first column of the first row and discards
                        // any further rows or columns; it returns null when the result set has no
                        // rows.
                        object result = myCommand.ExecuteScalar();
                        // A row whose first cell is database NULL arrives as DBNull, not null, so
                        // it passes this check and Convert.ToString turns it into an empty string
                        // rather than null.
                        if (result != null)
                        {
                            messageXML = Convert.ToString(result);
                        }
                        else
                        {
                            messageXML = null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The {0:s} format writes the time in the sortable yyyy-MM-ddTHH:mm:ss
                    // pattern, and the two GetCurrentMethod calls supply the class and method
                    // names, giving a line such as "[StudentServiceDalc:GetStudentMarksheet]"
                    // followed by the exception message.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // After logging, the error is swallowed; the caller sees the same null it
                    // would get for an empty result.
                    messageXML = null;
                }
                finally
                {
                    // Runs whether the query succeeded or threw, so the connection is closed
                    // before the enclosing using disposes it.
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return messageXML;
        }
        #endregion

        #region InsertStudentMarksheet
        /// <summary>
        /// Inserts a marksheet link for an admission and term and returns the scalar selected by
        /// usp_sch_studentmarksheet_insert, converted to long; -1 covers both "no row returned" and
        /// "call failed".
        /// </summary>
        internal long AddStudentMarksheet(long AdmissionID, int TermID, string MarksheetURL, int CreatedBy)
        {
            // Left unassigned here because every branch below, the catch included, assigns it,
            // which the compiler requires before the return.
            long result;
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection,
                        "usp_sch_studentmarksheet_insert",
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                        SqlUtil.GetParameter("@MarksheetURL", SqlDbType.VarChar, MarksheetURL),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                    {
                        myConnection.Open();
                        // The procedure is expected to select one value back; for example a
                        // returned 57 becomes result 57 after Convert.ToInt64.
                        object messageNumber = myCommand.ExecuteScalar();

                        // A DBNull first cell passes this check, after which Convert.ToInt64
                        // throws InvalidCastException and the catch turns the outcome into -1.
                        if (messageNumber != null)
                        {
                            result = Convert.ToInt64(messageNumber);
                        }
                        else
                        {
                            // No row came back, so the sentinel -1 is used; callers see the same
                            // value here as on the exception path.
                            result = -1;
                        }

                    }
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Any failure, from SQL Server or from the conversion, ends as -1 after
                    // logging; nothing is rethrown.
                    result = -1;
                }
                finally
                {
                    // Closes the connection on both the success and the logged-failure paths
                    // before the using disposes it.
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return result;
        }
        #endregion

        #region UpdateStudentMarksheet
        /// <summary>
        /// Same flow as AddStudentMarksheet, but the existing record is named by StudentmarksID;
        /// the return is the scalar from usp_sch_studentmarksheet_update as long, or -1 when
        /// nothing came back or the call failed.
        /// </summary>
        internal long UpdateStudentMarksheet(long StudentmarksID, long AdmissionID, int TermID, string MarksheetURL, int CreatedBy)
        {
            long result;
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection,
                        "usp_sch_studentmarksheet_update",
                        SqlUtil.GetParameter("@StudentmarksID", SqlDbType.BigInt, StudentmarksID),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                        SqlUtil.GetParameter("@MarksheetURL", SqlDbType.VarChar, MarksheetURL),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                    {
                        myConnection.Open();
                        // What the returned number means is decided inside
                        // usp_sch_studentmarksheet_update; this method only converts it to long.
                        object messageNumber = myCommand.ExecuteScalar();

                        // DBNull passes this check and then fails conversion, which the catch
                        // reports as -1.
                        if (messageNumber != null)
                        {
                            result = Convert.ToInt64(messageNumber);
                        }
                        else
                        {
                            // An empty result set gives -1 here, identical to a failed call.
                            result = -1;
                        }

                    }
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // The failure has been logged; the caller only receives -1.
                    result = -1;
                }
                finally
                {
                    // Closed on every path that got past obtaining the connection.
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return result;
        }
        #endregion

        #region DeleteStudentMarksheet
        /// <summary>
        /// Deletes by StudentmarksID alone; the scalar from usp_sch_studentmarksheet_delete comes
        /// back as long, with -1 for no row or failure.
        /// </summary>
        internal long DeleteStudentMarksheet(long StudentmarksID)
        {
            long result;
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection,
                        "usp_sch_studentmarksheet_delete",
                        SqlUtil.GetParameter("@StudentmarksID", SqlDbType.BigInt, StudentmarksID)))
                    {
                        myConnection.Open();
                        // Only the first cell matters; any other rows the procedure returns are
                        // ignored.
                        object messageNumber = myCommand.ExecuteScalar();

                        if (messageNumber != null)
                        {
                            // Convert.ToInt64 also accepts numeric text, so a returned "1" becomes
                            // 1; non-numeric text throws and the catch yields -1.
                            result = Convert.ToInt64(messageNumber);
                        }
                        else
                        {
                            result = -1;
                        }

                    }
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Logged and reduced to -1, the same value as an empty result.
                    result = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return result;
        }
        #endregion

        #region StudentRemarks
        /// <summary>
        /// Reads remarks for one admission through usp_sch_studentremark_select with the same
        /// contract as GetStudentMarksheet: text on success, null on no row or on error.
        /// </summary>
        internal string GetStudentRemarks(long AdmissionID)
        {
            string messageXML = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_studentremark_select",
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID)
                        ))
                    {
                        myConnection.Open();
                        // If the procedure returns several remark rows, only the first cell of the
                        // first row is kept.
                        object result = myCommand.ExecuteScalar();
                        if (result != null)
                        {
                            // DBNull becomes an empty string here, so an empty string and null
                            // mean different things to the caller.
                            messageXML = Convert.ToString(result);
                        }
                        else
                        {
                            messageXML = null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Errors are logged and reported to the caller only as null.
                    messageXML = null;
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return messageXML;
        }
        #endregion

        #region StudentsPaperMarks
        /// <summary>
        /// Fetches paper marks for a class division, division subject and paper from
        /// usp_sch_papermarks_select; the entire answer is whatever single value the procedure
        /// places in the first cell.
        /// </summary>
        internal string GetStudentsPaperMarks(int BoardclassdivisionID, long DivisionsubjectID, long PaperID)
        {
            string messageXML = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_papermarks_select",
                        SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                        SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                        SqlUtil.GetParameter("@PaperID", SqlDbType.BigInt, PaperID)
                        ))
                    {
                        myConnection.Open();
                        // Takes the first cell only; a procedure that returned one row per student
                        // would lose all but the first row here.
                        object result = myCommand.ExecuteScalar();
                        if (result != null)
                        {
                            // When the cell is already a string, Convert.ToString returns it
                            // unchanged.
                            messageXML = Convert.ToString(result);
                        }
                        else
                        {
                            messageXML = null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Null after logging, indistinguishable from an empty result.
                    messageXML = null;
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return messageXML;
        }
        #endregion

        #region InsertStudents'sPaperMarks
        /// <summary>
        /// Inserts one student's mark for a paper through usp_sch_papermarks_insert and returns the
        /// scalar as long, or -1 when nothing came back or the call failed.
        /// </summary>
        internal long InsertStudentsPaperMarks(long PaperID, long AdmissionID, float MarksObtained, int CreatedBy)
        {
            long result;
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    // MarksObtained is sent as SQL money, which keeps four decimal places, so a
                    // mark of 72.5 arrives as 72.5000.
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection,
                        "usp_sch_papermarks_insert",
                        SqlUtil.GetParameter("@PaperID", SqlDbType.Int, PaperID),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@MarksObtained", SqlDbType.Money, MarksObtained),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                    {
                        myConnection.Open();
                        // The number selected back by the procedure becomes the method's result
                        // once converted.
                        object messageNumber = myCommand.ExecuteScalar();

                        if (messageNumber != null)
                        {
                            result = Convert.ToInt64(messageNumber);
                        }
                        else
                        {
                            // -1 marks an empty result set, the same value used for failures.
                            result = -1;
                        }

                    }
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Logged, then reported only as -1.
                    result = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return result;
        }
        #endregion

        #region UpdateStudents'sPaperMarks
        /// <summary>
        /// Updates the paper-mark row named by PapermarksID; the other values mirror
        /// InsertStudentsPaperMarks, and the result follows the same long-or--1 rule.
        /// </summary>
        internal long UpdateStudentsPaperMarks(long PapermarksID, long PaperID, long AdmissionID, float MarksObtained, int CreatedBy)
        {
            long result;
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection,
                        "usp_sch_papermarks_update",
                        SqlUtil.GetParameter("@PapermarksID", SqlDbType.Int, PapermarksID),
                        SqlUtil.GetParameter("@PaperID", SqlDbType.Int, PaperID),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@MarksObtained", SqlDbType.Money, MarksObtained),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                    {
                        myConnection.Open();
                        // The scalar from usp_sch_papermarks_update is converted below; its
                        // meaning is set by the procedure.
                        object messageNumber = myCommand.ExecuteScalar();

                        if (messageNumber != null)
                        {
                            // Numeric values and numeric text both convert; DBNull or other text
                            // throws and lands in the catch.
                            result = Convert.ToInt64(messageNumber);
                        }
                        else
                        {
                            result = -1;
                        }

                    }
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Reported as -1 after logging.
                    result = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return result;
        }
        #endregion

        #region Allowed%Marks
        /// <summary>
        /// Sends a percentage value, carried in Tagfield2, for one admission within a board class,
        /// division, school year, term, paper group and division subject to
        /// usp_sch_sublevelcalpercent_modify, and returns its scalar as long, or -1 for no row or
        /// failure.
        /// </summary>
        internal long updatepercentageMarks(int BoardclassID, int DivisionID, int SchoolyearID, int TermID,int ClasspapergroupID ,int DivisionsubjectID, long AdmissionID, float Tagfield2, int CreatedBy)
        {
            long result;
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    // Nine parameters go to the procedure; Tagfield2 travels as money, so a float
                    // such as 85.25 keeps its two decimals within money's four-place precision.
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection,
                        "usp_sch_sublevelcalpercent_modify",
                        SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                        SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                        SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                         SqlUtil.GetParameter("@ClasspapergroupID", SqlDbType.Int, ClasspapergroupID),
                         SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.Int,DivisionsubjectID ),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@Tagfield2", SqlDbType.Money, Tagfield2),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                    {
                        myConnection.Open();
                        // Uses the default command timeout, unlike the recalculation method below.
                        object messageNumber = myCommand.ExecuteScalar();

                        if (messageNumber != null)
                        {
                            // A returned value such as 3 becomes result 3; DBNull throws here and
                            // the catch returns -1.
                            result = Convert.ToInt64(messageNumber);
                        }
                        else
                        {
                            result = -1;
                        }

                    }
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Logged, then -1.
                    result = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return result;
        }
        #endregion

       
        #region StudentsPaperMarksNew
        /// <summary>
        /// Reads class-paper marks filtered by class division, division, division subject and class
        /// paper, forwarding UserType and five free-form search strings to
        /// usp_sch_classpapermarks_select; returns the first cell as text, or null for no row or
        /// failure.
        /// </summary>
        internal string GetStudentsPaperMarksnew(int BoardclassdivisionID, int DivisionID, long DivisionsubjectID, long ClasspaperID ,string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string messageXML = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    // The search strings are bound as VarChar parameters with declared length 500
                    // rather than placed into SQL text, so their contents reach the procedure as
                    // values.
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_classpapermarks_select",
                        SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                         SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                        SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                        SqlUtil.GetParameter("@ClasspaperID", SqlDbType.BigInt, ClasspaperID),
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar,500, UserType),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                        ))
                    {
                        myConnection.Open();
                        // All ten filter values shape the procedure's single returned cell; only
                        // that cell is read.
                        object result = myCommand.ExecuteScalar();
                        if (result != null)
                        {
                            // DBNull becomes an empty string; only an empty result set or an error
                            // gives null.
                            messageXML = Convert.ToString(result);
                        }
                        else
                        {
                            messageXML = null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Errors are logged and surface to the caller only as null.
                    messageXML = null;
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return messageXML;
        }
        #endregion

        #region StudentswisesubjectPaperMarksnew
        /// <summary>
        /// Student-wise variant scoped by school-year board, board class, class division, division,
        /// admission, subject type, term, division subject and class paper, forwarding fifteen
        /// values including UserType and five search strings to
        /// usp_sch_studentsubjectpapermarks_select; returns the first cell as text or null.
        /// </summary>
        internal string GetStudentswisesubjectPaperMarksnew(int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, long AdmissionID, short SubjecttypeID, int TermID, long DivisionsubjectID, long ClasspaperID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string messageXML = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    // SubjecttypeID is a C# short sent as SmallInt, so the type already limits it
                    // to -32768 through 32767 before the call.
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_studentsubjectpapermarks_select",
                        SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                        SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                        SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                        SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                         SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.SmallInt, SubjecttypeID),
                        SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                       SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                       SqlUtil.GetParameter("@ClasspaperID", SqlDbType.BigInt, ClasspaperID),
                       SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                       SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                       SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                       SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                       SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                       SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                        ))
                    {
                        myConnection.Open();
                        // The whole answer comes back in one cell; further rows are ignored.
                        object result = myCommand.ExecuteScalar();
                        if (result != null)
                        {
                            // Text on success; DBNull gives an empty string.
                            messageXML = Convert.ToString(result);
                        }
                        else
                        {
                            messageXML = null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Null after logging, the same value as an empty result.
                    messageXML = null;
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return messageXML;
        }
        #endregion

        #region InsertStudents'sPaperMarksnew
        /// <summary>
        /// Inserts a class-paper mark with a Tagfield1 declared 100 long and fifteen Disc strings
        /// declared 500 long through usp_sch_classpapermarks_insert, returning the scalar as long
        /// or -1.
        /// </summary>
        internal long InsertStudentsPaperMarksnew(long ClasspaperID, long AdmissionID, float MarksObtained, string Tagfield1, int CreatedBy,  string Disc1, string Disc2, string Disc3, string Disc4, string Disc5, string Disc6, string Disc7, string Disc8, string Disc9, string Disc10, string Disc11, string Disc12, string Disc13, string Disc14, string Disc15)
        {
            long result;
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    // Twenty parameters in all: the class paper, admission, mark, tag, creator and
                    // Disc1 through Disc15; MarksObtained goes as money with four decimal places.
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection,
                        "usp_sch_classpapermarks_insert",
                        SqlUtil.GetParameter("@ClasspaperID", SqlDbType.BigInt, ClasspaperID),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@MarksObtained", SqlDbType.Money, MarksObtained),
                        SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                        SqlUtil.GetParameter("@Disc1", SqlDbType.VarChar, 500, Disc1),
                        SqlUtil.GetParameter("@Disc2", SqlDbType.VarChar, 500, Disc2),
                        SqlUtil.GetParameter("@Disc3", SqlDbType.VarChar, 500, Disc3),
                        SqlUtil.GetParameter("@Disc4", SqlDbType.VarChar, 500, Disc4),
                        SqlUtil.GetParameter("@Disc5", SqlDbType.VarChar, 500, Disc5),
                        SqlUtil.GetParameter("@Disc6", SqlDbType.VarChar, 500, Disc6),
                        SqlUtil.GetParameter("@Disc7", SqlDbType.VarChar, 500, Disc7),
                        SqlUtil.GetParameter("@Disc8", SqlDbType.VarChar, 500, Disc8),
                        SqlUtil.GetParameter("@Disc9", SqlDbType.VarChar, 500, Disc9),
                        SqlUtil.GetParameter("@Disc10", SqlDbType.VarChar, 500, Disc10),
                        SqlUtil.GetParameter("@Disc11", SqlDbType.VarChar, 500, Disc11),
                        SqlUtil.GetParameter("@Disc12", SqlDbType.VarChar, 500, Disc12),
                        SqlUtil.GetParameter("@Disc13", SqlDbType.VarChar, 500, Disc13),
                        SqlUtil.GetParameter("@Disc14", SqlDbType.VarChar, 500, Disc14),
                        SqlUtil.GetParameter("@Disc15", SqlDbType.VarChar, 500, Disc15)))
                    {
                        myConnection.Open();
                        // The procedure's selected value becomes the result below.
                        object messageNumber = myCommand.ExecuteScalar();

                        if (messageNumber != null)
                        {
                            // For example a returned 1024 becomes 1024; DBNull throws and becomes
                            // -1 in the catch.
                            result = Convert.ToInt64(messageNumber);
                        }
                        else
                        {
                            result = -1;
                        }

                    }
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Any failure is logged and reported only as -1.
                    result = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return result;
        }
        #endregion

        #region UpdateStudents'sPaperMarksnew
        /// <summary>
        /// Update variant keyed by ClasspapermarksID, carrying the same twenty values as
        /// InsertStudentsPaperMarksnew plus that key, sent to usp_sch_classpapermarks_update; the
        /// result follows the same long-or--1 rule.
        /// </summary>
        internal long UpdateStudentsPaperMarksnew(long ClasspapermarksID, long ClasspaperID, long AdmissionID, float MarksObtained, string Tagfield1, int CreatedBy, string Disc1, string Disc2, string Disc3, string Disc4, string Disc5, string Disc6, string Disc7, string Disc8, string Disc9, string Disc10, string Disc11, string Disc12, string Disc13, string Disc14, string Disc15)
        {
            long result;
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection,
                        "usp_sch_classpapermarks_update",
                        SqlUtil.GetParameter("@ClasspapermarksID", SqlDbType.BigInt, ClasspapermarksID),
                        SqlUtil.GetParameter("@ClasspaperID", SqlDbType.BigInt, ClasspaperID),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@MarksObtained", SqlDbType.Money, MarksObtained),
                       SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                       SqlUtil.GetParameter("@Disc1", SqlDbType.VarChar, 500, Disc1),
                        SqlUtil.GetParameter("@Disc2", SqlDbType.VarChar, 500, Disc2),
                        SqlUtil.GetParameter("@Disc3", SqlDbType.VarChar, 500, Disc3),
                        SqlUtil.GetParameter("@Disc4", SqlDbType.VarChar, 500, Disc4),
                        SqlUtil.GetParameter("@Disc5", SqlDbType.VarChar, 500, Disc5),
                        SqlUtil.GetParameter("@Disc6", SqlDbType.VarChar, 500, Disc6),
                        SqlUtil.GetParameter("@Disc7", SqlDbType.VarChar, 500, Disc7),
                        SqlUtil.GetParameter("@Disc8", SqlDbType.VarChar, 500, Disc8),
                        SqlUtil.GetParameter("@Disc9", SqlDbType.VarChar, 500, Disc9),
                        SqlUtil.GetParameter("@Disc10", SqlDbType.VarChar, 500, Disc10),
                        SqlUtil.GetParameter("@Disc11", SqlDbType.VarChar, 500, Disc11),
                        SqlUtil.GetParameter("@Disc12", SqlDbType.VarChar, 500, Disc12),
                        SqlUtil.GetParameter("@Disc13", SqlDbType.VarChar, 500, Disc13),
                        SqlUtil.GetParameter("@Disc14", SqlDbType.VarChar, 500, Disc14),
                        SqlUtil.GetParameter("@Disc15", SqlDbType.VarChar, 500, Disc15)))
                    {
                        myConnection.Open();
                        // The meaning of the returned number is set by the update procedure; this
                        // code only converts it.
                        object messageNumber = myCommand.ExecuteScalar();

                        if (messageNumber != null)
                        {
                            // Numeric values and numeric text convert; anything else ends as -1
                            // through the catch.
                            result = Convert.ToInt64(messageNumber);
                        }
                        else
                        {
                            result = -1;
                        }

                    }
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Logged, then -1.
                    result = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return result;
        }
        #endregion

        #region Recalculate%Marksnew
        /// <summary>
        /// Recalculates stored final marks for the given scope through
        /// usp_sch_subjectgroupmarks_updatemarks, with three flags sent as bits for rounding at
        /// paper, group and final level; the scalar is written to intRecalculateFinalMarksID and
        /// the same value is returned, -1 when nothing came back or the call failed.
        /// </summary>
        internal long RecalculateFinalMarks(int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, long AdmissionID, short SubjecttypeID, int TermID, long DivisionsubjectID,out long intRecalculateFinalMarksID,bool RoundPaperlevel,bool RoundGrouplevel ,bool RoundFinallevel , string Param1, string Param2)
        {
            // Because intRecalculateFinalMarksID is an out parameter, every path must assign it
            // before the return reads it; the try branches and the catch each do so.
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    // Thirteen parameters: eight scope values, three rounding bits and two
                    // free-form strings declared 500 long.
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection,
                        "usp_sch_subjectgroupmarks_updatemarks",
                        SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                        SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                        SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                        SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.SmallInt, SubjecttypeID),
                        SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                        SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                        SqlUtil.GetParameter("@RoundPaperlevel", SqlDbType.Bit, RoundPaperlevel),
                         SqlUtil.GetParameter("@RoundGrouplevel", SqlDbType.Bit, RoundGrouplevel),
                          SqlUtil.GetParameter("@RoundFinallevel", SqlDbType.Bit, RoundFinallevel),
                        SqlUtil.GetParameter("@Param1", SqlDbType.VarChar, 500, Param1),
                        SqlUtil.GetParameter("@Param2", SqlDbType.VarChar, 500, Param2)
                        ))
                    {
                        myConnection.Open();
                        // Assigned before ExecuteScalar, where it takes effect; with cmdTimeout at
                        // 1500 the procedure may run for up to 25 minutes before SqlClient stops
                        // it, and the resulting exception becomes -1 in the catch.
                        myCommand.CommandTimeout = cmdTimeout; //Takes alot of time to calculate so we've increased the timeout
                        object result = myCommand.ExecuteScalar();
                        if (result != null)
                        {
                            // A returned 7 sets both the out parameter and the return value to 7.
                            intRecalculateFinalMarksID = Convert.ToInt64(result);
                        }
                        else
                        {
                            // An empty result set gives -1 in both places.
                            intRecalculateFinalMarksID = -1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Errors also set the out parameter, so callers reading either the return or
                    // the out value see -1.
                    intRecalculateFinalMarksID = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            // The return value always equals the out parameter.
            return intRecalculateFinalMarksID;
        }
        #endregion

        #region PersonaltraitandCreteria-getall
        /// <summary>
        /// Reads subject criteria and personal traits for a subject, board class, class division,
        /// subject type and division subject, forwarding UserType and five search strings to
        /// usp_sch_SubjectCriteria_personaltraits_select; returns the first cell as text, or null
        /// for no row or failure.
        /// </summary>
        internal string GetSubjectCriteria_traits(int SubjectID, int BoardclassID, int BoardclassdivisionID, int SubjectTypeID, long DivisionsubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
       
            string messageXML = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    // Eleven parameters in all; SubjectTypeID is sent as Int here.
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_SubjectCriteria_personaltraits_select",
                        SqlUtil.GetParameter("@SubjectID", SqlDbType.Int, SubjectID),
                        SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                        SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                        SqlUtil.GetParameter("@SubjectTypeID", SqlDbType.Int, SubjectTypeID),
                         SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                         SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                       SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                       SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                       SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                       SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                       SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                        ))
                    {
                        myConnection.Open();
                        // Only the first cell of the result is kept.
                        object result = myCommand.ExecuteScalar();
                        if (result != null)
                        {
                            // DBNull becomes an empty string; null is reserved for no row and for
                            // errors.
                            messageXML = Convert.ToString(result);
                        }
                        else
                        {
                            messageXML = null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Logged, then null.
                    messageXML = null;
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return messageXML;
        }
        #endregion
        #region Homeroom
        #region StudentExaminationAttendaceSummary - GET
        /// <summary>
        /// Reads attendance summaries through usp_sch_StudentExaminationAttendaceSummary_SELECT,
        /// sending twenty-five values: the summary key, class, division, admission, term, five day
        /// counts, ten tag strings and five search strings, the strings all declared 5000 long;
        /// returns the first cell as text or null.
        /// </summary>
        internal string GetStudentExaminationAttendaceSummary(long StudentExaminationAttendaceSummaryID, int BoardClassID, int DivisionID, long AdmissionID, int TermID, int WorkingDays, int DaysPresent, int AuthorisedLeave, int UnAuthorisedLeave, int Late, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, string Tag6, string Tag7, string Tag8, string Tag9, string Tag10, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string messageXML = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    // The day counts are int in this read, whereas the modify method below sends
                    // them as money.
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_StudentExaminationAttendaceSummary_SELECT",
                        SqlUtil.GetParameter("@StudentExaminationAttendaceSummaryID", SqlDbType.BigInt, StudentExaminationAttendaceSummaryID),
                        SqlUtil.GetParameter("@BoardClassID", SqlDbType.Int, BoardClassID),
                        SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                        SqlUtil.GetParameter("@WorkingDays", SqlDbType.Int, WorkingDays),
                        SqlUtil.GetParameter("@DaysPresent", SqlDbType.Int, DaysPresent),
                        SqlUtil.GetParameter("@AuthorisedLeave", SqlDbType.Int, AuthorisedLeave),
                        SqlUtil.GetParameter("@UnAuthorisedLeave", SqlDbType.Int, UnAuthorisedLeave),
                        SqlUtil.GetParameter("@Late", SqlDbType.Int, Late),
                        SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 5000, Tag1),
                        SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 5000, Tag2),
                        SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 5000, Tag3),
                        SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 5000, Tag4),
                        SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 5000, Tag5),
                        SqlUtil.GetParameter("@Tag6", SqlDbType.VarChar, 5000, Tag6),
                        SqlUtil.GetParameter("@Tag7", SqlDbType.VarChar, 5000, Tag7),
                        SqlUtil.GetParameter("@Tag8", SqlDbType.VarChar, 5000, Tag8),
                        SqlUtil.GetParameter("@Tag9", SqlDbType.VarChar, 5000, Tag9),
                        SqlUtil.GetParameter("@Tag10", SqlDbType.VarChar, 5000, Tag10),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 5000, Search1),
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 5000, Search2),
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 5000, Search3),
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 5000, Search4),
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 5000, Search5)
                        ))
                    {
                        myConnection.Open();
                        // Uses the default command timeout; only the modify method raises it.
                        object result = myCommand.ExecuteScalar();
                        if (result != null)
                        {
                            // Text on success, empty string for a DBNull cell.
                            messageXML = Convert.ToString(result);
                        }
                        else
                        {
                            messageXML = null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Errors are logged and reported only as null.
                    messageXML = null;
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return messageXML;
        }
        #endregion

        #region StudentExaminationAttendaceSummary - INSERT UPDATE
        /// <summary>
        /// Inserts or updates an attendance summary through
        /// usp_sch_StudentExaminationAttendaceSummary_Modify and, unlike the other write methods,
        /// returns message XML from SqlUtil.GetMessageXML instead of a number: a success message
        /// built with the returned key, a null-returned message, a message chosen from the SQL
        /// Server error number, or an unexpected-error message.
        /// </summary>
        internal string InsertUpdateStudentExaminationAttendaceSummary(long StudentExaminationAttendaceSummaryID, long AdmissionID, int TermID, float WorkingDays, float DaysPresent, float AuthorisedLeave, float UnAuthorisedLeave, float Late, long CreatedBy, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, string Tag6, string Tag7, string Tag8, string Tag9, string Tag10)
        {
            // Each branch below replaces this empty string with a GetMessageXML result.
            string result = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                try
                {
                    // The day counts arrive as float and are sent as money, so a half day such as
                    // 12.5 keeps its fraction; CreatedBy goes as BigInt here, not Int as in the
                    // other write methods.
                    using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection,
                        "usp_sch_StudentExaminationAttendaceSummary_Modify",
                        SqlUtil.GetParameter("@StudentExaminationAttendaceSummaryID", SqlDbType.BigInt, StudentExaminationAttendaceSummaryID),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                        SqlUtil.GetParameter("@WorkingDays", SqlDbType.Money, WorkingDays),
                        SqlUtil.GetParameter("@DaysPresent", SqlDbType.Money, DaysPresent),
                        SqlUtil.GetParameter("@AuthorisedLeave", SqlDbType.Money, AuthorisedLeave),
                        SqlUtil.GetParameter("@UnAuthorisedLeave", SqlDbType.Money, UnAuthorisedLeave),
                        SqlUtil.GetParameter("@Late", SqlDbType.Money, Late),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.BigInt, CreatedBy),
                        SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 5000, Tag1),
                        SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 5000, Tag2),
                        SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 5000, Tag3),
                        SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 5000, Tag4),
                        SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 5000, Tag5),
                        SqlUtil.GetParameter("@Tag6", SqlDbType.VarChar, 5000, Tag6),
                        SqlUtil.GetParameter("@Tag7", SqlDbType.VarChar, 5000, Tag7),
                        SqlUtil.GetParameter("@Tag8", SqlDbType.VarChar, 5000, Tag8),
                        SqlUtil.GetParameter("@Tag9", SqlDbType.VarChar, 5000, Tag9),
                        SqlUtil.GetParameter("@Tag10", SqlDbType.VarChar, 5000, Tag10)))
                    {
                        myConnection.Open();
                        // Same 25-minute allowance as RecalculateFinalMarks, set before the call
                        // that it governs.
                        myCommand.CommandTimeout = cmdTimeout; //Takes alot of time to calculate so we've increased the timeout
                        object messageNumber = myCommand.ExecuteScalar();

                        // DBNull passes this check, and the following Convert.ToInt64 then throws
                        // InvalidCastException, which is not a SqlException and so lands in the
                        // general catch.
                        if (messageNumber!=null )
                        {
                            // The by-value parameter is reused to hold the returned key; the new
                            // value is visible only inside this call and is passed on into the
                            // message below.
                            StudentExaminationAttendaceSummaryID = Convert.ToInt64(messageNumber);
                            // For a returned key of 15, GetMessageXML receives InsertSuccessful
                            // and 15.
                            result =  SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, StudentExaminationAttendaceSummaryID);
                        }
                        else
                        {
                            StudentExaminationAttendaceSummaryID = -1;
                            // An empty result set produces the null-returned message rather than
                            // an error.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }
                }
                catch (SqlException ex)
                {
                    // SqlException is caught before Exception because it derives from it; the
                    // compiler rejects the reverse order, and this branch lets the server's error
                    // number choose the message.
                    StudentExaminationAttendaceSummaryID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // ex.Number is the SQL Server error number, such as 2627 for a duplicate key,
                    // and GetMessageXML builds the reply from it.
                    result = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    // Any other failure, including the InvalidCastException from a DBNull scalar,
                    // ends here.
                    StudentExaminationAttendaceSummaryID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // The caller gets the unexpected-error message instead of an exception.
                    result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closes the connection on every path that got past obtaining it, before the
                    // using disposes it.
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            // In every handled case the caller receives the result of a GetMessageXML call and
            // must read the outcome from that XML.
            return result;
        }
        #endregion
        #endregion

    }
}
