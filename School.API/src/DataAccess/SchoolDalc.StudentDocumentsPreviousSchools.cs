/*
 * Wraps SQL Server stored procedures for student photos, student documents and student
 * previous-school records. Each method opens its own connection, runs one procedure through
 * ExecuteScalar and closes the connection before returning. Every method returns a message string:
 * lookups pass the procedure's scalar text straight back, while deletes, inserts and updates turn
 * the presence of a scalar into a success or NullReturned message from SqlUtil.GetMessageXML.
 * Insert and update methods also return the scalar as an Int64 through an out parameter, set to -1
 * whenever no value was obtained. Exceptions raised inside the try block are logged and turned
 * into message XML, so they never reach the caller; the only state read between calls is
 * ConnectionString and cmdTimeout, so the methods can run in any order.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using School.API.Framework;
using System.Reflection;

namespace School.API.DataAccess
{
    /// <summary>
    /// DataAccess class for School.
    /// </summary>
    internal partial class SchoolDalc : BaseDalc
    {
        #region Student Photo
        /// <summary>
        /// Deletes one photo row identified by both the photo id and the student id. Any non-null
        /// first cell from the procedure counts as success and its value is never inspected, so the
        /// outcome depends only on whether the procedure returned a row.
        /// </summary>
        internal string DeleteStudentPhoto(Int64 StudentphotoID, Int64 StudentID)
        {
            // Every branch inside the try assigns this, so the empty string never reaches the
            // caller from there; failures inside GetConnection or GetSpCommand happen before the
            // try and propagate to the caller instead of becoming message XML.
            string strMessageXML = "";
            // The using blocks dispose the command and connection even when an exception escapes,
            // alongside the explicit close in finally.
            using (SqlConnection currConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // Parameter types follow the C# types: Int64 maps to BigInt, so both ids keep
                // their full 64-bit range.
                using (SqlCommand currCommand = SqlUtil.GetSpCommand(currConnection, "usp_sch_studentphoto_delete", new SqlParameter[]{
                                                          SqlUtil.GetParameter("@StudentphotoID",System.Data.SqlDbType.BigInt,StudentphotoID),
SqlUtil.GetParameter("@StudentID",System.Data.SqlDbType.BigInt,StudentID)}))
                {
                    try
                    {
                        currConnection.Open();
                        // The timeout must be set before ExecuteScalar to take effect; cmdTimeout
                        // is read on every call, so a change applies to the next call.
                        currCommand.CommandTimeout = cmdTimeout;
                        // ExecuteScalar reads only the first column of the first row and ignores
                        // any further rows or columns. It yields null when the procedure returns
                        // no rows, while a SQL NULL cell comes back as DBNull.Value, which is not
                        // null and so takes the first branch.
                        object objOut = currCommand.ExecuteScalar();
                        if (objOut != null)
                        {
                            strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            // NullReturned means the procedure produced no result row at all.
                            strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        // MethodBase.GetCurrentMethod supplies the class and method names, so the
                        // entry reads like "[SchoolDalc:DeleteStudentPhoto]" after a sortable
                        // "s"-format timestamp. The SqlException clause must stay ahead of the
                        // general Exception clause; reversing them fails to compile because the
                        // general clause would already catch everything.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // The server error number, not the message text, picks the returned
                        // message, so the raw SQL text goes only to the log.
                        strMessageXML = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {

                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any failure that is not a SqlException, such as an invalid cast or
                        // invalid operation, collapses into the single UnExpectedError message.
                        strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on success and failure alike, closing the connection before the
                        // using blocks dispose it.
                        SqlUtil.CloseConnection(currConnection);
                    }
                }
            }
            // Every handled path ends here with message XML, so callers tell the outcomes apart by
            // the message rather than by catching exceptions.
            return strMessageXML;
        }
        #endregion
        #region Student Document
        /// <summary>
        /// Looks up a student's document records. The specific filters, UserType and the five
        /// generic search strings are all passed to usp_sch_studentdocument_select, which decides
        /// how they are applied; this method only forwards them and hands back the result text.
        /// </summary>
        internal string GetStudentDocument(Int64 StudentID, byte DocumentID, string Remark, bool Submitted, bool Showall,
string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strMessageXML = "";
            using (SqlConnection currConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // Remark is declared VarChar with length 200 here but 50 in InsertStudentDocument;
                // byte DocumentID maps to TinyInt, and both cover 0 to 255.
                using (SqlCommand currCommand = SqlUtil.GetSpCommand(currConnection, "usp_sch_studentdocument_select", new SqlParameter[]{
                                          SqlUtil.GetParameter("@StudentID",System.Data.SqlDbType.BigInt,StudentID),
SqlUtil.GetParameter("@DocumentID",System.Data.SqlDbType.TinyInt,DocumentID),
SqlUtil.GetParameter("@Remark",System.Data.SqlDbType.VarChar,200,Remark),
SqlUtil.GetParameter("@Submitted",System.Data.SqlDbType.Bit,Submitted),
SqlUtil.GetParameter("@Showall",System.Data.SqlDbType.Bit,Showall),
SqlUtil.GetParameter("@UserType",System.Data.SqlDbType.VarChar,500,UserType),
SqlUtil.GetParameter("@Search1",System.Data.SqlDbType.VarChar,500,Search1),
SqlUtil.GetParameter("@Search2",System.Data.SqlDbType.VarChar,500,Search2),
SqlUtil.GetParameter("@Search3",System.Data.SqlDbType.VarChar,500,Search3),
SqlUtil.GetParameter("@Search4",System.Data.SqlDbType.VarChar,500,Search4),
SqlUtil.GetParameter("@Search5",System.Data.SqlDbType.VarChar,500,Search5)}))
                {
                    try
                    {
                        currConnection.Open();
                        currCommand.CommandTimeout = cmdTimeout;
                        // Only the first cell is read, so the procedure must return its whole
                        // answer in one column of one row.
                        object objOut = currCommand.ExecuteScalar();
                        if (objOut != null)
                        {
                            // The scalar becomes the response as-is; a DBNull cell converts to an
                            // empty string rather than to RecordNotFound.
                            strMessageXML = Convert.ToString(objOut);
                        }
                        else
                        {
                            // RecordNotFound is reported only when the result set has no rows.
                            strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strMessageXML = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {

                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(currConnection);
                    }
                }
            }
            return strMessageXML;
        }

        /// <summary>
        /// Inserts a document record for a student and returns the procedure's scalar as the new
        /// key through lngStudentdocument, with SaveSuccessful as the message.
        /// </summary>
        internal string InsertStudentDocument(byte DocumentID, Int64 StudentID, bool Submitted, bool Notapplicable, string Remark, Int32 CreatedBy, out Int64 lngStudentdocument)
        {
            string strMessageXML = "";
            using (SqlConnection currConnection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand currCommand = SqlUtil.GetSpCommand(currConnection, "usp_sch_studentdocument_insert", new SqlParameter[]{
                                          SqlUtil.GetParameter("@DocumentID",System.Data.SqlDbType.TinyInt,DocumentID),
SqlUtil.GetParameter("@StudentID",System.Data.SqlDbType.BigInt,StudentID),
SqlUtil.GetParameter("@Submitted",System.Data.SqlDbType.Bit,Submitted),
SqlUtil.GetParameter("@Notapplicable",System.Data.SqlDbType.Bit,Notapplicable),
SqlUtil.GetParameter("@Remark",System.Data.SqlDbType.VarChar,50,Remark),
SqlUtil.GetParameter("@CreatedBy",System.Data.SqlDbType.Int,CreatedBy)}))
                {
                    try
                    {
                        currConnection.Open();
                        currCommand.CommandTimeout = cmdTimeout;
                        // The procedure is expected to select the new key as its first cell; that
                        // value drives both the out parameter and the success message.
                        object objOut = currCommand.ExecuteScalar();
                        if (objOut != null)
                        {
                            // Convert.ToInt64 accepts any numeric scalar, for example an int or
                            // decimal identity value of 42 becomes 42L; a DBNull cell throws
                            // InvalidCastException, which the general catch turns into
                            // UnExpectedError with the id set to -1.
                            lngStudentdocument = Convert.ToInt64(objOut);
                            strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.SaveSuccessful);
                        }
                        else
                        {
                            // -1 marks that no key came back. C# requires an out parameter to be
                            // assigned on every path that returns normally, which is why each
                            // catch below also sets it.
                            lngStudentdocument = -1;
                            strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        // Assigned here as well, because returning after this catch without
                        // setting the out parameter would not compile.
                        lngStudentdocument = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strMessageXML = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        // Same -1 sentinel for non-SQL failures, so callers can test the id alone
                        // to see whether a row was saved.
                        lngStudentdocument = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(currConnection);
                    }
                }
            }
            return strMessageXML;
        }

        /// <summary>
        /// Deletes by the pair of document id and student id rather than by a single record key;
        /// success follows the same any-non-null-scalar rule as DeleteStudentPhoto.
        /// </summary>
        internal string DeleteStudentDocument(byte DocumentID, Int64 StudentID)
        {
            string strMessageXML = "";
            using (SqlConnection currConnection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand currCommand = SqlUtil.GetSpCommand(currConnection, "usp_sch_studentdocument_delete", new SqlParameter[]{
                                          SqlUtil.GetParameter("@DocumentID",System.Data.SqlDbType.TinyInt,DocumentID),
SqlUtil.GetParameter("@StudentID",System.Data.SqlDbType.BigInt,StudentID)}))
                {
                    try
                    {
                        currConnection.Open();
                        currCommand.CommandTimeout = cmdTimeout;
                        // The scalar's value is ignored; only whether a row came back matters.
                        object objOut = currCommand.ExecuteScalar();
                        if (objOut != null)
                        {
                            strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strMessageXML = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {

                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(currConnection);
                    }
                }
            }
            return strMessageXML;
        }
        #endregion
        #region Student Previous School
        /// <summary>
        /// Looks up a student's previous-school records with the same pass-through handling as
        /// GetStudentDocument. Previousschoolname, TCNo and Concession have the same declared
        /// lengths as in the insert and update methods (100, 50 and 200).
        /// </summary>
        internal string GetStudentPreviousSchool(Int64 StudentID, string Previousschoolname, string TCNo, string Concession,
string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strMessageXML = "";
            using (SqlConnection currConnection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand currCommand = SqlUtil.GetSpCommand(currConnection, "usp_sch_studentpreviousschool_select", new SqlParameter[]{
                                          SqlUtil.GetParameter("@StudentID",System.Data.SqlDbType.BigInt,StudentID),
SqlUtil.GetParameter("@Previousschoolname",System.Data.SqlDbType.VarChar,100,Previousschoolname),
SqlUtil.GetParameter("@TCNo",System.Data.SqlDbType.VarChar,50,TCNo),
SqlUtil.GetParameter("@Concession",System.Data.SqlDbType.VarChar,200,Concession),
SqlUtil.GetParameter("@UserType",System.Data.SqlDbType.VarChar,500,UserType),
SqlUtil.GetParameter("@Search1",System.Data.SqlDbType.VarChar,500,Search1),
SqlUtil.GetParameter("@Search2",System.Data.SqlDbType.VarChar,500,Search2),
SqlUtil.GetParameter("@Search3",System.Data.SqlDbType.VarChar,500,Search3),
SqlUtil.GetParameter("@Search4",System.Data.SqlDbType.VarChar,500,Search4),
SqlUtil.GetParameter("@Search5",System.Data.SqlDbType.VarChar,500,Search5)}))
                {
                    try
                    {
                        currConnection.Open();
                        currCommand.CommandTimeout = cmdTimeout;
                        object objOut = currCommand.ExecuteScalar();
                        if (objOut != null)
                        {
                            // Returned verbatim; callers receive either this procedure text or a
                            // SqlUtil message, with nothing in the string marking which.
                            strMessageXML = Convert.ToString(objOut);
                        }
                        else
                        {
                            strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strMessageXML = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {

                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(currConnection);
                    }
                }
            }
            return strMessageXML;
        }

        /// <summary>
        /// Inserts a previous-school record. StudentpreviousschoolID is only sent as an input; the
        /// key handed back comes from the scalar, not from that argument. Both dates are
        /// non-nullable DateTime values sent as SQL DateTime, so a value below that type's lower
        /// limit, such as DateTime.MinValue, fails with an overflow that is not a SqlException and
        /// ends in UnExpectedError.
        /// </summary>
        internal string InsertStudentPreviousSchool(Int32 StudentpreviousschoolID, Int64 StudentID, string SchoolID, string Previousschoolname, Int32 BoardID, Int32 ClassID, DateTime Joiningdate, DateTime Leavingdate, string TCNo, string Concession,
Int32 CreatedBy, out Int64 lngStudentpreviousSchool)
        {
            string strMessageXML = "";
            using (SqlConnection currConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // SchoolID is sent as VarChar with no explicit length, unlike the other string
                // parameters.
                using (SqlCommand currCommand = SqlUtil.GetSpCommand(currConnection, "usp_sch_studentpreviousschool_insert", new SqlParameter[]{
                                          SqlUtil.GetParameter("@StudentpreviousschoolID",System.Data.SqlDbType.Int,StudentpreviousschoolID),
SqlUtil.GetParameter("@StudentID",System.Data.SqlDbType.BigInt,StudentID),
SqlUtil.GetParameter("@SchoolID",System.Data.SqlDbType.VarChar,SchoolID),
SqlUtil.GetParameter("@Previousschoolname",System.Data.SqlDbType.VarChar,100,Previousschoolname),
SqlUtil.GetParameter("@BoardID",System.Data.SqlDbType.Int,BoardID),
SqlUtil.GetParameter("@ClassID",System.Data.SqlDbType.Int,ClassID),
SqlUtil.GetParameter("@Joiningdate",System.Data.SqlDbType.DateTime,Joiningdate),
SqlUtil.GetParameter("@Leavingdate",System.Data.SqlDbType.DateTime,Leavingdate),
SqlUtil.GetParameter("@TCNo",System.Data.SqlDbType.VarChar,50,TCNo),
SqlUtil.GetParameter("@Concession",System.Data.SqlDbType.VarChar,200,Concession),
SqlUtil.GetParameter("@CreatedBy",System.Data.SqlDbType.Int,CreatedBy)}))
                {
                    try
                    {
                        currConnection.Open();
                        currCommand.CommandTimeout = cmdTimeout;
                        // The insert procedure must select the stored record's key as its first
                        // cell for the out value to be meaningful.
                        object objOut = currCommand.ExecuteScalar();
                        if (objOut != null)
                        {
                            // Holds the scalar key, for example 7 when the procedure selects 7,
                            // and is paired with SaveSuccessful.
                            lngStudentpreviousSchool = Convert.ToInt64(objOut);
                            strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.SaveSuccessful);
                        }
                        else
                        {
                            // No row back yields NullReturned and -1, the same as the error paths,
                            // so -1 alone does not show which of them happened.
                            lngStudentpreviousSchool = -1;
                            strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        lngStudentpreviousSchool = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strMessageXML = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        lngStudentpreviousSchool = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(currConnection);
                    }
                }
            }
            return strMessageXML;
        }

        /// <summary>
        /// Updates a previous-school record identified by StudentpreviousschoolID alone; no
        /// StudentID is sent, and CreatedBy is passed on update as well. On success the scalar is
        /// returned as an id together with UpdateSuccessful.
        /// </summary>
        internal string UpdateStudentPreviousSchool(Int32 StudentpreviousschoolID, string SchoolID, string Previousschoolname, Int32 BoardID, Int32 ClassID, DateTime Joiningdate, DateTime Leavingdate, string TCNo, string Concession,
Int32 CreatedBy, out Int64 lngStudentpreviousSchool)
        {
            string strMessageXML = "";
            using (SqlConnection currConnection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand currCommand = SqlUtil.GetSpCommand(currConnection, "usp_sch_studentpreviousschool_update", new SqlParameter[]{
                                          SqlUtil.GetParameter("@StudentpreviousschoolID",System.Data.SqlDbType.Int,StudentpreviousschoolID),
SqlUtil.GetParameter("@SchoolID",System.Data.SqlDbType.VarChar,SchoolID),
SqlUtil.GetParameter("@Previousschoolname",System.Data.SqlDbType.VarChar,100,Previousschoolname),
SqlUtil.GetParameter("@BoardID",System.Data.SqlDbType.Int,BoardID),
SqlUtil.GetParameter("@ClassID",System.Data.SqlDbType.Int,ClassID),
SqlUtil.GetParameter("@Joiningdate",System.Data.SqlDbType.DateTime,Joiningdate),
SqlUtil.GetParameter("@Leavingdate",System.Data.SqlDbType.DateTime,Leavingdate),
SqlUtil.GetParameter("@TCNo",System.Data.SqlDbType.VarChar,50,TCNo),
SqlUtil.GetParameter("@Concession",System.Data.SqlDbType.VarChar,200,Concession),
SqlUtil.GetParameter("@CreatedBy",System.Data.SqlDbType.Int,CreatedBy)}))
                {
                    try
                    {
                        currConnection.Open();
                        currCommand.CommandTimeout = cmdTimeout;
                        // As with the insert, the first cell of the first row is the only value
                        // read.
                        object objOut = currCommand.ExecuteScalar();
                        if (objOut != null)
                        {
                            // A DBNull cell would throw here and be reported as UnExpectedError
                            // with -1, not as NullReturned.
                            lngStudentpreviousSchool = Convert.ToInt64(objOut);
                            strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            lngStudentpreviousSchool = -1;
                            strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        // Set in each catch, because the out parameter must be assigned before the
                        // method returns.
                        lngStudentpreviousSchool = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strMessageXML = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        lngStudentpreviousSchool = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(currConnection);
                    }
                }
            }
            return strMessageXML;
        }


        /// <summary>
        /// Deletes a previous-school record keyed by the record id and the student id together.
        /// </summary>
        internal string DeleteStudentPreviousSchool(Int32 StudentpreviousschoolID, Int64 StudentID)
        {
            string strMessageXML = "";
            using (SqlConnection currConnection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand currCommand = SqlUtil.GetSpCommand(currConnection, "usp_sch_studentpreviousschool_delete", new SqlParameter[]{
                                          SqlUtil.GetParameter("@StudentpreviousschoolID",System.Data.SqlDbType.Int,StudentpreviousschoolID),
SqlUtil.GetParameter("@StudentID",System.Data.SqlDbType.BigInt,StudentID)}))
                {
                    try
                    {
                        currConnection.Open();
                        currCommand.CommandTimeout = cmdTimeout;
                        object objOut = currCommand.ExecuteScalar();
                        // Any returned row counts as DeleteSuccessful whatever its value; only an
                        // empty result set gives NullReturned.
                        if (objOut != null)
                        {
                            strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // As in the other methods, the SQL error number picks the message.
                        strMessageXML = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {

                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(currConnection);
                    }
                }
            }
            // Message XML is returned on every handled path, with no out value because a delete
            // yields no new key.
            return strMessageXML;
        }
        #endregion
    }
}
