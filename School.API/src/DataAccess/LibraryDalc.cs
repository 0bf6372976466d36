/*
 * Wraps library stored procedures as methods that each return a string, either the procedure's
 * single scalar result or a message built by SqlUtil.GetMessageXML. Each method follows the same
 * path: open a new connection, build a stored-procedure command with typed parameters, run it with
 * ExecuteScalar, and turn a null result or any exception into a message instead of throwing. The
 * only state the methods share is the connection string and the command timeout, read on every
 * call. The insert, update and delete methods also report a numeric id through an out parameter,
 * which is -1 whenever no usable result came back.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;
using System.Data;


namespace School.API.DataAccess
{
    partial class LibraryDalc : BaseDalc
    {
        #region Keytables-select

        /// <summary>
        /// Looks up title statuses through usp_sch_lib_titlestatus_select. Both arguments are
        /// passed to the procedure unchanged; the byte maps to TinyInt, so ids stay within 0 to
        /// 255.
        /// </summary>
        internal string GetTitlestatus(byte TitlestatusID, string Titlestatus)
        {
            // Starts empty and is always replaced on every path through the try below, so callers
            // never get this initial value back.
            string strReturn = "";

            // The connection and command are created outside the try, so an exception while
            // building them reaches the caller rather than becoming a message. Both using blocks
            // dispose their objects when the method leaves.
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objComm = SqlUtil.GetSpCommand(objConn,
                      "usp_sch_lib_titlestatus_select",
                       SqlUtil.GetParameter("@TitlestatusID", SqlDbType.TinyInt, TitlestatusID),
                       SqlUtil.GetParameter("@Titlestatus", SqlDbType.VarChar, 50, Titlestatus)
                       ))
            {
                try
                {
                    objConn.Open();
                    // The timeout is set after Open but before ExecuteScalar, which is the only
                    // call it needs to govern.
                    objComm.CommandTimeout = cmdTimeout;
                    // ExecuteScalar returns the first column of the first row and drops the rest,
                    // so the procedure must put its whole answer in that one value.
                    object objResult = objComm.ExecuteScalar();
                    // ExecuteScalar gives null only when the procedure returns no rows. A database
                    // NULL arrives as DBNull.Value, which passes this test, and Convert.ToString
                    // turns it into an empty string.
                    if (objResult != null)
                    {
                        strReturn = Convert.ToString(objResult);
                    }
                    else
                    {
                        // An empty result becomes a RecordNotFound message, so callers tell
                        // "nothing found" apart from data by the content of the string.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException err)
                {
                    // {0:s} writes the time in sortable form, such as 2000-01-31T14:05:09, and the
                    // reflection calls add the class and method names so the log line can be
                    // traced back without a stack trace.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    // The SQL Server error number is handed to GetMessageXML, so the caller gets a
                    // message chosen per error rather than the raw exception text.
                    strReturn = SqlUtil.GetMessageXML(err.Number);
                }
                catch (Exception err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Runs after both success and failure, before the using blocks dispose the
                    // connection.
                    SqlUtil.CloseConnection(objConn);
                }
            }
            // The single exit point, so every outcome above, whether data, not found or error,
            // returns as a string.
            return strReturn;
        }

        /// <summary>
        /// Same pattern as GetTitlestatus, but calls usp_sch_lib_auto_titletype_select with a
        /// TinyInt type id and a title type name of up to 50 characters.
        /// </summary>
        internal string GetTitletype(byte TitletypeID, string Titletype)
        {
            string strReturn = "";

            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objComm = SqlUtil.GetSpCommand(objConn,
                      "usp_sch_lib_auto_titletype_select",
                       SqlUtil.GetParameter("@TitletypeID", SqlDbType.TinyInt, TitletypeID),
                       SqlUtil.GetParameter("@Titletype", SqlDbType.VarChar, 50, Titletype)
                       ))
            {
                try
                {
                    objConn.Open();
                    objComm.CommandTimeout = cmdTimeout;
                    object objResult = objComm.ExecuteScalar();
                    if (objResult != null)
                    {
                        // Whatever the procedure returns as its first column is passed on as text
                        // without any parsing here.
                        strReturn = Convert.ToString(objResult);
                    }
                    else
                    {
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(err.Number);
                }
                catch (Exception err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objConn);
                }
            }
            return strReturn;
        }

        /// <summary>
        /// Subject lookup; unlike the title-status and title-type lookups, the id is a full Int and
        /// the name parameter is declared with length 100.
        /// </summary>
        internal string GetSubject(int SubjectID, string Subject)
        {
            string strReturn = "";

            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objComm = SqlUtil.GetSpCommand(objConn,
                      "usp_sch_lib_subject_select",
                       SqlUtil.GetParameter("@SubjectID", SqlDbType.Int, SubjectID),
                       SqlUtil.GetParameter("@Subject", SqlDbType.VarChar, 100, Subject)
                       ))
            {
                try
                {
                    objConn.Open();
                    objComm.CommandTimeout = cmdTimeout;
                    object objResult = objComm.ExecuteScalar();
                    if (objResult != null)
                    {
                        strReturn = Convert.ToString(objResult);
                    }
                    else
                    {
                        // With no rows returned, the caller receives the RecordNotFound message
                        // instead of an empty string.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(err.Number);
                }
                catch (Exception err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objConn);
                }
            }
            return strReturn;
        }

        /// <summary>
        /// Author lookup with three filters; Gender is declared as VarChar of length 1, so it
        /// carries a single character.
        /// </summary>
        internal string GetAuthor(int AuthorID, string Author, string Gender)
        {
            string strReturn = "";

            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objComm = SqlUtil.GetSpCommand(objConn,
                      "usp_sch_lib_author_select",
                       SqlUtil.GetParameter("@AuthorID", SqlDbType.Int, AuthorID),
                       SqlUtil.GetParameter("@Author", SqlDbType.VarChar, 100, Author),
                       SqlUtil.GetParameter("@Gender", SqlDbType.VarChar, 1, Gender)
                       ))
            {
                try
                {
                    objConn.Open();
                    objComm.CommandTimeout = cmdTimeout;
                    object objResult = objComm.ExecuteScalar();
                    if (objResult != null)
                    {
                        strReturn = Convert.ToString(objResult);
                    }
                    else
                    {
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(err.Number);
                }
                catch (Exception err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objConn);
                }
            }
            return strReturn;
        }

        /// <summary>
        /// Creates an author and returns the new id through AuthorID. C# requires that out
        /// parameter to be set on every path that returns, which is why each branch and catch below
        /// assigns it.
        /// </summary>
        internal string InsertAuthor(string Author, string Gender, int Createdby, out int AuthorID)
        {
            string strReturn = "";

            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objComm = SqlUtil.GetSpCommand(objConn,
                      "usp_sch_lib_author_insert",
                       SqlUtil.GetParameter("@Author", SqlDbType.VarChar, 100, Author),
                       SqlUtil.GetParameter("@Gender", SqlDbType.VarChar, 1, Gender),
                       SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)
                       ))
            {
                try
                {
                    objConn.Open();
                    objComm.CommandTimeout = cmdTimeout;
                    // The insert procedure is expected to return the new id as its scalar result;
                    // that value is both the out parameter and part of the success message.
                    object objResult = objComm.ExecuteScalar();
                    if (objResult != null)
                    {
                        // Convert.ToInt32 accepts numeric types such as decimal, so an id returned
                        // as 42.0 becomes 42. A DBNull result throws InvalidCastException and ends
                        // in the general catch, giving -1.
                        AuthorID = Convert.ToInt32(objResult);
                        // The new id is passed into the success message, so callers can read it
                        // from either the string or the out value.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, AuthorID);
                    }
                    else
                    {
                        // -1 marks "no id" for callers, because a real author id from the
                        // procedure is read only when a value came back.
                        AuthorID = -1;
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException err)
                {
                    // Set before logging so the out parameter has a value when the method returns
                    // with the error message.
                    AuthorID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(err.Number);
                }
                catch (Exception err)
                {
                    AuthorID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objConn);
                }
            }
            return strReturn;
        }

        /// <summary>
        /// Updates an author. ResultID holds whatever scalar the update procedure returns,
        /// converted to int, or -1 when nothing came back or an error occurred.
        /// </summary>
        internal string UpdateAuthor(int AuthorID, string Author, string Gender, int Createdby, out int ResultID)
        {
            string strReturn = "";

            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objComm = SqlUtil.GetSpCommand(objConn,
                      "usp_sch_lib_author_update",
                       SqlUtil.GetParameter("@AuthorID", SqlDbType.Int, AuthorID),
                       SqlUtil.GetParameter("@Author", SqlDbType.VarChar, 100, Author),
                       SqlUtil.GetParameter("@Gender", SqlDbType.VarChar, 1, Gender),
                       SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)
                       ))
            {
                try
                {
                    objConn.Open();
                    objComm.CommandTimeout = cmdTimeout;
                    object objResult = objComm.ExecuteScalar();
                    if (objResult != null)
                    {
                        // The procedure's scalar goes only into ResultID; the method does not
                        // check whether it equals the id that was passed in.
                        ResultID = Convert.ToInt32(objResult);
                        // The success message carries the AuthorID argument, not ResultID. For
                        // example, updating author 7 while the procedure returns 1 gives ResultID
                        // 1 and a message built with 7.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, AuthorID);
                    }
                    else
                    {
                        ResultID = -1;
                        // NullReturned rather than RecordNotFound is used here, so callers of the
                        // write methods test for a different message than callers of the lookups.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException err)
                {
                    ResultID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(err.Number);
                }
                catch (Exception err)
                {
                    ResultID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objConn);
                }
            }
            return strReturn;
        }

        /// <summary>
        /// Deletes one author by id; as with the update, ResultID is the procedure's scalar
        /// converted to int, or -1 on a null result or an error.
        /// </summary>
        internal string DeleteAuthor(int AuthorID, out int ResultID)
        {
            string strReturn = "";

            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objComm = SqlUtil.GetSpCommand(objConn,
                      "usp_sch_lib_author_delete",
                       SqlUtil.GetParameter("@AuthorID", SqlDbType.Int, AuthorID)
                       ))
            {
                try
                {
                    objConn.Open();
                    objComm.CommandTimeout = cmdTimeout;
                    object objResult = objComm.ExecuteScalar();
                    if (objResult != null)
                    {
                        ResultID = Convert.ToInt32(objResult);
                        // The delete success message carries no id, unlike the insert and update
                        // messages.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                    }
                    else
                    {
                        ResultID = -1;
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException err)
                {
                    ResultID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(err.Number);
                }
                catch (Exception err)
                {
                    ResultID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objConn);
                }
            }
            return strReturn;
        }

        /// <summary>
        /// Title search built from twelve parameters, each with a fixed SQL type and length, such
        /// as a Titlenumber of 30, an Abbreviation of 20 and ISBN of 50. The two booleans map to
        /// Bit, and all matching or filtering is left to usp_sch_lib_title_select.
        /// </summary>
        internal string GetTitle(int TitleID, string Title, string Titlenumber, string ISBN,
                                         byte TitletypeID, int SubjecttypeID, string Publisher, string Language, string Keywords,
                                         bool Isperiodical, bool Showallperiodical, string Abbreviation)
        {
            string strReturn = "";

            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objComm = SqlUtil.GetSpCommand(objConn,
                      "usp_sch_lib_title_select",
                       SqlUtil.GetParameter("@TitleID", SqlDbType.Int, TitleID),
                       SqlUtil.GetParameter("@Title", SqlDbType.VarChar, 100, Title),
                       SqlUtil.GetParameter("@Titlenumber", SqlDbType.VarChar, 30, Titlenumber),
                       SqlUtil.GetParameter("@ISBN", SqlDbType.VarChar, 50, ISBN),
                       SqlUtil.GetParameter("@TitletypeID", SqlDbType.TinyInt, TitletypeID),
                       SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.Int, SubjecttypeID),
                       SqlUtil.GetParameter("@Publisher", SqlDbType.VarChar, 100, Publisher),
                       SqlUtil.GetParameter("@Language", SqlDbType.VarChar, 50, Language),
                       SqlUtil.GetParameter("@Keywords", SqlDbType.VarChar, 100, Keywords),
                       SqlUtil.GetParameter("@Isperiodical", SqlDbType.Bit, Isperiodical),
                       SqlUtil.GetParameter("@Showallperiodical", SqlDbType.Bit, Showallperiodical),
                       SqlUtil.GetParameter("@Abbreviation", SqlDbType.VarChar, 20, Abbreviation)
                       ))
            {
                try
                {
                    objConn.Open();
                    objComm.CommandTimeout = cmdTimeout;
                    // Only the first column of the first row comes back, so a search that matches
                    // many titles must still return its whole result in that one value.
                    object objResult = objComm.ExecuteScalar();
                    if (objResult != null)
                    {
                        strReturn = Convert.ToString(objResult);
                    }
                    else
                    {
                        // A search that returns no rows ends here with RecordNotFound, the same as
                        // a lookup of a single unknown id.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(err.Number);
                }
                catch (Exception err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objConn);
                }
            }
            return strReturn;
        }

        /// <summary>
        /// Calls usp_sch_lib_title_last, which takes no parameters, so the result depends only on
        /// what the database holds at the time of the call.
        /// </summary>
        internal string GetLastTitle()
        {
            string strReturn = "";

            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objComm = SqlUtil.GetSpCommand(objConn,
                      "usp_sch_lib_title_last"
                       ))
            {
                try
                {
                    objConn.Open();
                    objComm.CommandTimeout = cmdTimeout;
                    // The same null test as the lookups: no rows gives RecordNotFound, while any
                    // returned value, including DBNull, becomes a string.
                    object objResult = objComm.ExecuteScalar();
                    if (objResult != null)
                    {
                        strReturn = Convert.ToString(objResult);
                    }
                    else
                    {
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(err.Number);
                }
                catch (Exception err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, err.Message);
                    strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closes the connection even when the error handlers above ran, before the
                    // string is returned.
                    SqlUtil.CloseConnection(objConn);
                }
            }
            return strReturn;
        }
        #endregion
    }
}
