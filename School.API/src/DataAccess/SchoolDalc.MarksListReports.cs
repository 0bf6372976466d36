/*
 * Runs the school module's marks, attendance and remark report stored procedures and returns their
 * rows in a Studentlist_marks dataset. Every method follows the same path: create the dataset, get
 * a connection from SqlUtil, build a stored-procedure command with typed parameters, open the
 * connection, apply the class's cmdTimeout, fill one named table and return. Three of the six
 * methods, and one branch of the first, fill the table named tblFormalSubjectList_marks, so
 * callers must read from the table name the chosen method uses. Errors from opening or filling are
 * written to Log and not rethrown, the created dataset is returned either way, and the connection
 * is closed in a finally block.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;

using School.API.Framework;

#endregion

namespace School.API.DataAccess
{
	/// <summary>
	/// Data Access class for database operations in School Module.
	/// </summary>
	internal partial class SchoolDalc : BaseDalc
    {
        #region Reports Opertations

        /// <summary>
        /// Fills the student marks list report from usp_sch_studentslist_marks_rpt_select. Search5
        /// serves two roles: it is either an ordinary filter string or a marker that redirects the
        /// rows into a different table of the dataset.
        /// </summary>
        internal DataSet SelectStudentslist_marks_rpt(int BoardclassID, int BoardclassdivisionID, long AdmissionID, int TermID, int DivisionID,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
       
        {
          // The dataset is created before the try block, so the same object is returned whether
          // the fill succeeds or an exception is caught.
          DataSet objDataSet = new Studentlist_marks();
            // This is the default target table, used unless the Search5 marker below switches it.
            string strtable = "tblStudentList_marks";
            SqlConnection conn = null; 
            // The connection is only created here; it is opened inside the try block so that a
            // failure to open is logged like any other error.
            conn = SqlUtil.GetConnection(ConnectionString);
            // The comparison is exact and case-sensitive. For example, Search5 =
            // "tblFormalSubjectList_marks" switches the target table, while
            // "tblformalsubjectlist_marks", null or any filter text leaves the table as
            // tblStudentList_marks and sends Search5 unchanged.
            bool  boptions = Search5 == "tblFormalSubjectList_marks";
            if (boptions == true)
            {
                strtable = "tblFormalSubjectList_marks";
                // The marker is cleared so that the table name itself is not passed to the
                // procedure as a filter; in the example above, @Search5 receives an empty string.
                Search5 = "";
            }
            // The using block disposes the connection when it exits, after the finally block below
            // has already closed it.
            using (conn)
            {
                // Building the command happens outside the try block, so an exception thrown by
                // GetSpCommand or GetParameter goes to the caller instead of being logged. The ID
                // values are sent as Int or BigInt, and UserType and the search strings are sent
                // as VarChar with a size of 500.
                SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_studentslist_marks_rpt_select",
                                                SqlUtil.GetParameter("@BoardclassID", System.Data.SqlDbType.Int, BoardclassID),
                                                SqlUtil.GetParameter("@BoardclassdivisionID", System.Data.SqlDbType.Int, BoardclassdivisionID),
                                                SqlUtil.GetParameter("@DivisionID", System.Data.SqlDbType.Int, DivisionID),
                                                SqlUtil.GetParameter("@AdmissionID", System.Data.SqlDbType.BigInt, AdmissionID),
                                                SqlUtil.GetParameter("@TermID", System.Data.SqlDbType.Int, TermID),
                                                SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType),
                                                 SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1),
                                                  SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2),
                                                   SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3),
                                                    SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4),
                                                    SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5)
                                                );
                using (cmd)
                {
                    try
                    {
                        // Opening the connection inside the try block means that connection
                        // failures end up in the SqlException handler.
                        conn.Open();
                        // The timeout must be set before Fill, because Fill is the call that runs
                        // the command.
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Fill adds the result rows to the table with the chosen name and creates
                        // that table in the dataset if it does not exist yet.
                        da.Fill(objDataSet,strtable);
                        // Returning from inside the try still runs the finally block first, so the
                        // connection is closed. The DataSet keeps its rows in memory, so the
                        // returned object can still be read after the connection is closed.
                        return objDataSet;
                    }
                    catch (SqlException exp)
                    {
                        // The {0:s} format writes the timestamp in the sortable
                        // yyyy-MM-ddTHH:mm:ss pattern. Reflection supplies the class and method
                        // names, so each log line shows which report failed.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    catch (Exception exp)
                    {
                        // This catches any non-SQL failure raised from Open onward, for example
                        // from the adapter. It writes the same log line as the SQL handler.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    finally
                    {
                        // This runs on success and on every caught error, so the connection is
                        // never left open by this method once Open has been reached.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // This line is reached only after a caught exception. The caller then gets the dataset
            // without the report rows and has no error value or exception to tell this apart from
            // an empty result.
            return objDataSet;

           }

        
        /// <summary>
        /// Fills the term attendance report from usp_sch_termattendance_rpt_select for a date
        /// range. It uses the same class, division, admission, term, user and search filters as the
        /// marks list.
        /// </summary>
        internal DataSet SelectStudentsTermatten_marks_rpt(int BoardclassID, int BoardclassdivisionID, long AdmissionID, int TermID, int DivisionID,
            string UserType, DateTime Fromdate, DateTime Todate, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The dataset is created before the try block so that the same object is returned
            // after a logged error.
            DataSet objDataSet = new Studentlist_marks();
            SqlConnection conn = null;
            conn = SqlUtil.GetConnection(ConnectionString);

            using (conn)
            {
                // Fromdate and Todate are sent as DateTime values. Any other range checks, such as
                // the order of the two dates, are left to the stored procedure.
                SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_termattendance_rpt_select",
                                                SqlUtil.GetParameter("@BoardclassID", System.Data.SqlDbType.Int, BoardclassID),
                                                SqlUtil.GetParameter("@BoardclassdivisionID", System.Data.SqlDbType.Int, BoardclassdivisionID),
                                                SqlUtil.GetParameter("@DivisionID", System.Data.SqlDbType.Int, DivisionID),
                                                SqlUtil.GetParameter("@AdmissionID", System.Data.SqlDbType.BigInt, AdmissionID),
                                                SqlUtil.GetParameter("@TermID", System.Data.SqlDbType.Int, TermID),
                                                SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType),
                                                SqlUtil.GetParameter("@Fromdate", System.Data.SqlDbType.DateTime, Fromdate),
                                                SqlUtil.GetParameter("@Todate", System.Data.SqlDbType.DateTime, Todate),
                                                SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1),
                                                 SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2),
                                                  SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3),
                                                   SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4),
                                                    SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5)
                                                   );
                using (cmd)
                {
                    try
                    {
                        // Opening the connection inside the try block means that connection
                        // failures are logged instead of thrown to the caller.
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The rows go into tblAttendance, which is the only method here that uses
                        // that table name, so callers must read attendance results from it.
                        da.Fill(objDataSet,"tblAttendance");
                        // The finally block closes the connection before this return completes,
                        // and the filled dataset remains usable afterward.
                        return objDataSet;
                    }
                    catch (SqlException exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // This line is reached only after a logged exception, and it returns the dataset
            // without attendance rows.
            return objDataSet;

     }

        /// <summary>
        /// Fills the remark report from usp_sch_studentremark_select_RPT, filtered by enrollment
        /// number, school year and remark ID as well as the usual class and term filters. The
        /// dstable argument chooses which table of the dataset receives the rows.
        /// </summary>
        internal DataSet SelectStudentslist_AllSubjectRemark_rpt(int BoardclassID, int BoardclassdivisionID, int DivisionID, string EnrollmentNo, int SchoolYearID, long RemarkID, 
            long AdmissionID, int TermID,string UserType, string Search1, string Search2, string Search3, string Search4, string Search5,string dstable)
        {
            // The dataset is created before the try block so that the same object is returned on
            // both the success path and the error path.
            DataSet objDataSet = new Studentlist_marks();
            SqlConnection conn = null;
            conn = SqlUtil.GetConnection(ConnectionString);

            using (conn)
            {
                // EnrollmentNo is sent as text with a size of 500, while SchoolYearID is an Int
                // and RemarkID and AdmissionID are BigInt values.
                SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_studentremark_select_RPT",
                                                SqlUtil.GetParameter("@BoardclassID", System.Data.SqlDbType.Int, BoardclassID),
                                                SqlUtil.GetParameter("@BoardclassdivisionID", System.Data.SqlDbType.Int, BoardclassdivisionID),
                                                SqlUtil.GetParameter("@DivisionID", System.Data.SqlDbType.Int, DivisionID),
                                                SqlUtil.GetParameter("@EnrollmentNo", System.Data.SqlDbType.VarChar, 500, EnrollmentNo),
                                                SqlUtil.GetParameter("@SchoolYearID", System.Data.SqlDbType.Int, SchoolYearID),
                                                SqlUtil.GetParameter("@RemarkID", System.Data.SqlDbType.BigInt, RemarkID),
                                                SqlUtil.GetParameter("@AdmissionID", System.Data.SqlDbType.BigInt, AdmissionID),
                                                SqlUtil.GetParameter("@TermID", System.Data.SqlDbType.Int, TermID),
                                               SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType),
                                                SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1),
                                                 SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2),
                                                  SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3),
                                                   SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4),
                                                    SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5)
           );
                using (cmd)
                {
                    try
                    {
                        // Opening the connection here, inside the try block, routes connection
                        // failures to the logging handlers.
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);

                        // Only the exact string "1" selects the all-subject remark table. For
                        // example, dstable "1" fills tblStudentAllSubjectRemark, while "0", "",
                        // null or any other value fills tblStudentList_marks with the same
                        // procedure's rows.
                        if (dstable == "1")
                        {
                            da.Fill(objDataSet, "tblStudentAllSubjectRemark");
                        }
                        else
                        {
                            da.Fill(objDataSet, "tblStudentList_marks");
                        }
                        
                    
                            // The finally block closes the connection before control returns,
                            // whichever table was filled.
                            return objDataSet;
                    }
                    catch (SqlException exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // This line is reached only after a caught exception, so the dataset returned here
            // holds no rows from this call.
            return objDataSet;

        }
        
        /// <summary>
        /// Fills the formal subject marks report from
        /// usp_sch_studentssubjectmarkslist_marks_rpt_select. It narrows the usual filters by
        /// subject type and by the requested subject ID.
        /// </summary>
        internal DataSet SelectStudentsFsubjectmarkslist_marks_rpt(int BoardclassID, int BoardclassdivisionID, long AdmissionID,int SubjecttypeID, int TermID, int DivisionID,
           long ReqSubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The dataset is created before the try block, so this object is what the caller
            // receives even after an error.
            DataSet objDataSet = new Studentlist_marks();
            SqlConnection conn = null;
            conn = SqlUtil.GetConnection(ConnectionString);

            using (conn)
            {
                // SubjecttypeID is sent as an Int and ReqSubjectID as a BigInt, alongside the
                // shared class, division, admission and term IDs.
                SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_studentssubjectmarkslist_marks_rpt_select",
                                                SqlUtil.GetParameter("@BoardclassID", System.Data.SqlDbType.Int, BoardclassID),
                                                SqlUtil.GetParameter("@BoardclassdivisionID", System.Data.SqlDbType.Int, BoardclassdivisionID),
                                                SqlUtil.GetParameter("@DivisionID", System.Data.SqlDbType.Int, DivisionID),
                                                SqlUtil.GetParameter("@AdmissionID", System.Data.SqlDbType.BigInt, AdmissionID),
                                                 SqlUtil.GetParameter("@SubjecttypeID", System.Data.SqlDbType.Int, SubjecttypeID),
                                                 SqlUtil.GetParameter("@TermID", System.Data.SqlDbType.Int, TermID),
                                                SqlUtil.GetParameter("@ReqSubjectID", System.Data.SqlDbType.BigInt, ReqSubjectID),
                                                SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType),
                                                SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1),
                                                 SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2),
                                                  SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3),
                                                   SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4),
                                                    SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5)
           );
                using (cmd)
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The rows go into tblFormalSubjectList_marks, the same table that the
                        // first method fills when its Search5 marker is set.
                        da.Fill(objDataSet, "tblFormalSubjectList_marks");
                        return objDataSet;
                    }
                    catch (SqlException exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // This line is reached only after a logged exception, and it returns the dataset
            // without subject rows.
            return objDataSet;

        }

        /// <summary>
        /// Fills a subject marks report from usp_sch_studentssubjectconmarkslisthigh_rpt_select.
        /// Unlike the other methods, it takes the term as a string and adds an AdddataFor selector,
        /// and both are passed through to the procedure unchanged.
        /// </summary>
        internal DataSet Studentssubjectconmarkslisthigh_rpt(int BoardclassID, int BoardclassdivisionID, int DivisionID, long AdmissionID, int SubjecttypeID, 
            string Term, long ReqSubjectID,string AdddataFor, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
      {
          // The dataset is created before the try block so that the same object is returned on
          // every path that reaches a return.
          DataSet objDataSet = new Studentlist_marks();
          SqlConnection conn = null;
          conn = SqlUtil.GetConnection(ConnectionString);

           using (conn)
            {
                // Term and AdddataFor are sent as VarChar with a size of 50, while UserType and
                // the search strings use a size of 500. Any interpretation of the Term text is
                // left to the stored procedure.
                SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_studentssubjectconmarkslisthigh_rpt_select",
                                                SqlUtil.GetParameter("@BoardclassID", System.Data.SqlDbType.Int, BoardclassID),
                                                SqlUtil.GetParameter("@BoardclassdivisionID", System.Data.SqlDbType.Int, BoardclassdivisionID),
                                                SqlUtil.GetParameter("@DivisionID", System.Data.SqlDbType.Int, DivisionID),
                                                SqlUtil.GetParameter("@AdmissionID", System.Data.SqlDbType.BigInt, AdmissionID),
                                                 SqlUtil.GetParameter("@SubjecttypeID", System.Data.SqlDbType.Int, SubjecttypeID),
                                                 SqlUtil.GetParameter("@Term", System.Data.SqlDbType.VarChar, 50, Term),
                                                SqlUtil.GetParameter("@ReqSubjectID", System.Data.SqlDbType.BigInt, ReqSubjectID),
                                                SqlUtil.GetParameter("@AdddataFor", System.Data.SqlDbType.VarChar, 50, AdddataFor),
                                                SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType),
                                                SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1),
                                                 SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2),
                                                  SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3),
                                                   SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4),
                                                    SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5)
           );
                using (cmd)
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The rows use the shared tblFormalSubjectList_marks table name, so code
                        // that reads this table can consume this report as well.
                        da.Fill(objDataSet, "tblFormalSubjectList_marks");
                        return objDataSet;
                    }
                    catch (SqlException exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // This line is reached only after a caught exception, so the caller gets a dataset
            // without this report's rows.
            return objDataSet;

      }


        /// <summary>
        /// Fills the group, paper and term detail variant of the subject marks report from
        /// usp_sch_studentssubjectmarkslisthigh_marks_rpt_select_Group_Paper_Detail. It accepts ten
        /// search strings and three flags that are passed to the procedure as bits.
        /// </summary>
        internal DataSet Studentssubjectconmarkslisthigh_rpt2(int BoardclassID, int BoardclassdivisionID, int DivisionID, long AdmissionID, int SubjecttypeID,
           string Term, long ReqSubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, bool ShowGroupLevel, bool ShowPaperLevel, bool ShowTermLevel, string Search6, string Search7, string Search8, string Search9, string Search10)
        {
            // The dataset is created before the try block so that the same object is returned
            // after a logged error.
            DataSet objDataSet = new Studentlist_marks();
            SqlConnection conn = null;
            conn = SqlUtil.GetConnection(ConnectionString);

            using (conn)
            {
                // The parameters are listed with the three Show flags between Search5 and Search6,
                // which differs from the method's argument order. Each value is paired with its
                // parameter by name, so this ordering does not swap any values.
                SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_studentssubjectmarkslisthigh_marks_rpt_select_Group_Paper_Detail",
                                                SqlUtil.GetParameter("@BoardclassID", System.Data.SqlDbType.Int, BoardclassID),
                                                SqlUtil.GetParameter("@BoardclassdivisionID", System.Data.SqlDbType.Int, BoardclassdivisionID),
                                                SqlUtil.GetParameter("@DivisionID", System.Data.SqlDbType.Int, DivisionID),
                                                SqlUtil.GetParameter("@AdmissionID", System.Data.SqlDbType.BigInt, AdmissionID),
                                                 SqlUtil.GetParameter("@SubjecttypeID", System.Data.SqlDbType.Int, SubjecttypeID),
                                                 SqlUtil.GetParameter("@Term", System.Data.SqlDbType.VarChar, 50, Term),
                                                SqlUtil.GetParameter("@ReqSubjectID", System.Data.SqlDbType.BigInt, ReqSubjectID),
                                                SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType),
                                                SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1),
                                                 SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2),
                                                  SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3),
                                                   SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4),
                                                    SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5),
                                                     SqlUtil.GetParameter("@ShowGroupLevel", SqlDbType.Bit, ShowGroupLevel),
                                                    SqlUtil.GetParameter("@ShowPaperLevel", SqlDbType.Bit, ShowPaperLevel),
                                                    SqlUtil.GetParameter("@ShowTermLevel", SqlDbType.Bit, ShowTermLevel),
                                                     SqlUtil.GetParameter("@Search6", System.Data.SqlDbType.VarChar, 500, Search6),
                                                    SqlUtil.GetParameter("@Search7", System.Data.SqlDbType.VarChar, 500, Search7),
                                                    SqlUtil.GetParameter("@Search8", System.Data.SqlDbType.VarChar, 500, Search8),
                                                    SqlUtil.GetParameter("@Search9", System.Data.SqlDbType.VarChar, 500, Search9),
                                                    SqlUtil.GetParameter("@Search10", System.Data.SqlDbType.VarChar, 500, Search10)
           );
                using (cmd)
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The rows use the shared tblFormalSubjectList_marks table name, so this
                        // report can be read through the same table as the other subject reports.
                        da.Fill(objDataSet, "tblFormalSubjectList_marks");
                        return objDataSet;
                    }
                    catch (SqlException exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // This line is reached only after a logged exception, and it returns the dataset
            // without the detail rows.
            return objDataSet;

        }
        #endregion
    }
}
