/*
 * Wraps seven stored procedures as internal methods of SchoolDalc, and each method opens its own
 * connection from BaseDalc.ConnectionString, so no call order or shared connection state links
 * them. Three methods pass class, division, subject, term and search filters to a select procedure
 * and fill a table named StudentPaper in a new StudentPaper dataset. That dataset is returned even
 * when the query fails. The four curriculum plan methods run their procedure with ExecuteScalar
 * and return a string: the raw value for the lookup, or a message from SqlUtil.GetMessageXML for
 * insert, update and delete, with missing rows and failures also reported as messages. Failures
 * are written to Log and swallowed rather than rethrown, so callers learn of errors only through
 * the returned dataset or string.
 */
using School.API.Framework;
using System;
using System.Data; 
using System.Data.SqlClient;
using System.Reflection;

namespace School.API.DataAccess
{
	internal partial class SchoolDalc:BaseDalc
	{
        /// <summary>
        /// Runs usp_sch_classsubject_select with the school-year board, class, class division,
        /// subject type, term and division subject keys plus UserType and five search strings, and
        /// returns the filled dataset. Unlike the two verify methods it sends no DivisionID or
        /// AdmissionID. After an error is logged the caller gets this same dataset object, so an
        /// empty result can mean either no matching rows or a logged failure.
        /// </summary>
        internal DataSet ClassSubject(int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, short SubjecttypeID, int TermID, long DivisionsubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {

            // The dataset is created before the connection so the return after the catch blocks
            // always has an object to hand back; StudentPaper is assignable to DataSet, so the
            // typed dataset travels through the base type.
            DataSet insDS = new StudentPaper();
            // The using blocks dispose the command and the connection on every exit path,
            // including the early return inside try; the finally block's CloseConnection runs
            // before either dispose.
            using (SqlConnection cnn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Each search and user-type string goes as a VarChar of size 500, while the
                // numeric keys keep their C# widths: short becomes SmallInt and long becomes
                // BigInt.
                using (SqlCommand SelectCommand = SqlUtil.GetSpCommand(cnn, "usp_sch_classsubject_select",
                    SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                    SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.SmallInt, SubjecttypeID),
                    SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                    SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {

                        // The connection is opened explicitly; because it is already open, Fill
                        // leaves it open instead of opening and closing it itself, and the finally
                        // block does the closing.
                        cnn.Open();
                        // The timeout only takes effect if it is set before Fill runs the command;
                        // SqlCommand.CommandTimeout counts seconds.
                        SelectCommand.CommandTimeout = cmdTimeout;
                        SqlDataAdapter objSqlDataAdaper = new SqlDataAdapter(SelectCommand);
                        // Fill copies every row of the first result set into the table named
                        // StudentPaper and adds that table if the dataset lacks it; further result
                        // sets would go to StudentPaper1, StudentPaper2 and so on.
                        objSqlDataAdaper.Fill(insDS, "StudentPaper");
                        // Returning inside try still runs the finally block, so the connection is
                        // closed before the caller sees the dataset.
                        return insDS;
                    }
                    catch (SqlException Sqlexp)
                    {
                        // {0:s} writes local time in the sortable yyyy-MM-ddTHH:mm:ss pattern, and
                        // the brackets hold the declaring type and method found by reflection,
                        // here SchoolDalc and ClassSubject. The exception is not rethrown.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, Sqlexp.Message);

                    }
                    catch (Exception Exp)
                    {
                        // Non-SQL exceptions are logged in the same format and also swallowed, so
                        // control falls through to the final return.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, Exp.Message);
                    }
                    finally
                    {
                        // CloseConnection runs on success and failure alike; the enclosing using
                        // then disposes the same connection.
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            // Reached only after a caught exception, since the success path returns inside try.
            return insDS;
        }

        /// <summary>
        /// Same flow as ClassSubject, but it calls usp_sch_studentsubjectverify_select and adds
        /// DivisionID and AdmissionID, the latter sent as BigInt from a long. Results land in the
        /// StudentPaper table of a new StudentPaper dataset.
        /// </summary>
        internal DataSet StudentSubjectVerify(int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, long AdmissionID, short SubjecttypeID, int TermID, long DivisionsubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {

            // A fresh dataset per call keeps these rows apart from any earlier call's results.
            DataSet insDS = new StudentPaper();
            using (SqlConnection cnn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand SelectCommand = SqlUtil.GetSpCommand(cnn, "usp_sch_studentsubjectverify_select",
                    SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.SmallInt, SubjecttypeID),
                    SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                    SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        cnn.Open();
                        // Set after Open but before Fill, which is when the command actually
                        // executes.
                        SelectCommand.CommandTimeout = cmdTimeout;
                        SqlDataAdapter objSqlDataAdaper = new SqlDataAdapter(SelectCommand);
                        objSqlDataAdaper.Fill(insDS, "StudentPaper");
                        return insDS;
                    }
                    catch (SqlException Sqlexp)
                    {
                        // The reflected method name here is StudentSubjectVerify, which tells its
                        // log lines apart from the two sibling methods' identical text.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, Sqlexp.Message);

                    }
                    catch (Exception Exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, Exp.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            // Reached only when a catch block ran; the caller cannot tell this apart from a
            // successful query with no rows.
            return insDS;
        }

        /// <summary>
        /// Takes exactly the parameters of StudentSubjectVerify and differs only in calling
        /// usp_sch_studentsubjectverifyblank_select, so a change to the parameter list has to be
        /// made in both methods.
        /// </summary>
        internal DataSet StudentSubjectVerifyBlank(int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, long AdmissionID, short SubjecttypeID, int TermID, long DivisionsubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {

            DataSet insDS = new StudentPaper();
            using (SqlConnection cnn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand SelectCommand = SqlUtil.GetSpCommand(cnn, "usp_sch_studentsubjectverifyblank_select",
                    SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.SmallInt, SubjecttypeID),
                    SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                    SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        cnn.Open();
                        SelectCommand.CommandTimeout = cmdTimeout;
                        SqlDataAdapter objSqlDataAdaper = new SqlDataAdapter(SelectCommand);
                        // Table name StudentPaper matches the two methods above, so callers can
                        // read all three results the same way.
                        objSqlDataAdaper.Fill(insDS, "StudentPaper");
                        return insDS;
                    }
                    catch (SqlException Sqlexp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, Sqlexp.Message);

                    }
                    catch (Exception Exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, Exp.Message);
                    }
                    finally
                    {
                        // Closes the connection whether Fill succeeded, threw a SqlException or
                        // threw anything else.
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            // Reached only after a logged, swallowed exception.
            return insDS;
        }

        /// <summary>
        /// Sends the plan fields, Showall, UserType and five search strings to
        /// usp_sch_curriculumplan_masterselect and returns the first column of the first row as
        /// text. No row gives the RecordNotFound message, a SqlException gives the message mapped
        /// from its error number, and any other exception gives the UnExpectedError message.
        /// </summary>
        internal string GetCurriculumPlan(int UserID, int CurriculumPlanID, string Boardclass, string Subject, string PlanName, string Description, bool IsActive, int CreatedBy, int ModifiedBy, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Starts empty and is overwritten on every path. One way it still ends up empty is a
            // DBNull first cell, which passes the null check and which Convert.ToString maps to an
            // empty string.
            string strRetValue = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Boardclass and Subject pass -1 as their size, which ADO.NET uses for
                // varchar(max) parameters, while PlanName is capped at 100 and Description at 200.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_curriculumplan_masterselect",
                                       SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID), 
                                       SqlUtil.GetParameter("@CurriculumPlanID", SqlDbType.Int, CurriculumPlanID), 
                                       SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar,-1, Boardclass), 
                                       SqlUtil.GetParameter("@Subject", SqlDbType.VarChar,-1, Subject), 
                                       SqlUtil.GetParameter("@PlanName", SqlDbType.VarChar,100, PlanName), 
                                       SqlUtil.GetParameter("@Description", SqlDbType.VarChar,200, Description), 
                                       SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), 
                                       SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy), 
                                       SqlUtil.GetParameter("@ModifiedBy", SqlDbType.Int, ModifiedBy), 
                                       SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                                        SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType),
                                        SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1),
                                        SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2),
                                        SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3),
                                        SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4),
                                        SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns null only when the procedure yields no rows; a SQL
                        // NULL comes back as DBNull.Value, which is not null here.
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            strRetValue = Convert.ToString(obj);
                        }
                        else
                        {
                            // A missing row is reported as RecordNotFound rather than as an empty
                            // string.
                            strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                     catch (SqlException ex)
                    {
                         //exception caught from database...not from here!!!
                         Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                         // ex.Number is the server's error number, and GetMessageXML chooses the
                         // message from it.
                         strRetValue = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);
                        
                        // Anything that is not a SqlException gets the same generic message
                        // regardless of its type.
                        strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                   
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            return strRetValue;
        }
    
        /// <summary>
        /// Inserts a plan for one division subject through usp_sch_curriculumplan_insert and reads
        /// the new plan ID from the scalar result. The out parameter is assigned on every path: the
        /// returned ID on success, or -1 when no row comes back or any exception is caught.
        /// Example: a scalar of 42 sets intCurriculumPlanID to 42 and builds the InsertSuccessful
        /// message with 42.
        /// </summary>
        internal string InsertCurriculumPlan(long DivisionSubjectID, string PlanName, string Description, bool IsActive, int CreatedBy, out int intCurriculumPlanID)
        {
            string strRetValue = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_curriculumplan_insert",
                                       SqlUtil.GetParameter("@DivisionSubjectID", SqlDbType.BigInt, DivisionSubjectID), 
                                       SqlUtil.GetParameter("@PlanName", SqlDbType.VarChar,100, PlanName), 
                                       SqlUtil.GetParameter("@Description", SqlDbType.VarChar,200, Description), 
                                       SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), 
                                       SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Only the first column of the first row is read, and it is treated as the
                        // new plan ID.
                        object obj = cmd.ExecuteScalar();
                       if (obj != null)
                        {
                           // Convert.ToInt32 throws on DBNull.Value or on a value outside int
                           // range. Such a throw lands in the general catch, which sets the ID to
                           // -1 and returns UnExpectedError.
                           intCurriculumPlanID = Convert.ToInt32(obj);
                            strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, intCurriculumPlanID);                             
                        }
                        else
                        {
                            strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // -1 is the value every failure path here uses for the ID, so callers
                            // can test it instead of parsing the message.
                            intCurriculumPlanID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The message depends on the SQL error number, and the ID is still
                        // assigned so the out parameter is definitely set before the method
                        // returns.
                        strRetValue = SqlUtil.GetMessageXML(ex.Number);
                        intCurriculumPlanID = -1;
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);
                        strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        // Assigning -1 here also covers a throw from GetMessageXML after the ID
                        // was already set on the success path.
                        intCurriculumPlanID = -1;
                    }
                  
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            return strRetValue;
        }

        /// <summary>
        /// Updates the name, description, active flag and modifier of one plan through
        /// usp_sch_curriculumplan_update and passes the scalar result out through
        /// lngCurriculumPlanID, or -1 on any failure.
        /// </summary>
        internal string UpdateCurriculumPlan(int CurriculumPlanID, string PlanName, string Description, bool IsActive, int ModifiedBy,out int lngCurriculumPlanID)
        {
            string strRetValue = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_curriculumplan_update",
                                       SqlUtil.GetParameter("@CurriculumPlanID", SqlDbType.Int, CurriculumPlanID), 
                                       SqlUtil.GetParameter("@PlanName", SqlDbType.VarChar,100, PlanName), 
                                       SqlUtil.GetParameter("@Description", SqlDbType.VarChar,200, Description), 
                                       SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), 
                                       SqlUtil.GetParameter("@ModifiedBy", SqlDbType.Int, ModifiedBy)))
                {
                    try
                    {
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();

                        if (obj != null)
                        {
                            
                                // The success message is built before the conversion below. If
                                // Convert.ToInt32 then throws, the general catch replaces it with
                                // UnExpectedError and sets -1, so this path never pairs
                                // UpdateSuccessful with -1.
                                strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            lngCurriculumPlanID = Convert.ToInt32(obj);
                        }
                        else
                        {
                            // No row back from the procedure yields NullReturned and -1.
                            strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            lngCurriculumPlanID = -1;
                        }

                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRetValue = SqlUtil.GetMessageXML(ex.Number);
                        // As in the insert, every catch assigns the out parameter, which C#
                        // requires before the method can return.
                        lngCurriculumPlanID = -1;
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);
                        strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        lngCurriculumPlanID = -1;
                    }
                  
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            return strRetValue;
        }

        /// <summary>
        /// Deletes one plan by ID through usp_sch_curriculumplan_delete. The scalar's value is
        /// ignored and only its presence is checked, so any returned row, even one holding 0 or
        /// NULL, produces DeleteSuccessful.
        /// </summary>
        internal string DeleteCurriculumPlan(int CurriculumPlanID)
        {
            string strRetValue = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_curriculumplan_delete",
                                       SqlUtil.GetParameter("@CurriculumPlanID", SqlDbType.Int, CurriculumPlanID)))
                {
                    try
                    {
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();

                        if (obj != null)
                        {
                            strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            // No row back gives NullReturned, the same message insert and update
                            // use for that case.
                            strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                      catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);

                          // A database-side refusal, for example a reference constraint conflict
                          // if other rows still point at the plan, arrives as a SqlException and
                          // becomes the message mapped from its error number.
                          strRetValue = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);
                        strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                  
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            // This method has no out value, so the message string is its only result.
            return strRetValue;
        }
	}
}
