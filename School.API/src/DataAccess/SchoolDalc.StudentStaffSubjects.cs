/*
 * Wraps stored-procedure calls for subject assignments of students and staff: two inserts, a
 * delete, and a read that fills a report DataSet. Each method opens its own connection from
 * BaseDalc.ConnectionString, builds a stored-procedure command through SqlUtil, applies the shared
 * cmdTimeout, executes it, and closes the connection in a finally block. Once the connection is
 * opened, the write methods log any error and return a message string from SqlUtil.GetMessageXML
 * instead of throwing, so callers must inspect that string. No state is kept between calls beyond
 * the inherited connection string and timeout.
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
        /// Adds one subject to a student's admission through usp_sch_studentsubject_insert. The
        /// scalar the procedure returns is converted to an int and reported in an InsertSuccessful
        /// message carrying that value. When no row comes back, the scalar is null and the
        /// NullReturned message is returned instead.
        /// </summary>
        internal string InsertStudentSubjects(int AdmissionID, int DivisionsubjectID, bool IsCurrent, DateTime AppliedDate, int SubjectID, int BoardclassdivisionID, int SequenceNo, string strTerm, int CreatedBy)
        {
            string strReturn = "";
            using (SqlConnection sqlConnectionInsert = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // The SQL types sent differ from the C# int arguments: DivisionsubjectID and
                // SequenceNo go out as SmallInt, while SubjectID and BoardclassdivisionID go out
                // as BigInt. Term is sent as VarChar with size 20.
                using (SqlCommand sqlCommandinsert = SqlUtil.GetSpCommand(sqlConnectionInsert, "usp_sch_studentsubject_insert",
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.Int, AdmissionID),
                    SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.SmallInt, DivisionsubjectID),
                    SqlUtil.GetParameter("@IsCurrent", SqlDbType.Bit, IsCurrent),
                    SqlUtil.GetParameter("@AppliedDate", SqlDbType.DateTime, AppliedDate),
                    SqlUtil.GetParameter("@SubjectID", SqlDbType.BigInt, SubjectID),
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.BigInt, BoardclassdivisionID),
                    SqlUtil.GetParameter("@SequenceNo", SqlDbType.SmallInt, SequenceNo),
                    SqlUtil.GetParameter("@Term", SqlDbType.VarChar, 20, strTerm),
                    SqlUtil.GetParameter("@Createdby", SqlDbType.Int, CreatedBy)
                   ))
                {
                    try
                    {
                        sqlConnectionInsert.Open();
                        // The timeout only has to be set before ExecuteScalar runs, so setting it
                        // after Open is enough.
                        sqlCommandinsert.CommandTimeout = cmdTimeout;
                        // ExecuteScalar reads the first column of the first row. A database NULL
                        // there comes back as DBNull, not null, so Convert.ToInt32 throws and the
                        // general catch below returns UnExpectedError.
                        Object result = sqlCommandinsert.ExecuteScalar();
                        if (result != null)
                        {
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(result));
                        }
                        else
                        {
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException err)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                        // Server errors are passed to GetMessageXML by their SQL error number
                        // rather than a fixed message code.
                        strReturn = SqlUtil.GetMessageXML(err.Number);
                    }
                    catch (Exception err)
                    {
                        // Any other failure, including a failed conversion of the scalar, is
                        // logged with timestamp, class and method name and reported as
                        // UnExpectedError.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on every path, so the connection is closed before the using blocks
                        // dispose the command and connection.
                        SqlUtil.CloseConnection(sqlConnectionInsert);
                    }
                }
            }
            return strReturn;
        }

        /// <summary>
        /// Follows the same pattern as the student insert, but calls usp_sch_staffsubject_insert
        /// with a staff record id and six free-text tags, each sent as VarChar of size 200. Here
        /// AdmissionID and DivisionsubjectID go out as BigInt and BoardclassdivisionID as Int, the
        /// reverse of the student insert for the last one.
        /// </summary>
        internal string InsertstaffSubjects(Int64 StaffSubjectID, int AdmissionID, Int64 StaffBGDID, int DivisionsubjectID, bool IsCurrent, DateTime AppliedDate, int SubjectID, int BoardclassdivisionID, int SequenceNo,
                                            string strTerm, int CreatedBy, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, string Tag6
            )
        {
            string strReturn = "";
            using (SqlConnection sqlConnectionInsert = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand sqlCommandinsert = SqlUtil.GetSpCommand(sqlConnectionInsert, "usp_sch_staffsubject_insert",
                    SqlUtil.GetParameter("@StaffSubjectID", SqlDbType.BigInt, StaffSubjectID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@StaffBGDID", SqlDbType.BigInt, StaffBGDID),
                    SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                    SqlUtil.GetParameter("@IsCurrent", SqlDbType.Bit, IsCurrent),
                    SqlUtil.GetParameter("@AppliedDate", SqlDbType.DateTime, AppliedDate),
                    SqlUtil.GetParameter("@SubjectID", SqlDbType.BigInt, SubjectID),
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                    SqlUtil.GetParameter("@SequenceNo", SqlDbType.SmallInt, SequenceNo),
                    SqlUtil.GetParameter("@Term", SqlDbType.VarChar, 20, strTerm),
                    SqlUtil.GetParameter("@Createdby", SqlDbType.Int, CreatedBy),
                    SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 200, Tag1),
                    SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 200, Tag2),
                    SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 200, Tag3),
                    SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 200, Tag4),
                    SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 200, Tag5),
                    SqlUtil.GetParameter("@Tag6", SqlDbType.VarChar, 200, Tag6)
                   ))
                {
                    try
                    {
                        sqlConnectionInsert.Open();
                        sqlCommandinsert.CommandTimeout = cmdTimeout;
                        // The scalar is again converted with Convert.ToInt32. A returned value
                        // above Int32.MaxValue therefore raises OverflowException and ends in
                        // UnExpectedError, even though StaffSubjectID itself is Int64.
                        Object result = sqlCommandinsert.ExecuteScalar();

                        if (result != null)
                        {
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(result));
                        }
                        else
                        {
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException err)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                        // Server errors from this procedure are reported by number, as in the
                        // student insert.
                        strReturn = SqlUtil.GetMessageXML(err.Number);
                    }
                    catch (Exception err)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConnectionInsert);
                    }
                }
            }
            return strReturn;
        }


        /// <summary>
        /// Removes one student-subject row through usp_sch_studentsubject_delete. Success is judged
        /// only by whether the procedure returned a row. Any non-null scalar, DBNull included,
        /// yields DeleteSuccessful without its value being read, while no row yields NullReturned.
        /// </summary>
        internal string DeleteStudentSubjects(int StudentSubjectID)
        {
            string strReturn = "";
            using (SqlConnection sqlConnectiondelete = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand sqlCommanddelete = SqlUtil.GetSpCommand(sqlConnectiondelete, "usp_sch_studentsubject_delete",
                    SqlUtil.GetParameter("@StudentSubjectID", SqlDbType.Int, StudentSubjectID)
                   ))
                {
                    try
                    {
                        sqlConnectiondelete.Open();
                        sqlCommanddelete.CommandTimeout = cmdTimeout;
                        Object result = sqlCommanddelete.ExecuteScalar();
                        if (result != null)
                        {
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException err)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                        // Error handling mirrors the inserts: server errors are reported by
                        // number, and anything else as UnExpectedError.
                        strReturn = SqlUtil.GetMessageXML(err.Number);
                    }
                    catch (Exception err)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConnectiondelete);
                    }
                }
            }
            return strReturn;
        }


        /// <summary>
        /// Loads the rows of temp_getBoardClassDivision into a new RptDataSet and returns it.
        /// Unlike the other methods, failures here are only logged. The caller still receives the
        /// DataSet, possibly empty or partly filled, and cannot tell from the return value that an
        /// error occurred.
        /// </summary>
        internal DataSet FillDataSource()
        {
            DataSet pData = new RptDataSet();
            using (SqlConnection sqlConnectionClass = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand sqlCommandclass = SqlUtil.GetSpCommand(sqlConnectionClass, "temp_getBoardClassDivision"))
                {
                    try
                    {
                        sqlConnectionClass.Open();
                        sqlCommandclass.CommandTimeout = cmdTimeout;
                        // The adapter reuses the connection opened above. Fill leaves a connection
                        // open when it found it already open, so the finally block is what closes
                        // it.
                        SqlDataAdapter da = new SqlDataAdapter(sqlCommandclass);
                        // Rows go into the table named tblBoardclassdivision. If RptDataSet
                        // already defines that table, Fill adds rows to it; otherwise Fill creates
                        // the table.
                        da.Fill(pData, "tblBoardclassdivision");
                        // The finally block still runs before this return hands the DataSet back.
                        return pData;
                    }
                    catch (SqlException err)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                    }
                    catch (Exception err)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConnectionClass);
                    }
                }
            }
            // Reached only after an exception was caught, returning whatever Fill had loaded
            // before the failure.
            return pData;
        }
    }
}
