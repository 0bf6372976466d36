/*
 * Runs stored procedures for student effort grading, subject group levels, subject insert and
 * update, and student mentor lookup, returning each result as a string. Every method follows the
 * same path: it gets a connection from the class's ConnectionString, builds a stored-procedure
 * command through SqlUtil, opens the connection, applies the shared cmdTimeout and calls
 * ExecuteScalar. Failures are logged and turned into message strings instead of being rethrown, so
 * callers receive data and error text through the same return value. Clean-up runs in a fixed
 * order: the connection is closed, then the command is disposed, then the connection is disposed.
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


        /// <summary>
        /// Passes all sixteen arguments unchanged to usp_sch_studenteffortgrading_select and
        /// returns the first cell of its first row as text. On no row or a failure it returns a
        /// SqlUtil message string instead, so callers must tell data and message apart by the
        /// content.
        /// </summary>
        internal string GetStudenteffortgrading(long BCDSTID, long AdmissionID, long StudentID, int SchoolyearID, int AdmissionschoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int TermID, int DivisionsubjectID, string UserTypeID, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Every branch below that completes assigns this value, so the empty initial value is
            // not what a normal call returns.
            string returnValue = "";
            // The connection is created before the outer try, so the outer finally can always
            // dispose it, including when building the command throws.
            SqlConnection objConn = SqlUtil.GetConnection(ConnectionString);
            try
            {
                // Parameter types are chosen here rather than inferred from the C# values, so each
                // argument reaches the procedure as the declared SqlDbType and length, for example
                // Search1 to Search5 as varchar(500).
                SqlCommand objCmd = SqlUtil.GetSpCommand(objConn, "usp_sch_studenteffortgrading_select", SqlUtil.GetParameter("@BCDSTID", SqlDbType.BigInt, BCDSTID), SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID), SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), SqlUtil.GetParameter("@AdmissionschoolyearID", SqlDbType.Int, AdmissionschoolyearID), SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID), SqlUtil.GetParameter("@BoardclassID", SqlDbType.BigInt, BoardclassID), SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID), SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID), SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.Int, DivisionsubjectID), SqlUtil.GetParameter("@UserTypeID", SqlDbType.VarChar, 10, UserTypeID), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5));
                try
                {
                    try
                    {
                        // Opening inside this try means a failed connect also ends in the catch
                        // blocks and becomes a message string rather than an exception.
                        objConn.Open();
                        // cmdTimeout is applied after Open and before execution, and it is shared
                        // by every method in the class.
                        objCmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar reads only the first column of the first row and ignores
                        // the rest. It yields null when the procedure returns no rows and
                        // DBNull.Value when that cell is NULL.
                        object objValue = objCmd.ExecuteScalar();
                        if (objValue != null)
                        {
                            // Convert.ToString turns a DBNull cell into an empty string, so a NULL
                            // first cell returns "" rather than the NullReturned message.
                            returnValue = Convert.ToString(objValue);
                        }
                        else
                        {
                            // Reached only when the procedure produced no result row at all.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        // {0:s} writes the local time in sortable form, and the bracket pair gives
                        // the declaring type and method, here
                        // [SchoolDalc:GetStudenteffortgrading].
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // Both the SQL error number and its message text go into the returned
                        // string, unlike the insert, update and mentor methods, which pass only
                        // the number.
                        returnValue = SqlUtil.GetMessageXML(sqlEx.Number, sqlEx.Message, 0, 0, "", "");
                    }
                    catch (Exception ex)
                    {
                        // Catches anything that is not a SqlException, such as an invalid
                        // operation raised while opening or executing, and hides its detail behind
                        // the generic UnExpectedError message.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on success and on failure, so the connection is released before the
                        // command and connection objects are disposed below.
                        SqlUtil.CloseConnection(objConn);
                    }
                }
                finally
                {
                    // The command is disposed in its own finally so this happens even if
                    // CloseConnection throws.
                    if (objCmd != null)
                        objCmd.Dispose();
                }
            }
            finally
            {
                // Runs last, after closing and command disposal, whichever path was taken.
                if (objConn != null)
                    objConn.Dispose();
            }
            return returnValue;
        }
        /// <summary>
        /// Sends a single Type value, limited to varchar(50), to usp_sch_SubjectGroup_level_select
        /// and returns the first result cell as text. It uses the same NullReturned and error
        /// message conventions as GetStudenteffortgrading.
        /// </summary>
        internal string GetSubjectGrouplevel(string Type)
        {
            string returnValue = "";
            SqlConnection objConn = SqlUtil.GetConnection(ConnectionString);
            try
            {
                // Type is the only parameter, so every filtering choice for the group level lives
                // in the procedure.
                SqlCommand objCmd = SqlUtil.GetSpCommand(objConn, "usp_sch_SubjectGroup_level_select", SqlUtil.GetParameter("@Type", SqlDbType.VarChar, 50, Type));
                try
                {
                    try
                    {
                        objConn.Open();
                        objCmd.CommandTimeout = cmdTimeout;
                        object objValue = objCmd.ExecuteScalar();
                        // A missing row gives the NullReturned message, while a NULL cell gives ""
                        // through Convert.ToString.
                        if (objValue != null)
                        {
                            returnValue = Convert.ToString(objValue);
                        }
                        else
                        {
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // Passes the error number and message text, matching
                        // GetStudenteffortgrading.
                        returnValue = SqlUtil.GetMessageXML(sqlEx.Number, sqlEx.Message, 0, 0, "", "");
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
                finally
                {
                    if (objCmd != null)
                        objCmd.Dispose();
                }
            }
            finally
            {
                if (objConn != null)
                    objConn.Dispose();
            }
            return returnValue;
        }
        /// <summary>
        /// Creates a subject through usp_sch_subject_insert and returns whatever first cell the
        /// procedure selects. It returns "-1" when the procedure selects no row, and a SqlUtil
        /// message string when a call fails, so callers receive three kinds of result as one
        /// string.
        /// </summary>
        internal string InsertSubjectCritera(string Subjectname, short ParentSubjectID, short SubjectTypeID, string BoardID, string ClassID, string BoardclassdivisionID, bool Allowaccesment, int CreatedBy, string Tag1, string Tag2, string Tag3, string Tag4, int Tag5, string Ds1, string Ds2, string Ds3, string Ds4, string Ds5, string Ds6, string Ds7, string Ds8, string Ds9, string Ds10)
        {
            string returnValue = "";
            // Initial value supplied for the @newID output parameter declared in the command
            // below.
            Int16 objnewID = 0;
            SqlConnection objConn = SqlUtil.GetConnection(ConnectionString);
            try
            {
                // A size of -1, used for Subjectname and Ds2, is the ADO.NET convention for
                // varchar(max), while BoardID, ClassID and BoardclassdivisionID are limited to
                // varchar(500) and Tag1 to Tag4 to varchar(200).
                SqlCommand objCmd = SqlUtil.GetSpCommand(objConn, "usp_sch_subject_insert", SqlUtil.GetParameter("@Subjectname", SqlDbType.VarChar, -1, Subjectname), SqlUtil.GetParameter("@ParentSubjectID", SqlDbType.SmallInt, ParentSubjectID), SqlUtil.GetParameter("@SubjectTypeID", SqlDbType.SmallInt, SubjectTypeID), SqlUtil.GetParameter("@BoardID", SqlDbType.VarChar, 500, BoardID), SqlUtil.GetParameter("@ClassID", SqlDbType.VarChar, 500, ClassID), SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.VarChar, 500, BoardclassdivisionID), SqlUtil.GetParameter("@Allowaccesment", SqlDbType.Bit, Allowaccesment), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy), SqlUtil.GetParameter("@newID", SqlDbType.SmallInt, ParameterDirection.Output, objnewID), SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 200, Tag1), SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 200, Tag2), SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 200, Tag3), SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 200, Tag4), SqlUtil.GetParameter("@Tag5", SqlDbType.SmallInt, Tag5), SqlUtil.GetParameter("@Ds1", SqlDbType.VarChar, 500, Ds1), SqlUtil.GetParameter("@Ds2", SqlDbType.VarChar, -1, Ds2), SqlUtil.GetParameter("@Ds3", SqlDbType.VarChar, 500, Ds3), SqlUtil.GetParameter("@Ds4", SqlDbType.VarChar, 500, Ds4), SqlUtil.GetParameter("@Ds5", SqlDbType.VarChar, 500, Ds5), SqlUtil.GetParameter("@Ds6", SqlDbType.VarChar, 500, Ds6), SqlUtil.GetParameter("@Ds7", SqlDbType.VarChar, 500, Ds7), SqlUtil.GetParameter("@Ds8", SqlDbType.VarChar, 500, Ds8), SqlUtil.GetParameter("@Ds9", SqlDbType.VarChar, 500, Ds9), SqlUtil.GetParameter("@Ds10", SqlDbType.VarChar, 500, Ds10));
                try
                {
                    try
                    {
                        objConn.Open();
                        objCmd.CommandTimeout = cmdTimeout;
                        object objValue = objCmd.ExecuteScalar();
                        // The success test depends only on ExecuteScalar returning some row, not
                        // on the value in it.
                        if (objValue != null)
                        {
                            // Plain ToString gives "" for a DBNull cell, the same outcome
                            // Convert.ToString gives in the select methods.
                            returnValue = objValue.ToString();
                        }
                        else
                        {
                            // "-1" is returned as a plain number string rather than a SqlUtil
                            // message, so callers checking for failure must test for this value as
                            // well as for message strings.
                            returnValue = "-1";
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // Only the SQL error number is passed, so the returned message carries no
                        // SqlException text, which is written only to the log above.
                        returnValue = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
                finally
                {
                    if (objCmd != null)
                        objCmd.Dispose();
                }
            }
            finally
            {
                if (objConn != null)
                    objConn.Dispose();
            }
            return returnValue;
        }
        internal string UpdateSubjectCritera(Int16 SubjectID, string Subjectname, short ParentSubjectID, short SubjectTypeID, string BoardID, string ClassID, string BoardclassdivisionID, bool Allowaccesment, int CreatedBy, string Tag1, string Tag2, string Tag3, string Tag4, int Tag5, string Ds1, string Ds2, string Ds3, string Ds4, string Ds5, string Ds6, string Ds7, string Ds8, string Ds9, string Ds10)
        {
            string returnValue = "";
            SqlConnection objConn = SqlUtil.GetConnection(ConnectionString);
            try
            {
                // The parameter order and sizes match the insert call, so a change to one
                // procedure's signature usually needs the same change in the other call.
                SqlCommand objCmd = SqlUtil.GetSpCommand(objConn, "usp_sch_subject_update", SqlUtil.GetParameter("@SubjectID", SqlDbType.SmallInt, SubjectID), SqlUtil.GetParameter("@Subjectname", SqlDbType.VarChar, -1, Subjectname), SqlUtil.GetParameter("@ParentSubjectID", SqlDbType.SmallInt, ParentSubjectID), SqlUtil.GetParameter("@SubjectTypeID", SqlDbType.SmallInt, SubjectTypeID), SqlUtil.GetParameter("@BoardID", SqlDbType.VarChar, 500, BoardID), SqlUtil.GetParameter("@ClassID", SqlDbType.VarChar, 500, ClassID), SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.VarChar, 500, BoardclassdivisionID), SqlUtil.GetParameter("@Allowaccesment", SqlDbType.Bit, Allowaccesment), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy), SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 200, Tag1), SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 200, Tag2), SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 200, Tag3), SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 200, Tag4), SqlUtil.GetParameter("@Tag5", SqlDbType.SmallInt, Tag5), SqlUtil.GetParameter("@Ds1", SqlDbType.VarChar, 500, Ds1), SqlUtil.GetParameter("@Ds2", SqlDbType.VarChar, -1, Ds2), SqlUtil.GetParameter("@Ds3", SqlDbType.VarChar, 500, Ds3), SqlUtil.GetParameter("@Ds4", SqlDbType.VarChar, 500, Ds4), SqlUtil.GetParameter("@Ds5", SqlDbType.VarChar, 500, Ds5), SqlUtil.GetParameter("@Ds6", SqlDbType.VarChar, 500, Ds6), SqlUtil.GetParameter("@Ds7", SqlDbType.VarChar, 500, Ds7), SqlUtil.GetParameter("@Ds8", SqlDbType.VarChar, 500, Ds8), SqlUtil.GetParameter("@Ds9", SqlDbType.VarChar, 500, Ds9), SqlUtil.GetParameter("@Ds10", SqlDbType.VarChar, 500, Ds10));
                try
                {
                    try
                    {
                        objConn.Open();
                        objCmd.CommandTimeout = cmdTimeout;
                        object objValue = objCmd.ExecuteScalar();
                        if (objValue != null)
                        {
                            returnValue = objValue.ToString();
                        }
                        else
                        {
                            // As with the insert, "-1" marks an empty result and is not a SqlUtil
                            // message.
                            returnValue = "-1";
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // Only the error number reaches the caller, and the message text stays in
                        // the log.
                        returnValue = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
                finally
                {
                    if (objCmd != null)
                        objCmd.Dispose();
                }
            }
            finally
            {
                if (objConn != null)
                    objConn.Dispose();
            }
            return returnValue;
        }
        /// <summary>
        /// Looks up mentor assignments through usp_sch_studentmentor_select using IDs, three bit
        /// flags, a user type and five search strings, and returns the first result cell as text.
        /// </summary>
        internal string GetStudentMentor(long StudentmentorID, long AdmissionID, long StaffID, int DivisionID, int SchoolyearboardID, int BoardclassID, bool IsActive, bool Showall, bool Staffspecific, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string returnValue = "";
            SqlConnection objConn = SqlUtil.GetConnection(ConnectionString);
            try
            {
                // IsActive, Showall and Staffspecific are sent as bit values, and UserType is
                // declared as varchar(500).
                SqlCommand objCmd = SqlUtil.GetSpCommand(objConn, "usp_sch_studentmentor_select", SqlUtil.GetParameter("@StudentmentorID", SqlDbType.BigInt, StudentmentorID), SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID), SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID), SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID), SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall), SqlUtil.GetParameter("@Staffspecific", SqlDbType.Bit, Staffspecific), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5));
                try
                {
                    try
                    {
                        objConn.Open();
                        objCmd.CommandTimeout = cmdTimeout;
                        object objValue = objCmd.ExecuteScalar();
                        if (objValue != null)
                        {
                            returnValue = Convert.ToString(objValue);
                        }
                        else
                        {
                            // An empty result is reported as RecordNotFound here, whereas the
                            // first two select methods report NullReturned, so callers of
                            // different methods test for different messages.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // Like the insert and update methods, only the SQL error number is passed
                        // to GetMessageXML, without the message text.
                        returnValue = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // As in the other methods, the connection is closed here before the
                        // command and connection are disposed.
                        SqlUtil.CloseConnection(objConn);
                    }
                }
                finally
                {
                    if (objCmd != null)
                        objCmd.Dispose();
                }
            }
            finally
            {
                if (objConn != null)
                    objConn.Dispose();
            }
            return returnValue;
        }

    }

}
