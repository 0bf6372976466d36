/*
 * Wraps stored-procedure calls for schools and academic years, and each method turns one call's
 * outcome into a single string. Every method follows the same path: get a connection from SqlUtil,
 * build a command with named, typed parameters, open the connection, run it with ExecuteScalar,
 * and map the scalar or any caught exception to text, mostly through SqlUtil.GetMessageXML. The
 * write methods report success whenever the scalar is non-null, while the two Get methods return
 * the scalar itself as a string. Calls share only ConnectionString, cmdTimeout and Log, and each
 * call opens and closes its own connection.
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
        /// Inserts a school and returns one of three things: an InsertSuccessful message carrying
        /// the scalar as a number, a NullReturned message when the procedure yields no row, or a
        /// message built from the caught exception.
        /// </summary>
        internal string InsertSchool(string SchoolName, string SchoolCode, string Address, 
            DateTime EstablishDate, string Website, int CreatedBy)
        {
            // Both branches of the try and both catch blocks assign this, so the empty initial
            // value is never what the method returns.
            string objReturned = "";
            // The connection and command are created outside the try, so an exception thrown by
            // GetConnection or GetSpCommand is not handled by the catch blocks below and reaches
            // the caller.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Each parameter is bound to the procedure by its name. The string parameters are
                // given declared lengths of 200, 5, 500 and 100 alongside their values.
                using(var cmd = SqlUtil.GetSpCommand(conn, "usp_sch_school_insert",
                    SqlUtil.GetParameter("@SchoolName", SqlDbType.VarChar, 200, SchoolName),
                    SqlUtil.GetParameter("@SchoolCode", SqlDbType.VarChar, 5, SchoolCode),
                    SqlUtil.GetParameter("@Address", SqlDbType.VarChar, 500, Address),
                    SqlUtil.GetParameter("@EstablishDate", SqlDbType.DateTime, EstablishDate),
                    SqlUtil.GetParameter("@Website", SqlDbType.VarChar, 100, Website),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        // Opening inside the try means a failure to connect becomes a returned
                        // message, chosen by error number when it is a SqlException.
                        conn.Open();
                        // The timeout affects only execution, so it just has to be set before
                        // ExecuteScalar runs.
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns the first column of the first row, or null when no
                        // rows come back. A database NULL arrives as DBNull.Value, which is not
                        // null, so it takes the success branch.
                        object objRowsAffected = cmd.ExecuteScalar();
                        if (objRowsAffected != null)
                        {
                            // The scalar is converted to int and then widened to long, so a scalar
                            // of 7 is passed as 7L. DBNull or a non-numeric value throws here and
                            // ends in the general catch as UnExpectedError. A value outside int
                            // range throws OverflowException and ends there too.
                            objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful,
                                (long)Convert.ToInt32(objRowsAffected));
                        }
                        else
                        {
                            // A procedure that returns no row is reported with its own message,
                            // not treated as an exception.
                            objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }//else

                    } //try
                    catch (SqlException sqlExc)
                    {
                        // The log line holds the time in the sortable "s" format, then the
                        // declaring type and method names found by reflection, such as
                        // [SchoolDalc:InsertSchool], then the SQL Server message.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, sqlExc.Message);
                        // The SQL Server error number, not its text, decides which message string
                        // the caller receives.
                        objReturned = SqlUtil.GetMessageXML(sqlExc.Number);
                    }
                    catch (Exception exc)
                    {
                        // Catches everything else, including conversion failures from the success
                        // branch, so the method returns a string instead of throwing.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                        objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    } //catch
                    finally
                    {
                        // Runs on success and on failure. The using blocks then dispose the
                        // command and the connection after this close.
                        SqlUtil.CloseConnection(conn);
                    }//finally
                }//using
            }//using

            return objReturned;
        }

       internal string UpdateSchool(int SchoolID, string SchoolName, string SchoolCode, string Address, 
           DateTime EstablishDate, string Website, int CreatedBy)
        {
            string objReturned = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Uses the same types and lengths as InsertSchool for the shared fields, with
                // @SchoolID added first.
                using (var cmd = SqlUtil.GetSpCommand(conn, "usp_sch_school_update",
                    SqlUtil.GetParameter("@SchoolID", SqlDbType.Int, SchoolID),
                    SqlUtil.GetParameter("@SchoolName", SqlDbType.VarChar, 200, SchoolName),
                    SqlUtil.GetParameter("@SchoolCode", SqlDbType.VarChar, 5, SchoolCode),
                    SqlUtil.GetParameter("@Address", SqlDbType.VarChar, 500, Address),
                    SqlUtil.GetParameter("@EstablishDate", SqlDbType.DateTime, EstablishDate),
                    SqlUtil.GetParameter("@Website", SqlDbType.VarChar, 100, Website),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Only whether a row came back matters here. The scalar's value is not
                        // read.
                        object objRowsAffected = cmd.ExecuteScalar();
                        if (objRowsAffected != null)
                        {
                            // Unlike the insert, no value is attached to the message. A scalar of
                            // 0 or DBNull still gives UpdateSuccessful, because only null is
                            // checked.
                            objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            // No row from the procedure gives NullReturned, the same signal the
                            // insert uses.
                            objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }//else

                    } //try
                    catch (SqlException sqlExc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, sqlExc.Message);
                        // A database error during the update is logged above and turned into a
                        // message by its error number.
                        objReturned = SqlUtil.GetMessageXML(sqlExc.Number);
                    }
                    catch (Exception exc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                        // Any other exception also ends as a message, so callers always get a
                        // string once execution has started.
                        objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    } //catch
                    finally
                    {
                        // Closes even after an error. The surrounding using blocks dispose
                        // afterwards.
                        SqlUtil.CloseConnection(conn);
                    }//finally
                }//using
            }//using

            return objReturned;
        }

       /// <summary>
       /// Deletes one school by SchoolID with the same sequence as the other write methods: open,
       /// execute, map the result, close.
       /// </summary>
       internal string DeleteSchool(int SchoolID)
        {
            string objReturned = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (var cmd = SqlUtil.GetSpCommand(conn, "usp_sch_school_delete",
                    SqlUtil.GetParameter("@SchoolID", SqlDbType.Int, SchoolID)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Only the null test on this value is used. Its content does not affect
                        // the message.
                        object objRowsAffected = cmd.ExecuteScalar();
                        if (objRowsAffected != null)
                        {
                            // Any non-null scalar counts as a successful delete, and the message
                            // carries no count or id.
                            objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            // A procedure that returns no row yields NullReturned rather than
                            // DeleteSuccessful.
                            objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }//else

                    } //try
                    catch (SqlException sqlExc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, sqlExc.Message);
                        // The error number of a failed delete selects the returned message.
                        objReturned = SqlUtil.GetMessageXML(sqlExc.Number);
                    }
                    catch (Exception exc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                        objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    } //catch
                    finally
                    {
                        // Closes the connection on every path out of the try.
                        SqlUtil.CloseConnection(conn);
                    }//finally
                }//using
            }//using

            return objReturned;
        }



        /// <summary>
        /// Queries academic years with every argument passed as a parameter. It returns the
        /// procedure's scalar as plain text, not wrapped by GetMessageXML, so callers must handle
        /// either that text or a message string. The four date values arrive as strings but are
        /// declared as DateTime parameters, and their conversion is left to SqlUtil.GetParameter
        /// and the data provider.
        /// </summary>
        internal string GetAcademicYear(int AcademicYearID , string AcademicYearCode, 
            string FromDate, string ToDate, string FinancialYearFromDate ,string FinancialYearToDate, bool IsCurrent, bool Showall)
        {
            string objReturned = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // IsCurrent and Showall are sent as Bit, so true and false reach the procedure as
                // 1 and 0.
                using (var cmd = SqlUtil.GetSpCommand(conn, "usp_sch_academicyear_select",
                    SqlUtil.GetParameter("@AcademicYearID", SqlDbType.Int, AcademicYearID),
                    SqlUtil.GetParameter("@AcademicYearCode", SqlDbType.VarChar, 5, AcademicYearCode),
                    SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                    SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                    SqlUtil.GetParameter("@FinancialYearFromDate", SqlDbType.DateTime, FinancialYearFromDate),
                    SqlUtil.GetParameter("@FinancialYearToDate", SqlDbType.DateTime, FinancialYearToDate),
                    SqlUtil.GetParameter("@IsCurrent", SqlDbType.Bit, IsCurrent),
                    SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Only the first column of the first row is read. Any further rows or
                        // columns the procedure returns are ignored.
                        object objRowsAffected = cmd.ExecuteScalar();
                        if (objRowsAffected != null)
                        {
                            // Convert.ToString turns DBNull.Value into an empty string, so a NULL
                            // scalar returns "" rather than RecordNotFound.
                            objReturned = Convert.ToString(objRowsAffected);
                        }
                        else
                        {
                            // No row means no match, reported as RecordNotFound instead of the
                            // NullReturned used by the write methods.
                            objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }//else

                    } //try
                    catch (SqlException sqlExc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, sqlExc.Message);
                        // On a database error the caller gets a message string in place of query
                        // text and has to tell the two apart.
                        objReturned = SqlUtil.GetMessageXML(sqlExc.Number);
                    }
                    catch (Exception exc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                        // Unexpected failures during the query are reduced to the generic
                        // UnExpectedError message after logging.
                        objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    } //catch
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }//finally
                }//using
            }//using

            return objReturned;
        }

        /// <summary>
        /// Inserts an academic year. It takes real DateTime values, unlike the strings accepted by
        /// GetAcademicYear, and returns the same three kinds of result as InsertSchool.
        /// </summary>
        internal string InsertAcademicYear(string AcademicYearCode, DateTime FromDate, DateTime ToDate ,DateTime FinancialYearFromDate , 
            DateTime FinancialYearToDate , bool IsCurrent , int CreatedBy)
        {
            string objReturned = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (var cmd = SqlUtil.GetSpCommand(conn, "usp_sch_academicyear_insert",
                    SqlUtil.GetParameter("@AcademicYearCode", SqlDbType.VarChar, 5, AcademicYearCode),
                    SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                    SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                    SqlUtil.GetParameter("@FinancialYearFromDate", SqlDbType.DateTime, FinancialYearFromDate),
                    SqlUtil.GetParameter("@FinancialYearToDate", SqlDbType.DateTime, FinancialYearToDate),
                    SqlUtil.GetParameter("@IsCurrent", SqlDbType.Bit, IsCurrent),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The scalar is null when the procedure returns no row, and DBNull.Value
                        // when it returns a row holding NULL.
                        object objRowsAffected = cmd.ExecuteScalar();
                        if (objRowsAffected != null)
                        {
                            // A scalar of 12 becomes 12L in the success message. DBNull.Value
                            // makes Convert.ToInt32 throw InvalidCastException, which ends as
                            // UnExpectedError.
                            objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful,
                                (long)Convert.ToInt32(objRowsAffected));
                        }
                        else
                        {
                            // No row back means NullReturned, even though the insert itself raised
                            // no error.
                            objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }//else

                    } //try
                    catch (SqlException sqlExc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, sqlExc.Message);
                        // A database error is mapped by its number, as in the other methods.
                        objReturned = SqlUtil.GetMessageXML(sqlExc.Number);
                    }
                    catch (Exception exc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                        objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    } //catch
                    finally
                    {
                        // Closes before the using blocks dispose, whichever path the try took.
                        SqlUtil.CloseConnection(conn);
                    }//finally
                }//using
            }//using

            return objReturned;
        }

        internal string UpdateAcademicYear(int AcademicYearID , string AcademicYearCode, DateTime FromDate, DateTime ToDate ,DateTime FinancialYearFromDate , 
            DateTime FinancialYearToDate , bool IsCurrent , int CreatedBy)
        {
            string objReturned = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (var cmd = SqlUtil.GetSpCommand(conn, "usp_sch_academicyear_update",
                    SqlUtil.GetParameter("@AcademicYearID", SqlDbType.Int, AcademicYearID),
                    SqlUtil.GetParameter("@AcademicYearCode", SqlDbType.VarChar, 5, AcademicYearCode),
                    SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                    SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                    SqlUtil.GetParameter("@FinancialYearFromDate", SqlDbType.DateTime, FinancialYearFromDate),
                    SqlUtil.GetParameter("@FinancialYearToDate", SqlDbType.DateTime, FinancialYearToDate),
                    SqlUtil.GetParameter("@IsCurrent", SqlDbType.Bit, IsCurrent),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The value is never converted here, so a DBNull scalar cannot cause a
                        // conversion error.
                        object objRowsAffected = cmd.ExecuteScalar();
                        if (objRowsAffected != null)
                        {
                            // Any non-null scalar counts as success, and no value is attached to
                            // the message.
                            objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            // No row back gives NullReturned.
                            objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }//else

                    } //try
                    catch (SqlException sqlExc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, sqlExc.Message);
                        // Database errors become a message chosen by error number after logging.
                        objReturned = SqlUtil.GetMessageXML(sqlExc.Number);
                    }
                    catch (Exception exc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                        objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    } //catch
                    finally
                    {
                        // Runs after success or failure, so no open connection is left behind.
                        SqlUtil.CloseConnection(conn);
                    }//finally
                }//using
            }//using

            return objReturned;
        }

        /// <summary>
        /// Deletes an academic year by AcademicYearID, with the scalar used only for its null
        /// check.
        /// </summary>
        internal string DeleteAcademicYear(int AcademicYearID)
        {
            string objReturned = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (var cmd = SqlUtil.GetSpCommand(conn, "usp_sch_academicyear_delete",
                    SqlUtil.GetParameter("@AcademicYearID", SqlDbType.Int, AcademicYearID)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object objRowsAffected = cmd.ExecuteScalar();
                        if (objRowsAffected != null)
                        {
                            // A non-null scalar of any value is reported as a successful delete.
                            objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            // An empty result from the procedure is reported as NullReturned.
                            objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }//else

                    } //try
                    catch (SqlException sqlExc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, sqlExc.Message);
                        // The error number alone selects the message returned for a failed delete.
                        objReturned = SqlUtil.GetMessageXML(sqlExc.Number);
                    }
                    catch (Exception exc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                        objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    } //catch
                    finally
                    {
                        // The connection is closed here on every path through the try.
                        SqlUtil.CloseConnection(conn);
                    }//finally
                }//using
            }//using

            return objReturned;
        }




        internal string GetAcademicYearInfo(int SchoolyearID)
        {
            string objReturned = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (var cmd = SqlUtil.GetSpCommand(conn, "usp_sch_academicyearinfo_select",
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object objRowsAffected = cmd.ExecuteScalar();
                        if (objRowsAffected != null)
                        {
                            // The raw scalar text is returned unwrapped, so the caller reads the
                            // procedure's own output format.
                            objReturned = Convert.ToString(objRowsAffected);
                        }
                        else
                        {
                            // No row gives RecordNotFound rather than NullReturned.
                            objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }//else

                    } //try
                    catch (SqlException sqlExc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, sqlExc.Message);
                        // A database error is logged and mapped by number, so the caller again
                        // receives a message string instead of data.
                        objReturned = SqlUtil.GetMessageXML(sqlExc.Number);
                    }
                    catch (Exception exc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                        objReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    } //catch
                    finally
                    {
                        // Closes the connection whether the lookup succeeded or failed.
                        SqlUtil.CloseConnection(conn);
                    }//finally
                }//using
            }//using

            return objReturned;
        }
    }
}
