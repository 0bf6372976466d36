/*
 * Runs report queries for student marks lists and returns the rows to callers as DataSets. Each
 * method follows the same sequence: create an empty typed DataSet, build a stored-procedure
 * command from its arguments, open the connection, apply the shared command timeout, fill one
 * named table with the adapter and return the DataSet. The methods differ in the procedure they
 * call, the set of filters they pass, the DataSet type they create and the table name they fill.
 * None of them throws to its caller. A failure is written to the error log, and the DataSet is
 * returned as far as it was filled, which may be empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Reflection;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region Reports

        #region 6.StudentFormalSubjectmarkslist_marks

        /// <summary>
        /// 6.Select the details of tblStudents,tblAdmissions,tblSubjectType,tblBoardclass,tblBoardclassDivision,
        ///     tblDivision,tblStudentsSubjectMarks,tblMarkEntryTitle tables
        /// </summary>
        /// <returns></returns>
        internal DataSet SelectStudentsFsubject_marksheet_rpt(int BoardclassID, int BoardclassdivisionID, long AdmissionID, int SubjecttypeID, string Term,
          int DivisionID, long ReqSubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The DataSet is created before the connection so that there is always a non-null
            // object to return, including when opening the connection or filling the table fails.
            // Studentlist_marks is assigned to a DataSet variable, so it derives from DataSet. The
            // table filled below is looked up by name in this object.
            DataSet dtlist = new Studentlist_marks();
            // The using block disposes the connection when it exits, after the finally block below
            // has already closed it.
            using (SqlConnection sqlcon = SqlUtil.GetConnection(ConnectionString))
            {
                // The command is built against the connection before that connection is opened.
                // Each parameter is attached under its name, and the order here is not the order
                // of the method's arguments: DivisionID is third here but sixth in the signature.
                // Term is declared 50 characters wide, and UserType and the five search strings
                // are declared 500 characters wide.
                SqlCommand cmd = SqlUtil.GetSpCommand
                  (sqlcon, "usp_sch_studentssubjectmarkslisthigh_marks_rpt_select",
                      SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                       SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                      SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                      SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                      SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.Int, SubjecttypeID),
                      SqlUtil.GetParameter("@Term", SqlDbType.VarChar, 50, Term),
                      SqlUtil.GetParameter("@ReqSubjectID", SqlDbType.BigInt, ReqSubjectID),
                      SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                      SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                      SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                      SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                      SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                      SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                  );
                // Disposing the command releases it on every path out of this block, including the
                // early return inside try.
                using (cmd)
                {
                    // The return inside try still runs the finally block first, so the connection
                    // is closed before the caller receives the DataSet.
                    try
                    {
                        // The connection is opened explicitly so that it is already open when Fill
                        // runs. SqlDataAdapter.Fill leaves a connection open if it was open before
                        // the call, so it stays open until the finally block closes it.
                        sqlcon.Open();
                        // The timeout comes from cmdTimeout instead of the command's default. It
                        // must be set before Fill executes the command.
                        cmd.CommandTimeout = cmdTimeout;
                        // The adapter reuses the command as its SELECT command. No connection
                        // string or SQL text is given to it separately.
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The rows from the procedure's first result set go into the table named
                        // tblFormalSubjectList_marks. If the typed DataSet already defines a table
                        // with that name, Fill fills that table; if not, Fill adds a new table.
                        // Any further result sets go into tables with the same name plus 1, 2, and
                        // so on.
                        da.Fill(dtlist, "tblFormalSubjectList_marks");
                        // On success the filled DataSet is returned. The finally block runs before
                        // control leaves the method.
                        return dtlist;
                    }
                    catch (SqlException se)
                    {
                        // The SqlException catch comes before the general Exception catch, because
                        // C# rejects a general catch placed before a more specific one. The log
                        // line has the same format in both catches: a timestamp in the sortable
                        // pattern yyyy-MM-ddTHH:mm:ss, the class and method found through
                        // reflection, and the message.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, se.Message);
                    }
                    catch (Exception ex)
                    {
                        // This catch handles every non-SQL failure, such as an error while opening
                        // the connection or a problem converting a parameter value. Only the
                        // message is logged, not the stack trace.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // This runs on success and on failure, so the connection is closed on
                        // every path, including after the return in try.
                        SqlUtil.CloseConnection(sqlcon);
                    }
                }
            }
            // This line is reached only after one of the catches has run. The caller gets the same
            // DataSet type as on success, possibly with no rows, so an empty table does not show
            // whether the query ran.
            return dtlist;
        }

        #endregion

        /// <summary>
        /// Takes the same arguments and fills the same table as
        /// SelectStudentsFsubject_marksheet_rpt, but calls the procedure whose name ends in
        /// _LastTermAgg. Callers can therefore switch between the two without changing how they
        /// read the result.
        /// </summary>
        internal DataSet SelectStudentsFsubject_marksheet_rpt_Cathedral(int BoardclassID, int BoardclassdivisionID, long AdmissionID, int SubjecttypeID, string Term,
         int DivisionID, long ReqSubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The same typed DataSet is used as in the first report, so tblFormalSubjectList_marks
            // is filled with the same table definition.
            DataSet dtlist = new Studentlist_marks();
            // The using block disposes the connection after the finally block below has closed it.
            using (SqlConnection sqlcon = SqlUtil.GetConnection(ConnectionString))
            {
                // The procedure name is written in square brackets. These are SQL Server
                // identifier delimiters, not part of the name. The parameter list is identical to
                // the first report, with DivisionID passed third under its own name.
                SqlCommand cmd = SqlUtil.GetSpCommand
                  (sqlcon, "[usp_sch_studentssubjectmarkslisthigh_marks_rpt_select_LastTermAgg]",
                      SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                       SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                      SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                      SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                      SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.Int, SubjecttypeID),
                      SqlUtil.GetParameter("@Term", SqlDbType.VarChar, 50, Term),
                      SqlUtil.GetParameter("@ReqSubjectID", SqlDbType.BigInt, ReqSubjectID),
                      SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                      SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                      SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                      SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                      SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                      SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                  );
                // The command is disposed on every exit, including the return inside try.
                using (cmd)
                {
                    try
                    {
                        // The connection is opened explicitly so Fill leaves it open; the finally
                        // block is what closes it.
                        sqlcon.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Fills the same table name as the first report, so code that reads
                        // tblFormalSubjectList_marks works with either method.
                        da.Fill(dtlist, "tblFormalSubjectList_marks");
                        return dtlist;
                    }
                    catch (SqlException se)
                    {
                        // The error is logged and the exception is swallowed, so execution
                        // continues to the return below.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, se.Message);
                    }
                    catch (Exception ex)
                    {
                        // Non-SQL failures are logged in the same format and are not rethrown
                        // either.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // Closes the connection on every path before the method returns.
                        SqlUtil.CloseConnection(sqlcon);
                    }
                }
            }
            // Returns the DataSet after a logged failure, possibly with no rows.
            return dtlist;
        }


        /// <summary>
        /// Unlike the term-string reports, this takes a numeric TermID and adds filters for a
        /// division subject and a class paper. Four flags (FPapers, NFPapers, EXPapers, ShowAll)
        /// and a Tagfield string are also passed through to the procedure. Its result is a
        /// different typed DataSet, StudentPaper, filled into a table of the same name.
        /// </summary>
        internal DataSet SelectStudentsFsubject_marksheet_rpt_SolteTra(int BoardclassID, int BoardclassdivisionID, int DivisionID, long AdmissionID, int SubjecttypeID, int TermID, long DivisionsubjectID,
                long ClasspaperID, bool FPapers, bool NFPapers, bool EXPapers, bool ShowAll, string Tagfield, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // A StudentPaper DataSet is created instead of Studentlist_marks, so callers must read
            // the table named StudentPaper and not the marks-list tables.
            DataSet dtlist = new StudentPaper();
            using (SqlConnection sqlcon = SqlUtil.GetConnection(ConnectionString))
            {
                // SubjecttypeID is sent as SmallInt here, while the other methods send it as Int.
                // The int argument must therefore fit between -32768 and 32767, or the parameter
                // cannot be converted when the command runs. The four bool flags are sent as Bit,
                // and Tagfield is declared 100 characters wide.
                SqlCommand cmd = SqlUtil.GetSpCommand
                  (sqlcon, "usp_sch_studentpapermarks_select",
                      SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                       SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                      SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                      SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                      SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.SmallInt, SubjecttypeID),
                      SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                      SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                      SqlUtil.GetParameter("@ClasspaperID", SqlDbType.BigInt, ClasspaperID),
                      SqlUtil.GetParameter("@FPapers", SqlDbType.Bit, FPapers),
                      SqlUtil.GetParameter("@NFPapers", SqlDbType.Bit, NFPapers),
                      SqlUtil.GetParameter("@EXPapers", SqlDbType.Bit, EXPapers),
                      SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, ShowAll),
                      SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                      SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                      SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                      SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                      SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                      SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                      SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                  );
                // The command is disposed on every exit from this block.
                using (cmd)
                {
                    try
                    {
                        // The connection is opened before Fill so that it stays open until the
                        // finally block.
                        sqlcon.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Fills the table named StudentPaper. This matches the DataSet type
                        // created above, so the rows land in that type's table if it defines one
                        // with this name.
                        da.Fill(dtlist, "StudentPaper");
                        return dtlist;
                    }
                    catch (SqlException se)
                    {
                        // SQL errors are logged and swallowed; the method then returns whatever
                        // StudentPaper holds.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, se.Message);
                    }
                    catch (Exception ex)
                    {
                        // Other failures, including a SubjecttypeID outside the SmallInt range,
                        // end up here and are only logged.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // Closes the connection whether the fill succeeded or not.
                        SqlUtil.CloseConnection(sqlcon);
                    }
                }
            }
            // Reached only after a logged exception.
            return dtlist;
        }


        /// <summary>
        /// Has the same signature as the first two reports, with a string Term, but calls the
        /// procedure ending in _LastTermAgg_CBSE. It fills the non-formal table name instead of the
        /// formal one.
        /// </summary>
        internal DataSet SelectStudentsF_NFsubject_marksheet_rpt_SolteTra(int BoardclassID, int BoardclassdivisionID, long AdmissionID, int SubjecttypeID, string Term,
          int DivisionID, long ReqSubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Uses the same Studentlist_marks type, which lets one DataSet type serve both the
            // formal and the non-formal table names.
            DataSet dtlist = new Studentlist_marks();
            using (SqlConnection sqlcon = SqlUtil.GetConnection(ConnectionString))
            {
                // The parameter set matches the first report exactly. Only the procedure name
                // differs.
                SqlCommand cmd = SqlUtil.GetSpCommand
                  (sqlcon, "usp_sch_studentssubjectmarkslisthigh_marks_rpt_select_LastTermAgg_CBSE",
                      SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                       SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                      SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                      SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                      SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.Int, SubjecttypeID),
                      SqlUtil.GetParameter("@Term", SqlDbType.VarChar, 50, Term),
                      SqlUtil.GetParameter("@ReqSubjectID", SqlDbType.BigInt, ReqSubjectID),
                      SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                      SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                      SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                      SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                      SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                      SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                  );
                using (cmd)
                {
                    try
                    {
                        // The connection is opened explicitly, so Fill does not close it; the
                        // finally block does.
                        sqlcon.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Unlike the other string-Term methods, this one fills
                        // tblNonFormalSubjectList_marks. Callers must read that table name to get
                        // the rows.
                        da.Fill(dtlist, "tblNonFormalSubjectList_marks");
                        return dtlist;
                    }
                    catch (SqlException se)
                    {
                        // SQL errors are logged under this method's name and not rethrown.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, se.Message);
                    }
                    catch (Exception ex)
                    {
                        // Any other exception is logged the same way and execution continues to
                        // the final return.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // Closes the connection on every path.
                        SqlUtil.CloseConnection(sqlcon);
                    }
                }
            }
            // Returns the DataSet after a logged failure.
            return dtlist;
        }


        #region 7.StudentNFsubjectmarkslist_marks

        /// <summary>
        /// 7.Select the details of tblStudents,tblAdmissions,tblSubjectType,tblBoardclass,tblBoardclassDivision,
        ///     tblDivision,tblStudentsSubjectMarks,tblMarkEntryTitle tables
        /// </summary>
        /// <returns></returns>
        internal DataSet SelectStudentsNFsubjectmarkslist_marks_rpt(int BoardclassID, int BoardclassdivisionID, long AdmissionID, int SubjecttypeID, int TermID,
          int DivisionID, long ReqSubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The marks-list DataSet is created up front, so a failure still returns an object of
            // this type.
            DataSet dtlist = new Studentlist_marks();
            using (SqlConnection sqlcon = SqlUtil.GetConnection(ConnectionString))
            {
                // This method sends TermID as Int where the first report sends Term as
                // VarChar(50). Apart from that, the parameter names and types match the first
                // report.
                SqlCommand cmd = SqlUtil.GetSpCommand
                  (sqlcon, "usp_sch_studentssubjectmarkslist_marks_rpt_select",
                      SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                       SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                      SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                      SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                      SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.Int, SubjecttypeID),
                      SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                      SqlUtil.GetParameter("@ReqSubjectID", SqlDbType.BigInt, ReqSubjectID),
                      SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                      SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                      SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                      SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                      SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                      SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                  );
                using (cmd)
                {
                    try
                    {
                        sqlcon.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The rows go into tblNonFormalSubjectList_marks, the same table name used
                        // by the _LastTermAgg_CBSE method and the kids report.
                        da.Fill(dtlist, "tblNonFormalSubjectList_marks");
                        return dtlist;
                    }
                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, se.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // The connection is closed before either the successful return or the
                        // fall-through return runs.
                        SqlUtil.CloseConnection(sqlcon);
                    }
                }
            }
            return dtlist;
        }

        #endregion

        #region 9.StudentNFsubjectmarkslistKids_marks

        /// <summary>
        /// 9.Select the details of tblAdmissions,tblStudents,tblClass,tblClassdivision tables
        /// </summary>
        /// <returns></returns>
        internal DataSet SelectStudentsNFsubjectmarkslistKids_marks_rpt(int BoardclassID, int BoardclassdivisionID, long AdmissionID, int SubjecttypeID, int TermID,
          int DivisionID, long ReqSubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Created before the connection, so the return below always has a DataSet to hand
            // back.
            DataSet dtlist = new Studentlist_marks();
            using (SqlConnection sqlcon = SqlUtil.GetConnection(ConnectionString))
            {
                // The arguments and parameters are the same as the non-formal report just above;
                // only the procedure name differs. This lets callers pick the report by method
                // without changing how they build the filters.
                SqlCommand cmd = SqlUtil.GetSpCommand
                  (sqlcon, "usp_sch_studentssubjectmarkslistkids_marks_rpt_select",
                      SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                       SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                      SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                      SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                      SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.Int, SubjecttypeID),
                      SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                      SqlUtil.GetParameter("@ReqSubjectID", SqlDbType.BigInt, ReqSubjectID),
                      SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                      SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                      SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                      SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                      SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                      SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                  );
                using (cmd)
                {
                    try
                    {
                        sqlcon.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Fills the same non-formal table name as the previous method, so one
                        // reader works for both.
                        da.Fill(dtlist, "tblNonFormalSubjectList_marks");
                        return dtlist;
                    }
                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, se.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlcon);
                    }
                }
            }
            // Reached only after a logged exception. The DataSet returned may have no rows in
            // tblNonFormalSubjectList_marks.
            return dtlist;
        }

        #endregion
        #endregion
    }

}
