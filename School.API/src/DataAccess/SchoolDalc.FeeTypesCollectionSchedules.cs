/*
 * Wraps stored procedures for fee types and collection schedules, each as a method returning one
 * string to its caller. Every method follows the same path: get a connection and a command for a
 * named procedure with typed parameters, open the connection, run the procedure with
 * ExecuteScalar, and turn the single value into a string. Select methods pass the returned text
 * through as it is. Insert, update and delete methods replace it with a status message from
 * SqlUtil.GetMessageXML. Errors are logged and also become message strings, so callers inspect the
 * returned text rather than catching exceptions. The class-level ConnectionString, cmdTimeout and
 * Log are shared by every method.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

#endregion

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region GetFeeType

        /// <summary>
        /// Runs usp_sch_feetype_select with an ID, name, two flags, a user type and five search
        /// strings, and returns whatever single value the procedure produces. A missing result
        /// becomes a RecordNotFound message and any caught error becomes an error message, so the
        /// return value is never null.
        /// </summary>
        internal string GetFeeType(short FeetypeID, string Name, bool Optional, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string msgXML = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // Both the connection and the command are created outside the try block, so an
                // exception thrown while building them is not logged here and reaches the caller.
                // Only failures from Open onward are turned into message strings.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_feetype_select",
                        SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
                        SqlUtil.GetParameter("@Optional", SqlDbType.Bit, Optional),
                        SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                        SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 200, Name),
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
                        // Opening inside the try means an unreachable server or bad credentials
                        // surface as a SqlException and are reported through GetMessageXML with
                        // that error's number.
                        con.Open();
                        // The timeout has to be set before ExecuteScalar runs, because the command
                        // reads it when execution starts.
                        cmd.CommandTimeout = cmdTimeout;

                        // ExecuteScalar returns the first column of the first row and ignores
                        // everything else. It returns null only when the procedure produces no
                        // result set rows at all.
                        object msg = cmd.ExecuteScalar();

                        // A SQL NULL in the first column comes back as DBNull.Value, not null, so
                        // it passes this check and takes the first branch.
                        if (msg != null)
                        {
                            // The scalar is returned verbatim. If the value is DBNull,
                            // Convert.ToString yields an empty string rather than the
                            // RecordNotFound message.
                            msgXML = Convert.ToString(msg);
                        }
                        else
                        {
                            // Reached only when no row came back, so an empty selection is
                            // reported as a message instead of an empty string.
                            msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }

                    }
                    catch (SqlException oSqlException)
                    {
                        // GetCurrentMethod inside the handler reports this method and its
                        // declaring type, so the log line reads like "[SchoolDalc:GetFeeType]".
                        // The {0:s} format writes the local time in the sortable year-month-day
                        // pattern.
                        Log.WriteError(
                            "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                            oSqlException.Message);
                        // The server's error number, not its message text, is what the caller
                        // receives, via GetMessageXML. This handler must stay ahead of the general
                        // Exception handler, since C# rejects a catch that can never be reached.
                        msgXML = SqlUtil.GetMessageXML(oSqlException.Number);
                    }
                    catch (Exception e)
                    {
                        // Catches any non-SQL failure raised inside the try block. An example is a
                        // conversion error while turning the scalar into a string or number.
                        Log.WriteError(
                            "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                            e.Message);
                        // Every non-SQL failure maps to the same UnExpectedError message. The
                        // detail survives only in the log.
                        msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on success and on both error paths. It executes before the using
                        // blocks dispose the command and connection.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            // Holds the procedure's text, a RecordNotFound message, or an error message. It stays
            // "" only if the try block was never entered.
            return msgXML;
        }

        #endregion


        #region InsertFeeType

        /// <summary>
        /// Runs usp_sch_feetype_insert and expects the procedure to return the new fee type's ID as
        /// its scalar. That ID is placed into an InsertSuccessful message instead of being returned
        /// raw.
        /// </summary>
        internal string InsertFeeType(string Name, bool Optional, string CostCenterCategory, string OH_CostCenter, int CreatedBy, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5)
        {
            string msgXML = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_feetype_insert",
                        SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 200, Name),
                        SqlUtil.GetParameter("@Optional", SqlDbType.Bit, Optional),
                        SqlUtil.GetParameter("@CostCenterCategory", SqlDbType.VarChar, 200, CostCenterCategory),
                        SqlUtil.GetParameter("@OH_CostCenter", SqlDbType.VarChar, 200, OH_CostCenter),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                        SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 500, Tagfield1),
                        SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 500, Tagfield2),
                        SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 500, Tagfield3),
                        SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 500, Tagfield4),
                        SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 500, Tagfield5)
                    ))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The procedure's first column of the first row is taken as the new
                        // identifier.
                        object msg = cmd.ExecuteScalar();

                        if (msg != null)
                        {
                            // The ID is narrowed to a 16-bit value to match the SmallInt FeetypeID
                            // used elsewhere. A returned 42 gives InsertSuccessful with 42. A
                            // value above 32767 or a DBNull throws inside the try, so the general
                            // handler replaces it with UnExpectedError even though the row may
                            // already be written.
                            msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt16(msg));
                        }
                        else
                        {
                            // No row back from the insert procedure is treated as a distinct
                            // NullReturned outcome, separate from the error messages.
                            msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }
                    catch (SqlException oSqlException)
                    {
                        Log.WriteError(
                            "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                            oSqlException.Message);
                        msgXML = SqlUtil.GetMessageXML(oSqlException.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError(
                            "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                            e.Message);
                        msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return msgXML;
        }

        #endregion


        #region UpdateFeeType

        /// <summary>
        /// Runs usp_sch_feetype_update for the fee type with the given SmallInt ID, passing the
        /// same descriptive fields as the insert plus that ID. Whatever scalar comes back, its
        /// value is discarded.
        /// </summary>
        internal string UpdateFeeType(short FeetypeID, string Name, bool Optional, string CostCenterCategory, string OH_CostCenter, int CreatedBy, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5)
        {
            string msgXML = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_feetype_update",
                        SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
                        SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 200, Name),
                        SqlUtil.GetParameter("@Optional", SqlDbType.Bit, Optional),
                        SqlUtil.GetParameter("@CostCenterCategory", SqlDbType.VarChar, 200, CostCenterCategory),
                        SqlUtil.GetParameter("@OH_CostCenter", SqlDbType.VarChar, 200, OH_CostCenter),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                        SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 500, Tagfield1),
                        SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 500, Tagfield2),
                        SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 500, Tagfield3),
                        SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 500, Tagfield4),
                        SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 500, Tagfield5)
                    ))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        object msg = cmd.ExecuteScalar();

                        if (msg != null)
                        {
                            // Any non-null scalar, including DBNull or a zero, counts as success
                            // here. Only the presence of a row is tested, and nothing checks that
                            // a record matched the ID.
                            msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            // No row back from the update procedure yields NullReturned.
                            msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }
                    catch (SqlException oSqlException)
                    {
                        Log.WriteError(
                            "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                            oSqlException.Message);
                        msgXML = SqlUtil.GetMessageXML(oSqlException.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError(
                            "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                            e.Message);
                        msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return msgXML;
        }

        #endregion


        #region DeleteFeeType

        /// <summary>
        /// Runs usp_sch_feetype_delete for one SmallInt ID, using the same open, execute and close
        /// sequence as the other writes.
        /// </summary>
        internal string DeleteFeeType(short FeetypeID)
        {
            string msgXML = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_feetype_delete",
                        SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID)
                    ))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        object msg = cmd.ExecuteScalar();

                        if (msg != null)
                        {
                            // As with updates, success means only that the procedure returned a
                            // row. Its value is ignored.
                            msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            // No row back from the delete procedure yields NullReturned.
                            msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }
                    catch (SqlException oSqlException)
                    {
                        Log.WriteError(
                            "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                            oSqlException.Message);
                        msgXML = SqlUtil.GetMessageXML(oSqlException.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError(
                            "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                            e.Message);
                        msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return msgXML;
        }

        #endregion


        #region GetCollectionSchedule

        /// <summary>
        /// Runs usp_sch_collectionschedule_select with IDs, a name, four date bounds, a user type
        /// and five search strings, and passes the scalar through as text. The dates are
        /// non-nullable DateTime values, so a value is always sent for each of them. A date earlier
        /// than 1753, such as default(DateTime), lies outside the SQL datetime range.
        /// </summary>
        internal string GetCollectionSchedule(int CollectionscheduleID, int SchoolyearID, string Name, DateTime Schedulestartdate, DateTime Scheduleenddate, DateTime Collectionstartdate, DateTime Collectionenddate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string msgXML = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // Name here is sent as a 50-character VarChar, unlike the 200 used for fee type
                // names. The ID parameters are Int rather than SmallInt.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_collectionschedule_select",
                        SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int, CollectionscheduleID),
                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                        SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name),
                        SqlUtil.GetParameter("@Schedulestartdate", SqlDbType.DateTime, Schedulestartdate),
                        SqlUtil.GetParameter("@Scheduleenddate", SqlDbType.DateTime, Scheduleenddate),
                        SqlUtil.GetParameter("@Collectionstartdate", SqlDbType.DateTime, Collectionstartdate),
                        SqlUtil.GetParameter("@Collectionenddate", SqlDbType.DateTime, Collectionenddate),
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
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        object msg = cmd.ExecuteScalar();

                        if (msg != null)
                        {
                            // As in GetFeeType, the first column's text is returned unchanged, and
                            // DBNull becomes an empty string.
                            msgXML = Convert.ToString(msg);
                        }
                        else
                        {
                            // No returned row becomes RecordNotFound rather than an empty result.
                            msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }

                    }
                    catch (SqlException oSqlException)
                    {
                        Log.WriteError(
                            "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                            oSqlException.Message);
                        msgXML = SqlUtil.GetMessageXML(oSqlException.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError(
                            "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                            e.Message);
                        msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return msgXML;
        }

        #endregion


        #region InsertCollectionSchedule

        internal string InsertCollectionSchedule(string Name, int SchoolyearID, DateTime Schedulestartdate, DateTime Scheduleenddate, DateTime Collectionstartdate, DateTime Collectionenddate, int CreatedBy)
        {
            string msgXML = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // Parameters are attached in a different order from the method's arguments, with
                // SchoolyearID first. SqlClient sends stored procedure parameters by name, so the
                // order does not matter here.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_collectionschedule_insert",
                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                        SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name),
                        SqlUtil.GetParameter("@Schedulestartdate", SqlDbType.DateTime, Schedulestartdate),
                        SqlUtil.GetParameter("@Scheduleenddate", SqlDbType.DateTime, Scheduleenddate),
                        SqlUtil.GetParameter("@Collectionstartdate", SqlDbType.DateTime, Collectionstartdate),
                        SqlUtil.GetParameter("@Collectionenddate", SqlDbType.DateTime, Collectionenddate),
                        SqlUtil.GetParameter("@Fixed", SqlDbType.Bit, false),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                    ))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        object msg = cmd.ExecuteScalar();

                        if (msg != null)
                        {
                            // This ID is read as a 32-bit integer, matching the Int schedule IDs.
                            // A DBNull or non-numeric value still throws inside the try and ends
                            // as UnExpectedError.
                            msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(msg));
                        }
                        else
                        {
                            // No row back from the schedule insert yields NullReturned.
                            msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }
                    catch (SqlException oSqlException)
                    {
                        Log.WriteError(
                            "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                            oSqlException.Message);
                        msgXML = SqlUtil.GetMessageXML(oSqlException.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError(
                            "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                            e.Message);
                        msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return msgXML;
        }

        #endregion


        #region UpdateCollectionSchedule

        internal string UpdateCollectionSchedule(int CollectionscheduleID, string Name, DateTime Schedulestartdate, DateTime Scheduleenddate, DateTime Collectionstartdate, DateTime Collectionenddate, int CreatedBy)
        {
            string msgXML = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_collectionschedule_update",
                        SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int, CollectionscheduleID),
                        SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name),
                        SqlUtil.GetParameter("@Schedulestartdate", SqlDbType.DateTime, Schedulestartdate),
                        SqlUtil.GetParameter("@Scheduleenddate", SqlDbType.DateTime, Scheduleenddate),
                        SqlUtil.GetParameter("@Collectionstartdate", SqlDbType.DateTime, Collectionstartdate),
                        SqlUtil.GetParameter("@Collectionenddate", SqlDbType.DateTime, Collectionenddate),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                    ))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        object msg = cmd.ExecuteScalar();

                        if (msg != null)
                        {
                            // Success is again judged only by a row coming back, and the scalar's
                            // value is not examined.
                            msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            // No row back from the schedule update yields NullReturned.
                            msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }
                    catch (SqlException oSqlException)
                    {
                        Log.WriteError(
                            "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                            oSqlException.Message);
                        msgXML = SqlUtil.GetMessageXML(oSqlException.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError(
                            "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                            e.Message);
                        msgXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on every path out of the try block, after the handlers have already
                        // chosen the message.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            // Returns an UpdateSuccessful, NullReturned or error message. It never returns data
            // from the schedule itself.
            return msgXML;
        }

        #endregion

    }
}
