/*
 * Runs the stored procedures that read, insert, update and delete term records and subject-type
 * records, and returns one string from each call. Every method takes the same path: it builds a
 * stored-procedure command through SqlUtil with typed parameters, opens its own connection,
 * applies the class-level cmdTimeout and calls ExecuteScalar. Reads return the scalar as text, and
 * writes turn it into a message from SqlUtil.GetMessageXML. Exceptions raised inside the try block
 * are logged through Framework.Log and turned into message strings, keyed either by the SQL error
 * number or by an unexpected-error code. Calls share only ConnectionString and cmdTimeout, so the
 * methods do not depend on being called in any particular order.
 */
namespace School.API.DataAccess
{
    #region usings

    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Reflection;
    using Framework;

    #endregion usings

    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Looks up terms by passing all eight arguments unchanged to usp_sch_term_select, so any
        /// filtering by name, user type or the five search strings happens in the procedure. It
        /// returns the first value as text, a RecordNotFound message when no row comes back, or an
        /// error message.
        /// </summary>
        internal string GetTerm(int TermID, string Termname, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Every path that reaches the return assigns this, so the empty string is never
            // returned. An exception from GetConnection or GetSpCommand is thrown before the try
            // and propagates to the caller instead.
            string strRows = "";
            // The using blocks dispose the command and then the connection on exit, in addition to
            // the explicit close in finally.
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // Termname is sent with length 50, and the user type and search strings with
                // length 500. Since the command calls a stored procedure by parameter name, each
                // name here must match a parameter the procedure declares.
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_term_select",
                                                SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID)
                                                , SqlUtil.GetParameter("@Termname", SqlDbType.VarChar, 50, Termname)
                                                                                                    , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                                                        , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                        , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                        , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                        , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                        , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                             ))
                {
                    // Open, the timeout and the execute run inside the try in this order, so a
                    // failure to open is caught and reported as a message just like a failure of
                    // the procedure itself.
                    try
                    {
                        //Open connection
                        myConnection.Open();
                        // This is set before ExecuteScalar so that the shared cmdTimeout applies
                        // to this call. An expired timeout surfaces as a SqlException and goes to
                        // the first catch.
                        myCommand.CommandTimeout = cmdTimeout;
                        // ExecuteScalar reads only the first column of the first row and discards
                        // the rest. It returns null when the procedure produces no rows, and
                        // DBNull.Value, not null, when that cell is SQL NULL.
                        object objResult = myCommand.ExecuteScalar();
                        // A DBNull cell passes this test, and Convert.ToString turns it into an
                        // empty string, so a NULL value returns "" rather than the RecordNotFound
                        // message.
                        if (objResult != null)
                            strRows = Convert.ToString(objResult);
                        else
                            strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                    catch (SqlException sqlEx)
                    {
                        // The {0:s} item writes the sortable date-time pattern, and the reflected
                        // names make the entry read "[SchoolDalc:GetTerm]" followed by the SQL
                        // error text.
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // The SQL Server error number is handed to GetMessageXML, so the caller
                        // receives a message selected by that number rather than the exception
                        // itself.
                        strRows = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception exc)
                    {
                        // This catch must stay after the SqlException catch, because C# rejects a
                        // specific catch placed after a general one. It takes every other failure,
                        // such as an InvalidOperationException from Open or a conversion
                        // exception.
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name, exc.Message);
                        // All non-SQL failures collapse into one UnExpectedError message, and the
                        // exception detail is kept only in the log line above.
                        strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // This runs on every path, including when Open itself failed, and the
                        // enclosing using then also disposes the connection.
                        SqlUtil.CloseConnection(myConnection);

                    }
                }
            }
            // The caller has to inspect the string to tell data from a message, because success
            // and failure share one return type and nothing thrown inside the try reaches the
            // caller.
            return strRows;
        }


        internal string InsertTerm(string Termname, DateTime FromDate, DateTime ToDate, int CreatedBy, int Sequenceno, string Ds1, string Ds2, string Ds3, string Ds4, string Ds5, string Ds6, string Ds7, string Ds8, string Ds9, string Ds10)
        {
            string strRows = "";

            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // The lengths differ per parameter: @Disc2 and @Disc3 pass -1 where the others
                // pass 20, 100, 200 or 500, and Termname passes 50. Each number goes to
                // SqlUtil.GetParameter as the length for that parameter.
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_term_insert",
                                                                        SqlUtil.GetParameter("@Termname", SqlDbType.VarChar, 50, Termname)
                                                                    , SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate)
                                                                    , SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate)
                                                                    , SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                                                                    , SqlUtil.GetParameter("@Sequenceno", SqlDbType.Int, Sequenceno)
                                                                    , SqlUtil.GetParameter("@Disc1", SqlDbType.VarChar, 500, Ds1)
                                                                    , SqlUtil.GetParameter("@Disc2", SqlDbType.VarChar, -1, Ds2)
                                                                    , SqlUtil.GetParameter("@Disc3", SqlDbType.VarChar, -1, Ds3)
                                                                    , SqlUtil.GetParameter("@Disc4", SqlDbType.VarChar, 20, Ds4)
                                                                    , SqlUtil.GetParameter("@Disc5", SqlDbType.VarChar, 200, Ds5)
                                                                    , SqlUtil.GetParameter("@Disc6", SqlDbType.VarChar, 100, Ds6)
                                                                    , SqlUtil.GetParameter("@Disc7", SqlDbType.VarChar, 100, Ds7)
                                                                    , SqlUtil.GetParameter("@Disc8", SqlDbType.VarChar, 500, Ds8)
                                                                    , SqlUtil.GetParameter("@Disc9", SqlDbType.VarChar, 500, Ds9)
                                                                    , SqlUtil.GetParameter("@Disc10", SqlDbType.VarChar, 500, Ds10)
                                                    ))
                {
                    try
                    {
                        //Open connection
                        myConnection.Open();
                        myCommand.CommandTimeout = cmdTimeout;
                        object objResult = myCommand.ExecuteScalar();
                        // The scalar is converted with Convert.ToInt32, so a returned 12 gives
                        // InsertSuccessful with 12. A DBNull cell makes Convert.ToInt32 throw
                        // InvalidCastException, which the general catch turns into UnExpectedError
                        // after the procedure has already completed.
                        if (objResult != null)
                            strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(objResult));
                        else
                            strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);

                    }
                    catch (SqlException sqlEx)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // As in GetTerm, a constraint or key violation raised by the procedure
                        // arrives as a SqlException and comes back as a message selected by its
                        // error number.
                        strRows = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception exc)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name, exc.Message);
                        strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(myConnection);

                    }
                }
            }
            return strRows;
        }


        internal string UpdateTerm(int TermID, string Termname, DateTime FromDate, DateTime ToDate, int CreatedBy, int Sequenceno, string Ds1, string Ds2, string Ds3, string Ds4, string Ds5, string Ds6, string Ds7, string Ds8, string Ds9, string Ds10)
        {
            string strRows = "";

            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_term_update",
                                                                        SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID)
                                                                    , SqlUtil.GetParameter("@Termname", SqlDbType.VarChar, 50, Termname)
                                                                    , SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate)
                                                                    , SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate)
                                                                    , SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                                                                    , SqlUtil.GetParameter("@Sequenceno", SqlDbType.Int, Sequenceno)
                                                                    , SqlUtil.GetParameter("@Disc1", SqlDbType.VarChar, 500, Ds1)
                                                                    , SqlUtil.GetParameter("@Disc2", SqlDbType.VarChar, -1, Ds2)
                                                                    , SqlUtil.GetParameter("@Disc3", SqlDbType.VarChar, -1, Ds3)
                                                                    , SqlUtil.GetParameter("@Disc4", SqlDbType.VarChar, 20, Ds4)
                                                                    , SqlUtil.GetParameter("@Disc5", SqlDbType.VarChar, 200, Ds5)
                                                                    , SqlUtil.GetParameter("@Disc6", SqlDbType.VarChar, 100, Ds6)
                                                                    , SqlUtil.GetParameter("@Disc7", SqlDbType.VarChar, 100, Ds7)
                                                                    , SqlUtil.GetParameter("@Disc8", SqlDbType.VarChar, 500, Ds8)
                                                                    , SqlUtil.GetParameter("@Disc9", SqlDbType.VarChar, 500, Ds9)
                                                                    , SqlUtil.GetParameter("@Disc10", SqlDbType.VarChar, 500, Ds10)
                                                    ))
                {
                    try
                    {
                        //Open connection
                        myConnection.Open();
                        myCommand.CommandTimeout = cmdTimeout;
                        object objResult = myCommand.ExecuteScalar();
                        // Any non-null scalar counts as success and its value is ignored. Only a
                        // procedure that returns no rows yields NullReturned, so the outcome
                        // depends on the procedure selecting something after the update.
                        if (objResult != null)
                            strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        else
                            strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    catch (SqlException sqlEx)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strRows = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception exc)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name, exc.Message);
                        strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(myConnection);

                    }
                }
            }
            return strRows;
        }

        internal string DeleteTerm(int TermID)
        {
            string strRows = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_term_delete",
                                                                        SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID)
                                                    ))
                {
                    try
                    {
                        //Open connection
                        myConnection.Open();
                        myCommand.CommandTimeout = cmdTimeout;
                        object objResult = myCommand.ExecuteScalar();
                        // A DBNull cell is not null, so it still reports DeleteSuccessful. An
                        // error raised inside the procedure arrives as a SqlException and becomes
                        // a message built from its number.
                        if (objResult != null)
                            strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        else
                            strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    catch (SqlException sqlEx)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strRows = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception exc)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name, exc.Message);
                        strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(myConnection);

                    }
                }
            }
            return strRows;
        }


        /// <summary>
        /// Reads subject types through usp_sch_subjecttype_select, sending the C# short id as
        /// SmallInt. The return rules match GetTerm's: the first value as text, RecordNotFound when
        /// no row comes back, or an error message.
        /// </summary>
        internal string GetSubjectType(short SubjectTypeID)
        {
            string strRows = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_subjecttype_select",
                                                SqlUtil.GetParameter("@SubjectTypeID", SqlDbType.SmallInt, SubjectTypeID)
                             ))
                {
                    try
                    {
                        //Open connection
                        myConnection.Open();
                        myCommand.CommandTimeout = cmdTimeout;
                        object objResult = myCommand.ExecuteScalar();
                        // As in GetTerm, a NULL first cell gives an empty string here rather than
                        // RecordNotFound.
                        if (objResult != null)
                            strRows = Convert.ToString(objResult);
                        else
                            strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                    catch (SqlException sqlEx)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strRows = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception exc)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name, exc.Message);
                        strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(myConnection);

                    }
                }
            }
            return strRows;
        }


        /// <summary>
        /// Inserts a subject type with a name of length 50 and the Createdby id, then reports
        /// InsertSuccessful with the selected value.
        /// </summary>
        internal string InsertSubjectType(string SubjectTypename, int Createdby)
        {
            string strRows = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_subjecttype_insert",
                                                SqlUtil.GetParameter("@SubjectTypename", SqlDbType.VarChar, 50, SubjectTypename)
                                                , SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)
                             ))
                {
                    try
                    {
                        //Open connection
                        myConnection.Open();
                        myCommand.CommandTimeout = cmdTimeout;
                        object objResult = myCommand.ExecuteScalar();
                        // Unlike InsertTerm, this converts with Convert.ToInt16, whose range is
                        // -32768 to 32767. A returned 300 gives InsertSuccessful with 300, but
                        // 40000 makes Convert.ToInt16 throw OverflowException, which the general
                        // catch reports as UnExpectedError after the procedure has completed.
                        if (objResult != null)
                            strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt16(objResult));
                        else
                            strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);

                    }
                    catch (SqlException sqlEx)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strRows = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception exc)
                    {
                        // Unlike the SqlException catch above, this format string has no leading
                        // spaces, so these entries start directly with the timestamp.
                        Framework.Log.WriteError("{0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name, exc.Message);
                        strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(myConnection);

                    }
                }
            }
            return strRows;
        }

        /// <summary>
        /// Sends the SmallInt id, the 50-character name and Createdby. As in UpdateTerm, success is
        /// judged only by the scalar being non-null.
        /// </summary>
        internal string UpdateSubjectType(short SubjectTypeID, string SubjectTypename, int Createdby)
        {
            string strRows = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_subjecttype_update",
                                                SqlUtil.GetParameter("@SubjectTypeID", SqlDbType.SmallInt, SubjectTypeID)
                                                        , SqlUtil.GetParameter("@SubjectTypename", SqlDbType.VarChar, 50, SubjectTypename)
                                                        , SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)
                             ))
                {
                    try
                    {
                        //Open connection
                        myConnection.Open();
                        myCommand.CommandTimeout = cmdTimeout;
                        object objResult = myCommand.ExecuteScalar();
                        // The scalar's value is not read, so anything the procedure selects,
                        // including 0 or DBNull, produces UpdateSuccessful.
                        if (objResult != null)
                            strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        else
                            strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    catch (SqlException sqlEx)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strRows = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception exc)
                    {
                        Framework.Log.WriteError("{0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name, exc.Message);
                        strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(myConnection);

                    }
                }
            }
            return strRows;
        }

        /// <summary>
        /// Deletes one subject type by its SmallInt id. The caller receives DeleteSuccessful,
        /// NullReturned, a message for the SQL error number, or UnExpectedError.
        /// </summary>
        internal string DeleteSubjectType(short SubjectTypeID)
        {
            string strRows = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_subjecttype_delete",
                                                SqlUtil.GetParameter("@SubjectTypeID", SqlDbType.SmallInt, SubjectTypeID)
                             ))
                {
                    try
                    {
                        //Open connection
                        myConnection.Open();
                        myCommand.CommandTimeout = cmdTimeout;
                        object objResult = myCommand.ExecuteScalar();
                        // This branch needs only a non-null scalar, so the reported success rests
                        // entirely on what the procedure selects.
                        if (objResult != null)
                            strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        else
                            strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    catch (SqlException sqlEx)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strRows = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception exc)
                    {
                        Framework.Log.WriteError("{0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name, exc.Message);
                        strRows = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(myConnection);

                    }
                }
            }
            // The value is returned after finally has closed the connection, so no connection
            // opened here stays open once the method returns.
            return strRows;
        }
    }
}
