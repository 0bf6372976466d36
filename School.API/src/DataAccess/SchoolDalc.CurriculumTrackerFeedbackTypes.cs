/*
 * Wraps stored procedures for curriculum plan tracker rows and curriculum feedback types, and
 * turns each call into a single string result for the caller. Every method follows the same path:
 * get a connection from SqlUtil, build a stored-procedure command with typed parameters, open the
 * connection, apply the shared cmdTimeout, read one scalar with ExecuteScalar, then map that
 * scalar or any caught exception to a string. Select methods return the scalar's text unchanged.
 * Insert, update and delete methods return a status message from SqlUtil.GetMessageXML, and insert
 * and update also pass the scalar back through an out ID. Exceptions raised while opening and
 * executing are logged and turned into a message rather than rethrown, so callers must check the
 * returned string, and the out ID, which is -1 on failure.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using School.API.Properties;
using School.API.Framework;
using System.Data;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {

        #region  8.4. Curriculum-Plan-Tracker
        /// <summary>
        /// usp_sch_curriculumplantracker_select
        /// </summary>
        internal string GetCurriculumPlanTracker(int UserID, int CurriculumPlanID, int CurriculumTopicID,
            int BoardClassID, int DivisionID, DateTime FromPlanningStartDate, DateTime ToPlanningEndDate,
            byte TrackerTypeID, string TopicName, string UserType, string Search1, string Search2,string Search3,string Search4,string Search5)
        {

            // Both branches of the try and both catch blocks below overwrite this, so the empty
            // string only satisfies definite assignment and is never what the caller receives.
            string xmlCurriculumPlanTracker = "";
            // The using block disposes the connection even if building the command throws. Such an
            // exception happens before the try below, so it propagates to the caller instead of
            // being turned into a message.
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                // Parameters are matched to the procedure by name. UserID is sent as BigInt, and
                // TopicName, UserType and the five search strings are sent as VarChar with the
                // lengths shown, without being checked here.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(cnn, "usp_sch_curriculumplantracker_select",
                    SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                    SqlUtil.GetParameter("@CurriculumPlanID", SqlDbType.Int, CurriculumPlanID),
                    SqlUtil.GetParameter("@CurriculumTopicID", SqlDbType.Int, CurriculumTopicID),
                    SqlUtil.GetParameter("@BoardClassID", SqlDbType.Int, BoardClassID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@TopicName", SqlDbType.VarChar, 100, TopicName),
                    SqlUtil.GetParameter("@FromPlanningStartDate", SqlDbType.DateTime, 100, FromPlanningStartDate),
                    SqlUtil.GetParameter("@ToPlanningEndDate", SqlDbType.DateTime, ToPlanningEndDate),
                    SqlUtil.GetParameter("@TrackerTypeID", SqlDbType.TinyInt, TrackerTypeID),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                    ))
                {
                    try
                    {
                        // The connection is opened only after the command is built. An open
                        // failure therefore lands in the catch blocks below and is reported as a
                        // message.
                        cnn.Open();

                        // cmdTimeout is a class member that is read on every call, so every
                        // procedure in this class runs under the same limit. When the limit is
                        // hit, SqlClient raises a SqlException with Number -2.
                        sqlCmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns the first column of the first row, ignores any
                        // further rows or columns, and returns null when the procedure yields no
                        // rows.
                        object result = sqlCmd.ExecuteScalar();

                        // A NULL column value comes back as DBNull.Value, not null, so it takes
                        // the first branch, and Convert.ToString turns it into an empty string.
                        // Only an empty result set produces RecordNotFound.
                        if (result != null)
                            xmlCurriculumPlanTracker = Convert.ToString(result);
                        else
                            xmlCurriculumPlanTracker = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                    catch (SqlException ex)
                    {
                        // Each log line holds a sortable timestamp (the "s" format), the declaring
                        // class name and the method name obtained by reflection, and the exception
                        // message. The stack trace is not logged.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL Server error number is passed on so that GetMessageXML can build
                        // a message for that specific error. For example, a command timeout
                        // arrives here as -2.
                        xmlCurriculumPlanTracker = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any other exception, such as one from Convert or from opening the
                        // connection, becomes the generic UnExpectedError message.
                        xmlCurriculumPlanTracker = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closing in finally runs on both success and failure, before the using
                        // blocks dispose the command and the connection.
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            // One return value carries either the procedure's own text or a GetMessageXML status
            // string, so callers can only tell them apart by content.
            return xmlCurriculumPlanTracker;
        }

        /// <summary>
        /// usp_sch_curriculumplantracker_insert
        /// </summary>
        internal string InsertCurriculumPlanTracker(int CurriculumPlanUserID, int CurriculumTopicID, int BoardClassID,
            int DivisionID, DateTime PlanningStartDate, DateTime PlanningEndDate, string Remarks,
            byte TrackerTypeID, out int intCurriculumPlanTrackerID)
        {

            // Holds only the status message. The scalar is not returned as text here; it is
            // converted into the new row's ID for the out parameter.
            string xmlCurriculumPlanTracker = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                // Eight parameters are sent, matched by name. Remarks is VarChar(200), and unlike
                // the update below, no Lectures value is sent on insert.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(cnn, "usp_sch_curriculumplantracker_insert",
                    SqlUtil.GetParameter("@CurriculumPlanUserID", SqlDbType.Int, CurriculumPlanUserID),
                    SqlUtil.GetParameter("@CurriculumTopicID", SqlDbType.Int, CurriculumTopicID),
                    SqlUtil.GetParameter("@BoardClassID", SqlDbType.Int, BoardClassID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@PlanningStartDate", SqlDbType.DateTime, PlanningStartDate),
                    SqlUtil.GetParameter("@PlanningEndDate", SqlDbType.DateTime, PlanningEndDate),
                    SqlUtil.GetParameter("@Remarks", SqlDbType.VarChar, 200, Remarks),
                    SqlUtil.GetParameter("@TrackerTypeID", SqlDbType.TinyInt, TrackerTypeID)
                ))
                {
                    try
                    {
                        cnn.Open();

                        sqlCmd.CommandTimeout = cmdTimeout;
                        object result = sqlCmd.ExecuteScalar();

                        // Every branch here and in both catch blocks assigns
                        // intCurriculumPlanTrackerID. C# requires an out parameter to be set on
                        // every path before the method returns.
                        if (result != null)
                        {
                            // Convert.ToInt32 accepts numeric scalars such as int, bigint or
                            // decimal; for example, 42M becomes 42. A DBNull scalar throws
                            // InvalidCastException, and a value outside the int range throws
                            // OverflowException. Both go to the generic catch, which gives
                            // UnExpectedError and -1.
                            intCurriculumPlanTrackerID = Convert.ToInt32(result);
                            // The ID is cast to long to call the GetMessageXML overload that puts
                            // an ID into the success message. For example, ID 42 is passed as 42L.
                            xmlCurriculumPlanTracker = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (long)intCurriculumPlanTrackerID);
                        }
                        else
                        {
                            xmlCurriculumPlanTracker = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // -1 is the ID used on every path that does not succeed, including
                            // both catch blocks, so a caller can detect failure from the out value
                            // alone.
                            intCurriculumPlanTrackerID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlCurriculumPlanTracker = SqlUtil.GetMessageXML(ex.Number);
                        // The SQL error path also resets the out ID to -1, so a caller that checks
                        // only the ID still sees the failure.
                        intCurriculumPlanTrackerID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlCurriculumPlanTracker = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intCurriculumPlanTrackerID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            return xmlCurriculumPlanTracker;
        }

        /// <summary>
        /// usp_sch_curriculumplantracker_update
        /// </summary>
        internal string UpdateCurriculumPlanTracker(int CurriculumTopicID, int BoardClassID, int DivisionID,
            int CurriculumPlanUserID, DateTime PlanningStartDate, DateTime PlanningEndDate, string Remarks,
            byte TrackerTypeID, int Lectures, out int intCurriculumPlanTrackerID)
        {

            // The update reports UpdateSuccessful without putting the ID in the message, unlike
            // the insert, but it still passes the scalar back through the out parameter.
            string xmlCurriculumPlanTracker = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                // The update sends the same fields as the insert plus Lectures. No tracker ID is
                // sent, so which row changes depends on how the procedure uses these values.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(cnn, "usp_sch_curriculumplantracker_update",
                    SqlUtil.GetParameter("@CurriculumTopicID", SqlDbType.Int, CurriculumTopicID),
                    SqlUtil.GetParameter("@BoardClassID", SqlDbType.Int, BoardClassID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@CurriculumPlanUserID", SqlDbType.Int, CurriculumPlanUserID),
                    SqlUtil.GetParameter("@PlanningStartDate", SqlDbType.DateTime, PlanningStartDate),
                    SqlUtil.GetParameter("@PlanningEndDate", SqlDbType.DateTime, PlanningEndDate),
                    SqlUtil.GetParameter("@Remarks", SqlDbType.VarChar, 200, Remarks),
                    SqlUtil.GetParameter("@TrackerTypeID", SqlDbType.TinyInt, TrackerTypeID),
                    SqlUtil.GetParameter("@Lectures", SqlDbType.Int, Lectures)
                     ))
                {
                    try
                    {
                        cnn.Open();

                        sqlCmd.CommandTimeout = cmdTimeout;
                        object result = sqlCmd.ExecuteScalar();

                        // Any non-null scalar counts as success whatever its value. For example, a
                        // scalar of 0 still yields UpdateSuccessful and an out ID of 0.
                        if (result != null)
                        {
                            xmlCurriculumPlanTracker = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            // The conversion runs after the success message is built. If it
                            // throws, the generic catch replaces that message with UnExpectedError
                            // and sets the ID to -1.
                            intCurriculumPlanTrackerID = Convert.ToInt32(result);
                        }
                        else
                        {
                            xmlCurriculumPlanTracker = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            intCurriculumPlanTrackerID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlCurriculumPlanTracker = SqlUtil.GetMessageXML(ex.Number);
                        intCurriculumPlanTrackerID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlCurriculumPlanTracker = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intCurriculumPlanTrackerID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            return xmlCurriculumPlanTracker;
        }


        #endregion

        #region  8.7. Curriculum-Feedback-Type
        /// <summary>
        /// usp_sch_curriculumfeedbacktype_select
        /// </summary>
        internal string GetCurriculumFeedbackType(int FeedbackTypeID, string TypeName, string Description,
            bool IsActive,bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {

            // This mirrors the tracker select: the scalar's text is returned as-is, an empty
            // result set gives RecordNotFound, and exceptions become messages.
            string xmlFeedbackType = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                // IsActive and Showall are sent as Bit. TypeName is VarChar(50) and Description is
                // VarChar(200), the same lengths used by the insert and update below.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(cnn, "usp_sch_curriculumfeedbacktype_select",
                    SqlUtil.GetParameter("@FeedbackTypeID", SqlDbType.Int, FeedbackTypeID),
                    SqlUtil.GetParameter("@TypeName", SqlDbType.VarChar, 50, TypeName),
                    SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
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

                        sqlCmd.CommandTimeout = cmdTimeout;
                        object result = sqlCmd.ExecuteScalar();

                        // The scalar text is returned unparsed. A non-string scalar, such as a
                        // number, is formatted by Convert.ToString, and DBNull becomes an empty
                        // string.
                        if (result != null)
                            xmlFeedbackType = Convert.ToString(result);
                        else
                            xmlFeedbackType = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlFeedbackType = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlFeedbackType = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            return xmlFeedbackType;
        }

        /// <summary>
        /// usp_sch_curriculumfeedbacktype_insert
        /// </summary>
        internal string InsertCurriculumFeedbackType(string TypeName, string Description, bool IsActive, int CreatedBy, out int intCurriculumFeedbackTypeID)
        {

            // Returns only a status string. The new feedback type ID is passed out through
            // intCurriculumFeedbackTypeID.
            string xmlfeedback = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                // CreatedBy is the only audit field sent. No ID is passed in; the new ID is read
                // back from the scalar.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(cnn, "usp_sch_curriculumfeedbacktype_insert",
                    SqlUtil.GetParameter("@TypeName", SqlDbType.VarChar, 50, TypeName),
                    SqlUtil.GetParameter("@Description",SqlDbType.VarChar, 200, Description),
                    SqlUtil.GetParameter("@IsActive",SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                ))
                {
                    try
                    {
                        cnn.Open();

                        sqlCmd.CommandTimeout = cmdTimeout;
                        object result = sqlCmd.ExecuteScalar();

                        // This uses the same mapping as the tracker insert: a non-null scalar
                        // becomes the ID and is put into the InsertSuccessful message, while null
                        // gives NullReturned and -1.
                        if (result != null)
                        {
                            // A DBNull or out-of-range scalar makes this conversion throw, which
                            // leads to UnExpectedError and -1 rather than a success message.
                            intCurriculumFeedbackTypeID = Convert.ToInt32(result);
                            xmlfeedback = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (long)intCurriculumFeedbackTypeID);
                        }
                        else
                        {
                            xmlfeedback = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // The ID is set even on this path so that the out parameter is
                            // assigned before returning.
                            intCurriculumFeedbackTypeID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlfeedback = SqlUtil.GetMessageXML(ex.Number);
                        intCurriculumFeedbackTypeID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlfeedback = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intCurriculumFeedbackTypeID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            return xmlfeedback;
        }

        /// <summary>
        /// usp_sch_curriculumfeedbacktype_update
        /// </summary>
        internal string UpdateCurriculumFeedbackType(int FeedbackTypeID, string TypeName, string Description,
            bool IsActive, int ModifiedBy, out int intCurriculumFeedbackTypeID)
        {

            // The same status and out-ID handling as InsertCurriculumFeedbackType applies, except
            // that success reports UpdateSuccessful without an ID.
            string xmlfeedback = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                // FeedbackTypeID selects the row, and ModifiedBy takes the place of CreatedBy as
                // the audit field.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(cnn, "usp_sch_curriculumfeedbacktype_update",
                    SqlUtil.GetParameter("@FeedbackTypeID", SqlDbType.Int, FeedbackTypeID),
                    SqlUtil.GetParameter("@TypeName", SqlDbType.VarChar, 50, TypeName),
                    SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@ModifiedBy", SqlDbType.Int, ModifiedBy)
                     ))
                {
                    try
                    {
                        cnn.Open();

                        sqlCmd.CommandTimeout = cmdTimeout;
                        object result = sqlCmd.ExecuteScalar();

                        // The out ID is whatever the procedure returns, not necessarily the
                        // FeedbackTypeID passed in, because the code does not compare the two.
                        if (result != null)
                        {
                            xmlfeedback = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            // This conversion runs after the success message is assigned. If it
                            // throws, the generic catch overwrites that message with
                            // UnExpectedError.
                            intCurriculumFeedbackTypeID = Convert.ToInt32(result);
                        }
                        else
                        {
                            xmlfeedback = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            intCurriculumFeedbackTypeID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlfeedback = SqlUtil.GetMessageXML(ex.Number);
                        intCurriculumFeedbackTypeID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlfeedback = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intCurriculumFeedbackTypeID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            return xmlfeedback;
        }


        /// <summary>
        /// usp_sch_curriculumfeedbacktype_delete
        /// </summary>
        internal string DeleteCurriculumFeedbackType(int FeedbackTypeID)
        {

            // Holds only the status message. The delete has no out ID, and the scalar is used only
            // to check for null.
            string xmlfeedbacktype = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                // Only the ID is sent, so the procedure alone decides which row or rows are
                // removed.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(cnn, "usp_sch_curriculumfeedbacktype_delete",
                    SqlUtil.GetParameter("@FeedbackTypeID", SqlDbType.Int, FeedbackTypeID)
                    ))
                {
                    try
                    {
                        cnn.Open();

                        sqlCmd.CommandTimeout = cmdTimeout;
                        object result = sqlCmd.ExecuteScalar();

                        // The scalar's value is never inspected. Any non-null result, even 0,
                        // reports DeleteSuccessful, and an empty result set reports NullReturned.
                        if (result != null)
                            xmlfeedbacktype = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        else
                            xmlfeedbacktype = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // A delete that SQL Server refuses reaches GetMessageXML with its error
                        // number. For example, a foreign key conflict raises error 547.
                        xmlfeedbacktype = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlfeedbacktype = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            // Callers receive only one of the message strings built above and never any data from
            // the procedure itself.
            return xmlfeedbacktype;
        }



        #endregion

    }
}
