/*
 * Runs stored procedures that read and change subject mappings for a board, class and division,
 * plus one that reads student paper marks, and hands each outcome back as a string. Five methods
 * return the procedure's single scalar value as text, one writes a division subject and reports
 * insert or update, and one deletes a division subject and reports a status. Every method follows
 * the same sequence: take a connection from BaseDalc.ConnectionString, build a stored procedure
 * command with typed, named parameters, open, apply cmdTimeout, call ExecuteScalar, then turn the
 * result or the caught exception into a string. Calls share no state beyond the connection string
 * and timeout, and each call opens and closes its own connection.
 */
using System;
using School.API.Framework;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region Private Variables


        #endregion
#region School Form Mapping Methods

        /// <summary>
        /// SchoolDalc : GetSubjectformappingTree
        /// </summary>
        internal string GetSubjectformappingTree(string BoardID, string ClassID, string BoardclassdivisionID, int Boardclassdivision_ID, int SubjectID, string UserType, 
                                                       string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Every branch of the try and catch blocks below assigns retval, so this empty value
            // is only a placeholder and is not what a caller normally sees.
            string retval = "";
            // Each call gets its own connection from the shared connection string, and the using
            // block disposes it even if an exception thrown before the try means the finally block
            // never runs.
            SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            using (conn)
            {
                // Eleven parameters are bound by @name for usp_sch_subjectformap_select.
                // BoardclassdivisionID goes as VarChar(500) text while Boardclassdivision_ID goes
                // as BigInt, and the two names differ only by the underscore, so edits to these
                // two lines need care. The command is built outside the try, so an exception
                // raised while building it is neither logged nor converted and reaches the caller.
                SqlCommand cmd = SqlUtil.GetSpCommand(conn,"usp_sch_subjectformap_select",new SqlParameter[]{SqlUtil.GetParameter("@BoardID", SqlDbType.VarChar, 500, BoardID),
                                                                                                            SqlUtil.GetParameter("@ClassID", SqlDbType.VarChar, 500, ClassID),
                                                                                                            SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.VarChar, 500, BoardclassdivisionID),
                                                                                                            SqlUtil.GetParameter("@Boardclassdivision_ID", SqlDbType.BigInt,Boardclassdivision_ID),
                                                                                                            SqlUtil.GetParameter("@SubjectID", SqlDbType.BigInt, SubjectID),
                                                                                                            SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                                                                                            SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                                                                                            SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                                                                                            SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                                                                                            SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                                                                                            SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)                                                                                                        
                });
                using (cmd)
                {
                    try
                    {
                        // Opening inside the try means a failure to reach the server is logged and
                        // returned as a message string instead of being thrown to the caller.
                        conn.Open();
                        // cmdTimeout is read here but not set in this file; it limits how long
                        // ExecuteScalar may run, and when it runs out SqlClient raises a
                        // SqlException, which the first catch handles.
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar keeps only the first column of the first row and discards
                        // every other row and column, so the procedure must deliver its whole
                        // result as that one value.
                        Object result = cmd.ExecuteScalar() as Object;
                        // null here means the procedure returned no rows. A row whose first column
                        // is SQL NULL comes back as DBNull.Value instead, passes this check, and
                        // Convert.ToString turns it into an empty string rather than a
                        // RecordNotFound message.
                        if (result != null)
                        {
                            // The scalar is passed through as text without parsing or checking, so
                            // its shape is set entirely by the procedure.
                            retval = Convert.ToString(result);
                        }
                        else
                        {
                            // The no-row case still yields a string, so callers must inspect the
                            // content to tell real data from a status message.
                            retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Logs the time in the "s" sortable date format, with the declaring type
                        // and method name found by reflection at run time, so the same line works
                        // unchanged in each method of this class.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL Server error number picks the message, so the caller gets a
                        // message selected by ex.Number instead of the exception; the full text
                        // survives only in the log.
                        retval = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        // Any failure that is not a SqlException, such as an invalid cast or a
                        // connection in the wrong state, lands here after the SQL branch has been
                        // tried first.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Every non-SQL failure collapses into the single UnExpectedError message,
                        // so callers cannot tell these causes apart without the log.
                        retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // CloseConnection runs after both success and failure, and the enclosing
                        // using blocks then dispose the command and the connection.
                        SqlUtil.CloseConnection(conn);
                    }
                } //using (cmd)
            } //using (conn)
            // The caller always receives a string: either the procedure's scalar text or a message
            // built by SqlUtil.GetMessageXML.
            return retval;
        }


        /// <summary>
        /// SchoolDalc : GetmappedSubjectsTree 
        /// </summary>
        internal string GetmappedSubjectsTree(int BoardclassdivisionID, int Admission_ID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Same placeholder role as in GetSubjectformappingTree; each branch below overwrites
            // it.
            string retval = "";
            SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            using (conn)
            {
                // Eight parameters for usp_sch_subjectmapped_select. Here BoardclassdivisionID is
                // an int sent as BigInt, not VarChar text as in GetSubjectformappingTree, and
                // Admission_ID is also sent as BigInt, so both ints widen without loss.
                SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_subjectmapped_select", new SqlParameter[]{                                                                                                            SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.BigInt,BoardclassdivisionID),                                                                                                            
                                                                                                            SqlUtil.GetParameter("@Admission_ID", SqlDbType.BigInt, Admission_ID),
                                                                                                            SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                                                                                            SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                                                                                            SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                                                                                            SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                                                                                            SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                                                                                            SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)                                                                                                        
                });
                using (cmd)
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Only the first column of the first row is read, so the procedure's whole
                        // result for the division and admission must fit in that single value.
                        Object result = cmd.ExecuteScalar() as Object;
                        if (result != null)
                        {
                            // A row holding SQL NULL becomes an empty string here, not
                            // RecordNotFound.
                            retval = Convert.ToString(result);
                        }
                        else
                        {
                            // Only a procedure that returns no rows at all for these arguments
                            // produces RecordNotFound.
                            retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // As in the other methods, SQL errors, timeouts included, come back as a
                        // message chosen by the server error number.
                        retval = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection closes here whether the read succeeded or failed.
                        SqlUtil.CloseConnection(conn);
                    }
                } //using (cmd)
            } //using (conn)
            return retval;
        }


        /// <summary>
        /// SchoolDalc : GetSubjectformappingList
        /// </summary>
        internal string GetSubjectformappingList(string BoardID, string ClassID, string BoardclassdivisionID, int Boardclassdivision_ID, int SubjectID, string UserType, 
                                                    string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Every path below overwrites this placeholder.
            string retval = "";
            SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            using (conn)
            {
                // Takes the same eleven arguments, with the same types and sizes, as
                // GetSubjectformappingTree and differs only in calling
                // usp_sch_subjectunmapped_select, so the two parameter lists stay in step only if
                // they are edited together.
                SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_subjectunmapped_select", new SqlParameter[]{SqlUtil.GetParameter("@BoardID", SqlDbType.VarChar, 500, BoardID),
                                                                                                            SqlUtil.GetParameter("@ClassID", SqlDbType.VarChar, 500, ClassID),
                                                                                                            SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.VarChar, 500, BoardclassdivisionID),
                                                                                                            SqlUtil.GetParameter("@Boardclassdivision_ID", SqlDbType.BigInt,Boardclassdivision_ID),
                                                                                                            SqlUtil.GetParameter("@SubjectID", SqlDbType.BigInt, SubjectID),
                                                                                                            SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                                                                                            SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                                                                                            SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                                                                                            SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                                                                                            SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                                                                                            SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)                                                                                                        
                });
                using (cmd)
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The scalar carries the whole result; extra rows or columns from
                        // usp_sch_subjectunmapped_select are dropped.
                        Object result = cmd.ExecuteScalar() as Object;
                        if (result != null)
                        {
                            retval = Convert.ToString(result);
                        }
                        else
                        {
                            // No rows from the procedure turn into RecordNotFound, the same status
                            // the other read methods use.
                            retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        retval = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Non-SQL failures are reported only as UnExpectedError; the exception
                        // message is kept in the log.
                        retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                } //using (cmd)
            } //using (conn)
            return retval;
        }


        /// <summary>
        /// SchoolDalc : GetmappedSubjectsList
        /// </summary>
        internal string GetmappedSubjectsList(int BoardclassdivisionID, int Admission_ID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {  
            // Placeholder, replaced on every path below.
            string retval = "";
            SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            using (conn)
            {
                // Uses the same eight parameters, types and sizes as GetmappedSubjectsTree but
                // calls usp_sch_divisionsubject_select; both ints are sent as BigInt.
                SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_divisionsubject_select", new SqlParameter[]{                                                                                                            SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.BigInt,BoardclassdivisionID),                                                                                                            
                                                                                                            SqlUtil.GetParameter("@Admission_ID", SqlDbType.BigInt, Admission_ID),
                                                                                                            SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                                                                                            SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                                                                                            SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                                                                                            SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                                                                                            SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                                                                                            SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)                                                                                                        
                });
                using (cmd)
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Reads the single scalar that usp_sch_divisionsubject_select produces for
                        // this division and admission.
                        Object result = cmd.ExecuteScalar() as Object;
                        if (result != null)
                        {
                            // The text is returned as delivered, with no parsing in this layer.
                            retval = Convert.ToString(result);
                        }
                        else
                        {
                            // An empty result set becomes a RecordNotFound message rather than an
                            // empty string.
                            retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        retval = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                } //using (cmd)
            } //using (conn)
            return retval;
        }
     
     
        /// <summary>
        ///  SchoolDalc : InsertDivisionSubjects
        /// </summary>
        internal string InsertDivisionSubjects(int BoardclassdivisionID,int SubjectID,bool IsOptional,int SequenceNo, string strTerm, int CreatedBy, int DivisionsubjectID, bool AddedatStudentLevel,string GradeGroupname, int SubjectGroupID, 
                            int NTag1, string Tag2, string Tag3, string Tag4, string Tag5, string Updatetype, string Ds1, string Ds2, string Ds3, string Ds4, string Ds5, string Ds6, 
                            string Ds7, string Ds8, string Ds9, string Ds10)
        {
            // Replaced on every path below by a status message.
            string retval = "";
            SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            using (conn)
            {
                // BoardclassdivisionID goes as Int here, unlike the BigInt used by the read
                // methods. SubjectID and SequenceNo go as SmallInt, so their values must lie
                // between -32768 and 32767. Term and GradeGroupname are capped at 100 characters,
                // Tag2 and Tag3 at 2000, and most Ds values at 500, while Tag4, Tag5, Updatetype
                // and Ds2 pass size -1, the SqlClient convention for varchar(max).
                SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_divisionsubject_insert", new SqlParameter[]{ SqlUtil.GetParameter("@BoardclassdivisionID",SqlDbType.Int,BoardclassdivisionID),
                                                                                                                SqlUtil.GetParameter("@SubjectID", SqlDbType.SmallInt, SubjectID),
                                                                                                                SqlUtil.GetParameter("@IsOptional", SqlDbType.Bit, IsOptional),
                                                                                                                SqlUtil.GetParameter("@AddedatStudentLevel", SqlDbType.Bit, AddedatStudentLevel),                                                                                                                
                                                                                                                SqlUtil.GetParameter("@SequenceNo", SqlDbType.SmallInt,SequenceNo),
                                                                                                                SqlUtil.GetParameter("@Term", SqlDbType.VarChar, 100, strTerm),
                                                                                                                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                                                                                                                SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt,DivisionsubjectID),
                                                                                                                SqlUtil.GetParameter("@GradeGroupname", SqlDbType.VarChar, 100, GradeGroupname),
                                                                                                                SqlUtil.GetParameter("@SubjectGroupID", SqlDbType.Int,SubjectGroupID),

                                                                                                                 
                                                                                                                SqlUtil.GetParameter("@Tag1",SqlDbType.Int,NTag1),
                                                                                                                SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,2000,Tag2),
                                                                                                                SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar,2000,Tag3),
                                                                                                                SqlUtil.GetParameter("@Tag4",SqlDbType.VarChar,-1,Tag4),
                                                                                                                SqlUtil.GetParameter("@Tag5",SqlDbType.VarChar,-1,Tag5),
                                                                                                                SqlUtil.GetParameter("@Updatetype",SqlDbType.VarChar,-1,Updatetype),
                                                                                                                SqlUtil.GetParameter("@Ds1",SqlDbType.VarChar,500,Ds1),
                                                                                                                SqlUtil.GetParameter("@Ds2",SqlDbType.VarChar,-1,Ds2),
                                                                                                                SqlUtil.GetParameter("@Ds3",SqlDbType.VarChar,500,Ds3),
                                                                                                                SqlUtil.GetParameter("@Ds4",SqlDbType.VarChar,500,Ds4), 
                                                                                                                SqlUtil.GetParameter("@Ds5",SqlDbType.VarChar,500,Ds5),
                                                                                                                SqlUtil.GetParameter("@Ds6",SqlDbType.VarChar,500,Ds6),
                                                                                                                SqlUtil.GetParameter("@Ds7",SqlDbType.VarChar,500,Ds7),
                                                                                                                SqlUtil.GetParameter("@Ds8",SqlDbType.VarChar,500,Ds8),
                                                                                                                SqlUtil.GetParameter("@Ds9",SqlDbType.VarChar,500,Ds9),
                                                                                                                SqlUtil.GetParameter("@Ds10",SqlDbType.VarChar,500,Ds10)
                });
                using (cmd)
                {
                    try
                    {
                        // Opened inside the try, so a connection failure yields an error message
                        // instead of an exception.
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The scalar is treated as the id of the affected row: it is compared with
                        // DivisionsubjectID and returned inside the success message.
                        Object result = cmd.ExecuteScalar() as Object;
                        
                       
                        // A returned id that differs from the one passed in counts as an insert,
                        // and an equal id counts as an update. When no rows come back,
                        // Convert.ToInt32(null) gives 0; DBNull.Value throws InvalidCastException,
                        // and an id beyond Int32 range throws OverflowException. Both exceptions
                        // end in the general catch.
                        if (Convert.ToInt32(result) != DivisionsubjectID)
                        {
                            // Example: DivisionsubjectID 0 with a returned id of 57 gives 57 != 0,
                            // so InsertSuccessful carries 57, widened to Int64.
                            retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(result)); 
                        }
                        else
                        {
                            // Example: DivisionsubjectID 42 with 42 returned gives
                            // UpdateSuccessful with 42. If no rows come back while
                            // DivisionsubjectID is 0, both sides are 0, so this branch also runs
                            // and reports 0.
                            retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt64(result));
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Errors raised by usp_sch_divisionsubject_insert reach the caller as a
                        // message chosen by their server error number.
                        retval = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                } //using (cmd)
            } //using (conn)
            // The caller gets an insert, update or error message string in every case handled
            // inside the try.
            return retval;
        }

        
        /// <summary>
        /// SchoolDalc : DeleteDivisionSubjects
        /// </summary>
        internal string DeleteDivisionSubjects(int DivisionsubjectID)
        {
            // Replaced on every path below.
            string retval = "";
            SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            using (conn)
            {
                // The id is sent as BigInt, matching how the insert procedure receives it.
                // Any failure is reported through the catch blocks.
                SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_divisionsubject_delete", new SqlParameter[]{
                                                                                                                SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID)
                });
                using (cmd)
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The scalar's value is never examined; only whether it is null matters
                        // for the outcome below.
                        Object result = cmd.ExecuteScalar() as Object;
                        // Any non-null result counts as a successful delete, including
                        // DBNull.Value from a returned row whose first column is NULL, and
                        // including any id or count the procedure returns.
                        if (result != null)
                        {   
                            retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful); 
                        }
                        else
                        {
                            // Only when the procedure returns no rows at all does the caller get
                            // NullReturned, a different status from the RecordNotFound used by the
                            // read methods.
                            retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Procedure errors come back as a message chosen by the server error
                        // number.
                        retval = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                } //using (cmd)
            } //using (conn)
            return retval;
        }


        /// <summary>
        /// SchoolDalc : GetStudentSubjectPaperMarks
        /// </summary>
        internal string GetStudentSubjectPaperMarks(int BoardclassdivisionID, long AdmissionID, int TermID, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Placeholder, overwritten on every path below.
            string retval = "";
            SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            using (conn)
            {
                // AdmissionID is a long sent as BigInt, while BoardclassdivisionID, DivisionID and
                // TermID are ints sent as Int. The array lists DivisionID before AdmissionID,
                // unlike the method signature; each value reaches
                // usp_sch_studentpapermarks_rpt_select under its @name.
                SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_studentpapermarks_rpt_select", new SqlParameter[]{SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int,BoardclassdivisionID),
                                                                                                            SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                                                                                                            SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                                                                                                            SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                                                                                                            SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                                                                                            SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                                                                                            SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                                                                                            SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                                                                                            SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                                                                                            SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                                                                                                            });
                using (cmd)
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The procedure's marks result must arrive as the first column of the
                        // first row, because nothing else is read.
                        Object result = cmd.ExecuteScalar() as Object;
                        if (result != null)
                        {
                            // Returned unchanged; an SQL NULL in that cell becomes an empty
                            // string.
                            retval = Convert.ToString(result);
                        }
                        else
                        {
                            // No rows for the given division, admission and term produce
                            // RecordNotFound.
                            retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        retval = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // As in the other methods, a non-SQL failure is reported only as
                        // UnExpectedError.
                        retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                } //using (cmd)
            } //using (conn)
            // Returns the marks text or a status message, never null from the branches above.
            return retval;
        }

#endregion
    }
}
