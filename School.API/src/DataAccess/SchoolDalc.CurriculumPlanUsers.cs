/*
 * Data-access methods for curriculum topics, topic types and curriculum plan users, each calling
 * one SQL Server stored procedure and reporting the outcome as a string. Every method builds a
 * stored-procedure command with typed parameters through SqlUtil, opens its own connection,
 * applies cmdTimeout and runs ExecuteScalar. It then turns that single value into either returned
 * data or a message XML string from SqlUtil.GetMessageXML. Exceptions raised inside the try are
 * logged through Framework.Log and become message XML instead of propagating. The write methods
 * that expose an out id set it to -1 on every path that is not a success.
 */
using System;

using Framework = School.API.Framework;

using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {

        /// <summary>
        /// Sends every topic field to usp_sch_curriculumtopic_update in one call and returns
        /// message XML, while the id the procedure returns comes back through lngCurriculumTopicID.
        /// The out parameter sits between Tagfield5 and Tagfield6, so a positional caller must pass
        /// it there. Errors after the try begins do not throw; they leave the out value at -1, so
        /// callers should test the id or the message rather than wait for an exception.
        /// </summary>
        internal string UpdateCurriculumTopic(int CurriculumTopicID, int CurriculumPlanID, string TopicName, int SequenceNo,
                                                int TopicLevel, bool IsActive, byte Type, string Description, int ModifiedBy, DateTime StartDate, DateTime EndDate,
                                                int Lectures, long EventID, long EventdetailID, bool ActiveEvent, string Trackable,
                                                string Display, string EventTag, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, out int lngCurriculumTopicID, string Tagfield6,
                                                string Tagfield7, long Tagfield8, long Tagfield9, long Tagfield10, string Subjectlevelmerge, string LPNO, string Field2, string Field3, string Field4, string Field5,
                                                int NoofDay, string EventLevel, string TopicPrefix)
        {

            // Every path through the try and catch blocks overwrites this, so the initial value
            // never reaches the caller.
            string strResult = "";

            // GetConnection and GetSpCommand run outside the try, so an exception from either one
            // reaches the caller unlogged instead of becoming message XML. The using blocks
            // dispose the command and then the connection when the method leaves them.
            using (SqlConnection dConn = School.API.Framework.SqlUtil.GetConnection(ConnectionString))
            {

                // Type is a byte so it fits TinyInt's 0 to 255 range, and EventID, EventdetailID
                // and Tagfield8 to Tagfield10 are long to match BigInt. The number after
                // SqlDbType.VarChar is the length handed to GetParameter; -1 for Tagfield6 and
                // Tagfield7 is the size SqlClient uses for varchar(max), so those two are not
                // capped at 500 like the other tag fields.
                using (SqlCommand dCmd = School.API.Framework.SqlUtil.GetSpCommand(dConn, "usp_sch_curriculumtopic_update",
                                               School.API.Framework.SqlUtil.GetParameter("@CurriculumTopicID", SqlDbType.Int, CurriculumTopicID),
                                               School.API.Framework.SqlUtil.GetParameter("@CurriculumPlanID", SqlDbType.Int, CurriculumPlanID),
                                               School.API.Framework.SqlUtil.GetParameter("@TopicName", SqlDbType.VarChar, 100, TopicName),
                                               School.API.Framework.SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                               School.API.Framework.SqlUtil.GetParameter("@TopicLevel", SqlDbType.Int, TopicLevel),
                                               School.API.Framework.SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                               School.API.Framework.SqlUtil.GetParameter("@Type", SqlDbType.TinyInt, Type),
                                               School.API.Framework.SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 100, Description),
                                               School.API.Framework.SqlUtil.GetParameter("@ModifiedBy", SqlDbType.Int, ModifiedBy),
                                               School.API.Framework.SqlUtil.GetParameter("@StartDate", SqlDbType.DateTime, StartDate),
                                               School.API.Framework.SqlUtil.GetParameter("@EndDate", SqlDbType.DateTime, EndDate),
                                               School.API.Framework.SqlUtil.GetParameter("@Lectures", SqlDbType.Int, Lectures),
                                               School.API.Framework.SqlUtil.GetParameter("@EventID", SqlDbType.BigInt, EventID),
                                               School.API.Framework.SqlUtil.GetParameter("@EventdetailID", SqlDbType.BigInt, EventdetailID),
                                               School.API.Framework.SqlUtil.GetParameter("@ActiveEvent", SqlDbType.Bit, ActiveEvent),
                                               School.API.Framework.SqlUtil.GetParameter("@Trackable", SqlDbType.VarChar, 50, Trackable),
                                               School.API.Framework.SqlUtil.GetParameter("@Display", SqlDbType.VarChar, 50, Display),
                                               School.API.Framework.SqlUtil.GetParameter("@EventTag", SqlDbType.VarChar, 500, EventTag),
                                               School.API.Framework.SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 500, Tagfield1),
                                               School.API.Framework.SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 500, Tagfield2),
                                               School.API.Framework.SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 500, Tagfield3),
                                               School.API.Framework.SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 500, Tagfield4),
                                               School.API.Framework.SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 500, Tagfield5),
                                               School.API.Framework.SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, -1, Tagfield6),
                                               School.API.Framework.SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, -1, Tagfield7),
                                               School.API.Framework.SqlUtil.GetParameter("@Tagfield8", SqlDbType.BigInt, Tagfield8),
                                               School.API.Framework.SqlUtil.GetParameter("@Tagfield9", SqlDbType.BigInt, Tagfield9),
                                               School.API.Framework.SqlUtil.GetParameter("@Tagfield10", SqlDbType.BigInt, Tagfield10),
                                               School.API.Framework.SqlUtil.GetParameter("@Subjectlevelmerge", SqlDbType.VarChar, 100, Subjectlevelmerge),
                                               School.API.Framework.SqlUtil.GetParameter("@LPNO", SqlDbType.VarChar, 500, LPNO),
                                               School.API.Framework.SqlUtil.GetParameter("@Field2", SqlDbType.VarChar, 100, Field2),
                                               School.API.Framework.SqlUtil.GetParameter("@Field3", SqlDbType.VarChar, 100, Field3),
                                               School.API.Framework.SqlUtil.GetParameter("@Field4", SqlDbType.VarChar, 100, Field4),
                                               School.API.Framework.SqlUtil.GetParameter("@Field5", SqlDbType.VarChar, 100, Field5),
                                                School.API.Framework.SqlUtil.GetParameter("@NoofDay", SqlDbType.Int, NoofDay),
                                                School.API.Framework.SqlUtil.GetParameter("@EventLevel", SqlDbType.VarChar, 500, EventLevel),
                                                 School.API.Framework.SqlUtil.GetParameter("@TopicPrefix", SqlDbType.VarChar, 500, TopicPrefix)
                                               ))
                {

                    // Open sits inside the try, so a failed connection is handled by the same
                    // catch blocks as a procedure error.
                    try
                    {
                        dConn.Open();
                        // Set before ExecuteScalar, the call it governs; opening the connection is
                        // bound by the connection string's own timeout, not this one.
                        dCmd.CommandTimeout = cmdTimeout;

                        // ExecuteScalar returns the first column of the first row and discards the
                        // rest, and returns null only when no row comes back. A row whose first
                        // column is SQL NULL yields DBNull.Value, which passes the null test
                        // below.
                        Object objResult = dCmd.ExecuteScalar();

                        if (objResult != null)
                        {
                            // The success message is set before the id is converted, so it can
                            // still be replaced if the conversion on the next line throws.
                            strResult = School.API.Framework.SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.UpdateSuccessful);
                            // Convert.ToInt32 throws on DBNull.Value or on a value outside the
                            // Int32 range. For example, a returned bigint of 3000000000 raises
                            // OverflowException, the generic catch replaces UpdateSuccessful with
                            // UnExpectedError, and the id becomes -1.
                            lngCurriculumTopicID = Convert.ToInt32(objResult);
                        }
                        else
                        {
                            // A procedure that returns no row is reported as NullReturned, which
                            // callers can tell apart from a caught exception.
                            strResult = School.API.Framework.SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.NullReturned);
                            // C# requires an out parameter to be assigned on every path that
                            // returns normally, which is why each branch and each catch sets it.
                            lngCurriculumTopicID = -1;
                        }

                    }
                    catch (SqlException ex)
                    {
                        // The log line holds the current time in the sortable "s" format, the
                        // declaring type's name, and this method's name found by reflection at run
                        // time, then the exception message.
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                             System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                             System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL Server error number goes to GetMessageXML, so the caller gets a
                        // message keyed to that error instead of the generic one. This catch must
                        // stay ahead of catch (Exception), since SqlException derives from
                        // Exception and the compiler rejects a general catch placed before a more
                        // specific one.
                        strResult = School.API.Framework.SqlUtil.GetMessageXML(ex.Number);
                        lngCurriculumTopicID = -1;
                    }
                    catch (Exception ex)
                    {
                        // Any other failure lands here, including the InvalidCastException or
                        // OverflowException from Convert.ToInt32 after a successful execution.
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                              System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                              System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strResult = School.API.Framework.SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.UnExpectedError);
                        lngCurriculumTopicID = -1;
                    }
                    finally
                    {
                        // Runs after success and after either catch, even when Open itself failed;
                        // the using blocks still dispose the connection afterwards.
                        School.API.Framework.SqlUtil.CloseConnection(dConn);
                    }

                }
            }

            // The string is always message XML here; the topic id travels only through the out
            // parameter.
            return strResult;

        }

        /// <summary>
        /// Removes a topic through usp_sch_curriculumtopic_delete, sending the plan id with the
        /// topic id. The scalar's value is never read; only whether a row came back decides between
        /// DeleteSuccessful and NullReturned. Caught failures are logged and returned as message
        /// XML, and there is no out value to reset.
        /// </summary>
        internal string DeleteCurriculumTopic(int CurriculumTopicID, int CurriculumPlanID)
        {

            string strResult = "";

            // As in the update, exceptions from building the connection or command are outside the
            // try and reach the caller.
            using (SqlConnection dConn = School.API.Framework.SqlUtil.GetConnection(ConnectionString))
            {

                using (SqlCommand dCmd = School.API.Framework.SqlUtil.GetSpCommand(dConn, "usp_sch_curriculumtopic_delete",
                                               School.API.Framework.SqlUtil.GetParameter("@CurriculumTopicID", SqlDbType.Int, CurriculumTopicID),
                                               School.API.Framework.SqlUtil.GetParameter("@CurriculumPlanID", SqlDbType.Int, CurriculumPlanID)
                                               ))
                {

                    // Open, execution and the result check share one try so any failure among them
                    // becomes message XML.
                    try
                    {
                        dConn.Open();
                        dCmd.CommandTimeout = cmdTimeout;

                        // Only the presence of a row matters here; the first column is fetched but
                        // its value is ignored.
                        Object objResult = dCmd.ExecuteScalar();

                        // A row with a NULL first column arrives as DBNull.Value, not null, so it
                        // still counts as a successful delete.
                        if (objResult != null)
                        {
                            strResult = School.API.Framework.SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            // No row back means NullReturned even though no exception occurred.
                            strResult = School.API.Framework.SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.NullReturned);
                        }

                    }
                    catch (SqlException ex)
                    {
                        // Same log layout as the other methods: sortable time, class name, method
                        // name, message.
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                             System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                             System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL error number, not the message text, chooses the XML returned to
                        // the caller.
                        strResult = School.API.Framework.SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                              System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                              System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Non-SQL failures collapse into the single UnExpectedError message;
                        // details survive only in the log.
                        strResult = School.API.Framework.SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on every path that reached the try, whether it succeeded or failed.
                        School.API.Framework.SqlUtil.CloseConnection(dConn);
                    }

                }
            }

            return strResult;
        }

        /// <summary>
        /// Reads one topic type by id and returns the scalar as a string, or message XML when no
        /// row comes back or an error is caught. Both outcomes share the return type, so a caller
        /// has to tell data from a message by its content. Only the first column of the first row
        /// is kept, so the procedure's whole answer must fit in that one value.
        /// </summary>
        internal string GetCurriculumTopicType(int CurriculumTopicTypeID)
        {
            string strResult = "";

            // A new connection per call means no state is carried between reads.
            using (SqlConnection dConn = School.API.Framework.SqlUtil.GetConnection(ConnectionString))
            {

                using (SqlCommand dCmd = School.API.Framework.SqlUtil.GetSpCommand(dConn, "usp_sch_curriculumtopictype_select",
                                               School.API.Framework.SqlUtil.GetParameter("@CurriculumTopicTypeID", SqlDbType.Int, CurriculumTopicTypeID)
                                               ))
                {

                    try
                    {
                        // Opened inside the try so connection failures are logged and returned as
                        // message XML.
                        dConn.Open();
                        dCmd.CommandTimeout = cmdTimeout;

                        // Extra columns or rows from usp_sch_curriculumtopictype_select are
                        // dropped by ExecuteScalar.
                        Object objResult = dCmd.ExecuteScalar();

                        if (objResult != null)
                        {
                            // Convert.ToString accepts any scalar type, DBNull included, without
                            // throwing, so this branch does not fall into the generic catch.
                            strResult = Convert.ToString(objResult);
                        }
                        else
                        {
                            // An empty result is reported as RecordNotFound, unlike the write
                            // methods, which use NullReturned for the same case.
                            strResult = School.API.Framework.SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.RecordNotFound);
                        }

                    }
                    catch (SqlException ex)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                             System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                             System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // A SQL error returns its number-keyed message in place of data, in the
                        // same string slot.
                        strResult = School.API.Framework.SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                              System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                              System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Other exceptions yield UnExpectedError, again in place of data.
                        strResult = School.API.Framework.SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs whether the read succeeded or failed.
                        School.API.Framework.SqlUtil.CloseConnection(dConn);
                    }

                }
            }

            return strResult;

        }

        /// <summary>
        /// Queries plan users with every filter sent at once: plan-user, plan and user ids, four
        /// role and status bits, two show-all bits, a user type and five search strings. Bool
        /// parameters cannot be null, so each flag always goes as 0 or 1, and how a 0 is treated is
        /// left to the procedure. The result follows GetCurriculumTopicType: the scalar as a
        /// string, or message XML on no row or a caught error.
        /// </summary>
        internal string GetCurriculumPlanUser(int CurriculumPlanUserID, int CurriculumPlanID, long UserID, bool IsPrincipal,
                                            bool IsCoordinator, bool IsTeacher, bool IsActive, bool Showall, bool Showall3,
                                            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {

            string strResult = "";

            using (SqlConnection dConn = School.API.Framework.SqlUtil.GetConnection(ConnectionString))
            {

                // UserID is BigInt while both plan ids are Int; every string filter is sent with
                // length 500.
                using (SqlCommand dCmd = School.API.Framework.SqlUtil.GetSpCommand(dConn, "usp_sch_curriculumplanuser_select",
                                               School.API.Framework.SqlUtil.GetParameter("@CurriculumPlanUserID", SqlDbType.Int, CurriculumPlanUserID),
                                               School.API.Framework.SqlUtil.GetParameter("@CurriculumPlanID", SqlDbType.Int, CurriculumPlanID),
                                               School.API.Framework.SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                                               School.API.Framework.SqlUtil.GetParameter("@IsPrincipal", SqlDbType.Bit, IsPrincipal),
                                               School.API.Framework.SqlUtil.GetParameter("@IsCoordinator", SqlDbType.Bit, IsCoordinator),
                                               School.API.Framework.SqlUtil.GetParameter("@IsTeacher", SqlDbType.Bit, IsTeacher),
                                               School.API.Framework.SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                               School.API.Framework.SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                                               School.API.Framework.SqlUtil.GetParameter("@Showall3", SqlDbType.Bit, Showall3),
                                               School.API.Framework.SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                               School.API.Framework.SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                               School.API.Framework.SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                               School.API.Framework.SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                               School.API.Framework.SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                               School.API.Framework.SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                                               ))
                {

                    try
                    {
                        dConn.Open();
                        dCmd.CommandTimeout = cmdTimeout;

                        // Only one value is read even if the select matches many users.
                        Object objResult = dCmd.ExecuteScalar();

                        if (objResult != null)
                        {
                            // The scalar reaches the caller as text; any further rows or columns
                            // the select returns are dropped by ExecuteScalar.
                            strResult = Convert.ToString(objResult);
                        }
                        else
                        {
                            // No matching row gives RecordNotFound, the same message
                            // GetCurriculumTopicType uses.
                            strResult = School.API.Framework.SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.RecordNotFound);
                        }

                    }
                    catch (SqlException ex)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                             System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                             System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL error number selects the returned message.
                        strResult = School.API.Framework.SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                              System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                              System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any non-SQL failure returns UnExpectedError after being logged.
                        strResult = School.API.Framework.SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on both success and failure paths.
                        School.API.Framework.SqlUtil.CloseConnection(dConn);
                    }

                }
            }

            return strResult;

        }

        /// <summary>
        /// Adds a user to a plan with four flag bits and returns InsertSuccessful message XML
        /// carrying the new id, which is also placed in intCurriculumPlanUserID. On no row or any
        /// caught error the out id is -1 and the message reports the failure.
        /// </summary>
        internal string InsertCurriculumPlanUser(int CurriculumPlanID, long UserID, bool IsPrincipal, bool IsCoordinator, bool IsTeacher, bool IsActive, out int intCurriculumPlanUserID)
        {

            string strResult = "";

            using (SqlConnection dConn = School.API.Framework.SqlUtil.GetConnection(ConnectionString))
            {

                // No plan-user id is sent; the procedure's scalar is taken as the newly created
                // id.
                using (SqlCommand dCmd = School.API.Framework.SqlUtil.GetSpCommand(dConn, "usp_sch_curriculumplanuser_insert",
                                               School.API.Framework.SqlUtil.GetParameter("@CurriculumPlanID", SqlDbType.Int, CurriculumPlanID),
                                               School.API.Framework.SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                                               School.API.Framework.SqlUtil.GetParameter("@IsPrincipal", SqlDbType.Bit, IsPrincipal),
                                               School.API.Framework.SqlUtil.GetParameter("@IsCoordinator", SqlDbType.Bit, IsCoordinator),
                                               School.API.Framework.SqlUtil.GetParameter("@IsTeacher", SqlDbType.Bit, IsTeacher),
                                               School.API.Framework.SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                               ))
                {

                    try
                    {
                        dConn.Open();
                        dCmd.CommandTimeout = cmdTimeout;

                        // The first column of the first row is treated as the new id.
                        Object objResult = dCmd.ExecuteScalar();

                        if (objResult != null)
                        {
                            // Converted before the message is built so the message can include it;
                            // if the conversion throws, the generic catch assigns both the message
                            // and -1.
                            intCurriculumPlanUserID = Convert.ToInt32(objResult);
                            // Cast to long for the GetMessageXML overload that takes an id; a
                            // returned 57, for example, is passed as 57L.
                            strResult = School.API.Framework.SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.InsertSuccessful, (long)intCurriculumPlanUserID);
                        }
                        else
                        {
                            // No row back gives NullReturned with no id in the message.
                            strResult = School.API.Framework.SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.NullReturned);
                            // -1 tells callers no plan-user row id is available.
                            intCurriculumPlanUserID = -1;
                        }                                                      

                    }
                    catch (SqlException ex)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                             System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                             System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL error number chooses the message; the out id is still reset so
                        // the method can return normally.
                        strResult = School.API.Framework.SqlUtil.GetMessageXML(ex.Number);
                        intCurriculumPlanUserID = -1;
                    }
                    catch (Exception ex)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                              System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                              System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Covers non-SQL failures, including an id value that Convert.ToInt32
                        // cannot convert.
                        strResult = School.API.Framework.SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.UnExpectedError);
                        // Assigned here as well because C# demands the out value on every normal
                        // return.
                        intCurriculumPlanUserID = -1;
                    }
                    finally
                    {
                        // Runs after success or either catch.
                        School.API.Framework.SqlUtil.CloseConnection(dConn);
                    }

                }
            }

            // The same id appears both in the returned message and in the out parameter on
            // success.
            return strResult;

        }

        /// <summary>
        /// Changes only the four flag bits of the plan-user row named by CurriculumPlanUserID; plan
        /// and user cannot be changed through this call. The out id is whatever
        /// usp_sch_curriculumplanuser_update returns as its scalar, or -1 on no row or a caught
        /// error.
        /// </summary>
        internal string UpdateCurriculumPlanUser(int CurriculumPlanUserID, bool IsPrincipal, bool IsCoordinator, bool IsTeacher, bool IsActive, out int intCurriculumPlanUserID)
        {

            string strResult = "";

            using (SqlConnection dConn = School.API.Framework.SqlUtil.GetConnection(ConnectionString))
            {

                // Only the row id and the four bits are sent, so all other columns are left to the
                // procedure.
                using (SqlCommand dCmd = School.API.Framework.SqlUtil.GetSpCommand(dConn, "usp_sch_curriculumplanuser_update",
                                               School.API.Framework.SqlUtil.GetParameter("@CurriculumPlanUserID", SqlDbType.Int, CurriculumPlanUserID),
                                               School.API.Framework.SqlUtil.GetParameter("@IsPrincipal", SqlDbType.Bit, IsPrincipal),
                                               School.API.Framework.SqlUtil.GetParameter("@IsCoordinator", SqlDbType.Bit, IsCoordinator),
                                               School.API.Framework.SqlUtil.GetParameter("@IsTeacher", SqlDbType.Bit, IsTeacher),
                                               School.API.Framework.SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)  
                                               ))
                {

                    try
                    {
                        dConn.Open();
                        dCmd.CommandTimeout = cmdTimeout;

                        // The returned scalar, not the id passed in, becomes the out value.
                        Object objResult = dCmd.ExecuteScalar();

                        if (objResult != null)
                        {
                            // Set before conversion, so a failed conversion on the next line
                            // replaces it with UnExpectedError, as in UpdateCurriculumTopic.
                            strResult = School.API.Framework.SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.UpdateSuccessful);
                            // Throws on DBNull.Value or on values outside the Int32 range, which
                            // sends control to the generic catch.
                            intCurriculumPlanUserID = Convert.ToInt32(objResult);
                        }
                        else
                        {
                            // No row back means NullReturned and an out id of -1.
                            strResult = School.API.Framework.SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.NullReturned);
                            intCurriculumPlanUserID = -1;
                        }                                                      

                    }
                    catch (SqlException ex)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                             System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                             System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL error number selects the message while the out id falls back to
                        // -1.
                        strResult = School.API.Framework.SqlUtil.GetMessageXML(ex.Number);
                        intCurriculumPlanUserID = -1;
                    }
                    catch (Exception ex)
                    {
                        Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                              System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                              System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any other exception returns UnExpectedError with the out id at -1.
                        strResult = School.API.Framework.SqlUtil.GetMessageXML(School.API.Framework.SqlUtil.enMessag.UnExpectedError);
                        intCurriculumPlanUserID = -1;
                    }
                    finally
                    {
                        // Runs on every path that entered the try.
                        School.API.Framework.SqlUtil.CloseConnection(dConn);
                    }

                }
            }

            // Message XML only; the updated id, when there is one, is in intCurriculumPlanUserID.
            return strResult;

        }

    }
}
