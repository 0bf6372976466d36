/*
 * Wraps three SQL Server stored procedures for curriculum topics behind calls that return strings:
 * a filtered read, a date update over a selection, and an insert that also hands back the new key.
 * Each method follows the same sequence: build a command with named, typed parameters, open the
 * connection, apply cmdTimeout, run ExecuteScalar, then turn the single scalar, a null result or a
 * caught exception into a string. Once inside the try block, failures are logged and converted
 * through SqlUtil.GetMessageXML rather than thrown, so callers must inspect the returned string.
 * The only state these methods share is the ConnectionString and cmdTimeout they read.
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
        #region CurriculumTopic

        /// <summary>
        /// Returns the first column of the first row produced by usp_sch_curriculumtopic_select,
        /// converted to text, so the shape of the answer is decided by the procedure and not here.
        /// Every filter argument is sent on every call, including the IDs, flags, date and sequence
        /// ranges, user context and the five search strings. Nothing is left out when a value is
        /// empty or zero, so any "no filter" meaning for such values belongs to the procedure.
        /// </summary>
        internal string GetCurriculumTopic(int CurriculumTopicID, string TopicName, int TopicLevel, bool IsActive, byte Type, string Description, int ModifiedBy, bool Showall, DateTime FromStartDate, DateTime ToStartDate, int FromSequenceNo
            , int ToSequenceNo, int UserID, string Boardclass
            , string Subject, string Planstr, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strReturn = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Text sizes are fixed per parameter: TopicName and Description at 100, Boardclass
                // at 1000, UserType and the search strings at 500, while Subject and Planstr are
                // given -1. Type goes as TinyInt, which matches the byte range 0 to 255.
                // TopicLevel goes as SmallInt even though the argument is an int.
                using (SqlCommand command = SqlUtil.GetSpCommand(conn, "usp_sch_curriculumtopic_select", SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID), SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass), SqlUtil.GetParameter("@Subject", SqlDbType.VarChar, -1, Subject), SqlUtil.GetParameter("@Planstr", SqlDbType.VarChar, -1, Planstr), SqlUtil.GetParameter("@CurriculumTopicID", SqlDbType.Int, CurriculumTopicID), SqlUtil.GetParameter("@TopicName", SqlDbType.VarChar, 100, TopicName), SqlUtil.GetParameter("@TopicLevel", SqlDbType.SmallInt, TopicLevel), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@Type", SqlDbType.TinyInt, Type), SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 100, Description), SqlUtil.GetParameter("@ModifiedBy", SqlDbType.Int, ModifiedBy), SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall), SqlUtil.GetParameter("@FromStartDate", SqlDbType.DateTime, FromStartDate), SqlUtil.GetParameter("@ToStartDate", SqlDbType.DateTime, ToStartDate), SqlUtil.GetParameter("@FromSequenceNo", SqlDbType.Int, FromSequenceNo), SqlUtil.GetParameter("@ToSequenceNo", SqlDbType.Int, ToSequenceNo), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    object objReturn;

                    try
                    {
                        // Opening inside the try means a failed connection is also logged and
                        // reported as a message string instead of being thrown to the caller.
                        conn.Open();
                        // Applied after the command is built and before execution, so it governs
                        // this single ExecuteScalar call.
                        command.CommandTimeout = cmdTimeout;
                        // ExecuteScalar yields null when the procedure returns no rows, and
                        // DBNull.Value when the first cell is SQL NULL; only the first case
                        // reaches the RecordNotFound branch.
                        objReturn = command.ExecuteScalar();

                        if (objReturn != null)
                        {
                            // A DBNull result converts to an empty string here, so callers can
                            // receive "" rather than a not-found message.
                            strReturn = Convert.ToString(objReturn);
                        }
                        else
                        {
                            // Example: a filter that matches no rows gives null from
                            // ExecuteScalar, and the caller gets the RecordNotFound message in
                            // place of data.
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        // The log line holds a sortable timestamp, the class name and this
                        // method's name, both taken through reflection, and the server's message.
                        // This lets each entry be traced to its method without hard-coded names.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message });
                        // The server's error number chooses the message, so the caller learns
                        // which SQL error occurred while the full text stays only in the log.
                        strReturn = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message });
                        // Any other exception, such as an invalid operation or a conversion error,
                        // collapses to the generic UnExpectedError message.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs after success and after every caught failure, before the using
                        // blocks dispose the command and the connection.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strReturn;
        }
        /// <summary>
        /// Sends the same selection arguments as GetCurriculumTopic plus a lecture schedule to
        /// usp_sch_curriculumtopic_dateupdate. The schedule covers lecture counts, working days and
        /// their bounds, a date range, lecture days, period type, tag fields, an as-on-date flag
        /// and a school year. Result handling mirrors the read: the first scalar comes back as
        /// text, no rows map to RecordNotFound, and errors become message strings. A successful
        /// update can therefore be recognised only from what the procedure itself returns.
        /// </summary>
        internal string CurriculumTopic_dateupdate(int UserID, string Boardclass
            , string Subject, string Planstr, int CurriculumTopicID, string TopicName, int TopicLevel, bool IsActive, byte Type, string Description, int ModifiedBy, bool Showall, DateTime FromStartDate, DateTime ToStartDate, int FromSequenceNo
            , int ToSequenceNo, int Lectures, int Lecturesperweek, int Lecturesperday, int Workingdays, string Workingdaysfrom, string Workingdaysto, DateTime Fromdate, DateTime Todate, string Lecturedays, int PeriodTypeId, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, bool AsonDate, int SchoolyearID)
        {
            string strReturn = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Workingdaysfrom and Workingdaysto travel as 50-character text rather than dates,
                // while Fromdate and Todate are typed DateTime. Lecturedays and the five tag
                // fields are capped at 500 characters.
                using (SqlCommand command = SqlUtil.GetSpCommand(conn, "usp_sch_curriculumtopic_dateupdate", SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID), SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass), SqlUtil.GetParameter("@Subject", SqlDbType.VarChar, -1, Subject), SqlUtil.GetParameter("@Planstr", SqlDbType.VarChar, -1, Planstr), SqlUtil.GetParameter("@CurriculumTopicID", SqlDbType.Int, CurriculumTopicID), SqlUtil.GetParameter("@TopicName", SqlDbType.VarChar, 100, TopicName), SqlUtil.GetParameter("@TopicLevel", SqlDbType.SmallInt, TopicLevel), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@Type", SqlDbType.TinyInt, Type), SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 100, Description), SqlUtil.GetParameter("@ModifiedBy", SqlDbType.Int, ModifiedBy), SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall), SqlUtil.GetParameter("@FromStartDate", SqlDbType.DateTime, FromStartDate), SqlUtil.GetParameter("@ToStartDate", SqlDbType.DateTime, ToStartDate), SqlUtil.GetParameter("@FromSequenceNo", SqlDbType.Int, FromSequenceNo), SqlUtil.GetParameter("@ToSequenceNo", SqlDbType.Int, ToSequenceNo), SqlUtil.GetParameter("@Lectures", SqlDbType.Int, Lectures), SqlUtil.GetParameter("@Lecturesperweek", SqlDbType.Int, Lecturesperweek), SqlUtil.GetParameter("@Lecturesperday", SqlDbType.Int, Lecturesperday), SqlUtil.GetParameter("@Workingdays", SqlDbType.Int, Workingdays), SqlUtil.GetParameter("@Workingdaysfrom", SqlDbType.VarChar, 50, Workingdaysfrom), SqlUtil.GetParameter("@Workingdaysto", SqlDbType.VarChar, 50, Workingdaysto), SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate), SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate), SqlUtil.GetParameter("@Lecturedays", SqlDbType.VarChar, 500, Lecturedays), SqlUtil.GetParameter("@PeriodTypeId", SqlDbType.Int, PeriodTypeId), SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 500, Tagfield1), SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 500, Tagfield2), SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 500, Tagfield3), SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 500, Tagfield4), SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 500, Tagfield5), SqlUtil.GetParameter("@AsonDate", SqlDbType.Bit, AsonDate), SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)))
                {
                    object objReturn;

                    try
                    {
                        conn.Open();
                        command.CommandTimeout = cmdTimeout;
                        // As in the read, only the first cell of the procedure's output is kept;
                        // any further rows or columns are ignored.
                        objReturn = command.ExecuteScalar();

                        if (objReturn != null)
                        {
                            strReturn = Convert.ToString(objReturn);
                        }
                        else
                        {
                            // Uses the same null-to-RecordNotFound mapping as the read, even
                            // though this call changes data.
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message });
                        // SQL errors raised while the procedure runs are reported by their server
                        // error number, exactly as in the read.
                        strReturn = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message });
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strReturn;
        }
        /// <summary>
        /// Inserts one topic under CurriculumPlanID through usp_sch_curriculumtopic_insert and
        /// returns a message string, with the new identifier passed back through
        /// lngCurriculumTopicID. The out value is the converted scalar on success and -1 on every
        /// handled failure, so callers can test it without parsing the message. The out parameter
        /// sits in the middle of the list, after Tagfield5, so callers must place it there.
        /// </summary>
        internal string InsertCurriculumTopic(int CurriculumPlanID, string TopicName, int SequenceNo, int TopicLevel, bool IsActive, byte Type, string Description, int CreatedBy, DateTime StartDate, DateTime EndDate, int Lectures, long EventID, long EventdetailID, bool ActiveEvent, string Trackable, string Display
            , string EventTag, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, out int lngCurriculumTopicID, string Tagfield6, string Tagfield7, long Tagfield8, long Tagfield9, long Tagfield10, string Subjectlevelmerge, string LPNO, string Field2, string Field3, string Field4, string Field5, int NoofDay, string EventLevel, string TopicPrefix)
        {
            string strReturn = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Unlike the read and the update, TopicLevel is sent here as Int. EventID,
                // EventdetailID and Tagfield8 to Tagfield10 go as BigInt from long arguments, and
                // Tagfield6 and Tagfield7 are given -1 as their size.
                using (SqlCommand command = SqlUtil.GetSpCommand(conn, "usp_sch_curriculumtopic_insert", SqlUtil.GetParameter("@CurriculumPlanID", SqlDbType.Int, CurriculumPlanID), SqlUtil.GetParameter("@TopicName", SqlDbType.VarChar, 100, TopicName), SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo), SqlUtil.GetParameter("@TopicLevel", SqlDbType.Int, TopicLevel), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@Type", SqlDbType.TinyInt, Type), SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 100, Description), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy), SqlUtil.GetParameter("@StartDate", SqlDbType.DateTime, StartDate), SqlUtil.GetParameter("@EndDate", SqlDbType.DateTime, EndDate), SqlUtil.GetParameter("@Lectures", SqlDbType.Int, Lectures), SqlUtil.GetParameter("@EventID", SqlDbType.BigInt, EventID), SqlUtil.GetParameter("@EventdetailID", SqlDbType.BigInt, EventdetailID), SqlUtil.GetParameter("@ActiveEvent", SqlDbType.Bit, ActiveEvent), SqlUtil.GetParameter("@Trackable", SqlDbType.VarChar, 50, Trackable), SqlUtil.GetParameter("@Display", SqlDbType.VarChar, 50, Display), SqlUtil.GetParameter("@EventTag", SqlDbType.VarChar, 500, EventTag), SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 500, Tagfield1), SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 500, Tagfield2), SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 500, Tagfield3), SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 500, Tagfield4), SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 500, Tagfield5), SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, -1, Tagfield6), SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, -1, Tagfield7), SqlUtil.GetParameter("@Tagfield8", SqlDbType.BigInt, Tagfield8), SqlUtil.GetParameter("@Tagfield9", SqlDbType.BigInt, Tagfield9), SqlUtil.GetParameter("@Tagfield10", SqlDbType.BigInt, Tagfield10), SqlUtil.GetParameter("@Subjectlevelmerge", SqlDbType.VarChar, 100, Subjectlevelmerge), SqlUtil.GetParameter("@LPNO", SqlDbType.VarChar, 500, LPNO), SqlUtil.GetParameter("@Field2", SqlDbType.VarChar, 100, Field2), SqlUtil.GetParameter("@Field3", SqlDbType.VarChar, 100, Field3), SqlUtil.GetParameter("@Field4", SqlDbType.VarChar, 100, Field4), SqlUtil.GetParameter("@Field5", SqlDbType.VarChar, 100, Field5), SqlUtil.GetParameter("@NoofDay", SqlDbType.Int, NoofDay), 
                    SqlUtil.GetParameter("@EventLevel", SqlDbType.VarChar, 500, EventLevel), 
                    SqlUtil.GetParameter("@TopicPrefix", SqlDbType.VarChar, 500, TopicPrefix)))
                {
                    object objReturn;

                    try
                    {
                        conn.Open();
                        command.CommandTimeout = cmdTimeout;
                        // The first cell of the result is treated as the new topic's key.
                        objReturn = command.ExecuteScalar();

                        if (objReturn != null)
                        {
                            // Example: a scalar of 57 sets the out value to 57, and the message is
                            // built with 57L. A DBNull or a value outside the int range makes
                            // Convert.ToInt32 throw; that lands in the general catch, which yields
                            // UnExpectedError and -1.
                            lngCurriculumTopicID = Convert.ToInt32(objReturn);
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (long)lngCurriculumTopicID);
                        }
                        else
                        {
                            // An empty result gives NullReturned rather than RecordNotFound, which
                            // marks an insert that reported no key.
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // -1 is the failure marker for the out value on this path.
                            lngCurriculumTopicID = -1;
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message });
                        strReturn = SqlUtil.GetMessageXML(sqlEx.Number);
                        // Each catch assigns -1, so the out value is set on every path that
                        // returns, including when the conversion above threw before assigning it.
                        lngCurriculumTopicID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", new object[] { DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message });
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        lngCurriculumTopicID = -1;
                    }
                    finally
                    {
                        // Runs whether the insert succeeded or failed, so the connection is closed
                        // before the out value and message reach the caller.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // The message comes from GetMessageXML on every path that returns, whether
            // InsertSuccessful with the key, NullReturned, a SQL error number or UnExpectedError.
            return strReturn;
        }

       
        #endregion
    }
}
