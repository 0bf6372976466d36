/*
 * Wraps five stored-procedure calls for transport stops and the fee templates tied to route stops:
 * two inserts, one update and two queries. Each method opens a connection from ConnectionString,
 * builds a command with one parameter per argument, applies cmdTimeout, runs ExecuteScalar, and
 * turns the scalar or any exception into the returned string. The inserts and the update also
 * report a Success flag through an out parameter, and the two inserts also hand back the new row's
 * ID from an output parameter. The methods share no state beyond reading ConnectionString and
 * cmdTimeout, so they can be called in any order.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Adds a route stop with its fee template through usp_sch_routeStopFeetemplate_insert and
        /// returns the message built from the scalar the procedure returns. Success is true only
        /// when no exception occurred and the procedure produced a row. The new ID comes back
        /// separately through intRouteStopFeetemplateID.
        /// </summary>
        internal string InsertRouteStopFeetemplate(int RouteID,
	        string StopName,
	        string StopDisplayName,
	        int FeeTemplateID,
	        string Remark,
	        decimal DistanceInKmFromCenter,
	        decimal TimeInHourFromCenter,
	        bool IsActive,
	        int SequenceNumber,
	        string TagField1,
	        string TagField2,
	        string TagField3,
	        string TagField4,
	        int CreatedBy, out int intRouteStopFeetemplateID, out bool Success)
        {
            string strResult = "";
            // The out variable must be assigned here because it is read below as the initial value
            // of the output parameter. It also leaves 0 for the caller when execution fails before
            // the ID is read back.
            intRouteStopFeetemplateID = 0;
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Distance and time are sent as Money, which keeps four decimal places, so 2.5
                // hours passes unchanged but a value such as 1.23456 cannot keep its fifth
                // decimal. Remark and the tag fields are given different sizes: 100 for names and
                // the first two tags, 200 for Remark and TagField3, 500 for TagField4.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_routeStopFeetemplate_insert",
                    SqlUtil.GetParameter("@RouteID", SqlDbType.Int, RouteID),
                    SqlUtil.GetParameter("@StopName", SqlDbType.VarChar, 100, StopName),
                    SqlUtil.GetParameter("@StopDisplayName", SqlDbType.VarChar, 100, StopDisplayName),
                    SqlUtil.GetParameter("@FeeTemplateID", SqlDbType.Int, FeeTemplateID),
                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@DistanceInKmFromCenter", SqlDbType.Money, DistanceInKmFromCenter),
                    SqlUtil.GetParameter("@TimeInHourFromCenter", SqlDbType.Money, TimeInHourFromCenter),
                    SqlUtil.GetParameter("@SequenceNumber", SqlDbType.Int, SequenceNumber),
                    SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1),
                    SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2),
                    SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3),
                    SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                    SqlUtil.GetParameter("@RouteStopFeetemplateID", SqlDbType.Int, ParameterDirection.Output, intRouteStopFeetemplateID)))
                {
                    try
                    {
                        conn.Open();
                        // The timeout is set before ExecuteScalar because it only affects commands
                        // run after it is assigned.
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar yields the first column of the first row, or null when the
                        // procedure returns no rows. It closes its reader before returning, which
                        // is what makes the output parameter readable on the next line.
                        object result = cmd.ExecuteScalar();
                        // The ID is read before the result is checked, so it is filled even on the
                        // NullReturned path. If the procedure leaves the output NULL, converting
                        // DBNull throws InvalidCastException, the general catch below reports
                        // UnExpectedError, and the ID stays 0.
                        intRouteStopFeetemplateID = Convert.ToInt32(cmd.Parameters["@RouteStopFeetemplateID"].Value);

                        // Only a missing row gives null here. A first column holding NULL arrives
                        // as DBNull, passes this test and fails in Convert.ToInt32, which the
                        // general catch handles.
                        if (result != null)
                        {
                            // The scalar, not the output ID, goes into the message. For example, a
                            // procedure that selects 7 yields an InsertSuccessful message carrying
                            // 7.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(result));

                            Success = true;
                        }
                        else
                        {
                            // Reached when the procedure ran without error but returned no result
                            // set row, so the insert cannot be confirmed.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = false;
                        }
                    }
                    catch (SqlException sex)
                    {
                        // Logs a sortable timestamp ("s" format) with the class and method names
                        // found through reflection, so entries from the methods in this class can
                        // be told apart.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sex.Message);
                        // The SQL Server error number is passed on, so a database error reaches
                        // the caller as its own message rather than the generic UnExpectedError.
                        strResult = SqlUtil.GetMessageXML(sex.Number);
                        Success = false;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        ex.Message);
                        // Catches everything that is not a SqlException, including the conversion
                        // failures from reading the output parameter or the scalar.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = false;
                    }
                    finally
                    {
                        // Runs on every path, including after a caught exception, before the using
                        // blocks dispose the command and then the connection.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // The caller learns the outcome from this string together with Success; neither one
            // alone tells an unconfirmed insert from a failed one.
            return strResult;
        }

        /// <summary>
        /// Changes the row identified by RouteStopFeetemplateID through
        /// usp_sch_routeStopFeetemplate_update, following the same flow as the insert but without
        /// an output parameter. On success it builds the same InsertSuccessful message kind as the
        /// inserts, so callers must rely on Success rather than the message type to know the update
        /// ran.
        /// </summary>
        internal string UpdateRouteStopFeetemplate(int RouteStopFeetemplateID,
	        int RouteID,
	        string StopName,
	        string StopDisplayName,
	        int FeeTemplateID,
	        string Remark,
	        decimal DistanceInKmFromCenter,
	        decimal TimeInHourFromCenter,
	        bool IsActive,
	        int SequenceNumber,
	        string TagField1,
	        string TagField2,
	        string TagField3,
	        string TagField4,
	        int ModifyBy,
	        out bool Success)
        {
            string strResult = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // RouteStopFeetemplateID is an input key here, and ModifyBy takes the place of
                // CreatedBy. The other fields use the same sizes and Money types as the insert.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_routeStopFeetemplate_update",
                    SqlUtil.GetParameter("@RouteStopFeetemplateID", SqlDbType.Int, RouteStopFeetemplateID),
                    SqlUtil.GetParameter("@RouteID", SqlDbType.Int, RouteID),
                    SqlUtil.GetParameter("@StopName", SqlDbType.VarChar, 100, StopName),
                    SqlUtil.GetParameter("@StopDisplayName", SqlDbType.VarChar, 100, StopDisplayName),
                    SqlUtil.GetParameter("@FeeTemplateID", SqlDbType.Int, FeeTemplateID),
                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@DistanceInKmFromCenter", SqlDbType.Money, DistanceInKmFromCenter),
                    SqlUtil.GetParameter("@TimeInHourFromCenter", SqlDbType.Money, TimeInHourFromCenter),
                    SqlUtil.GetParameter("@SequenceNumber", SqlDbType.Int, SequenceNumber),
                    SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1),
                    SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2),
                    SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3),
                    SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4),
                    SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // With no output parameter, the scalar is the only sign that the procedure
                        // confirmed the update.
                        object result = cmd.ExecuteScalar();

                        // A DBNull first column passes this check, and the conversion on the next
                        // line then throws into the general catch, setting Success to false.
                        if (result != null)
                        {
                            // The confirming scalar is converted to an int and placed in the
                            // message. A non-numeric scalar therefore ends as UnExpectedError
                            // instead.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(result));

                            Success = true;
                        }
                        else
                        {
                            // No row came back, so the update is reported as unconfirmed even
                            // though no database error was raised.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = false;
                        }
                    }
                    catch (SqlException sex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sex.Message);
                        // Database errors keep their number here exactly as in the insert, and
                        // Success is cleared on every catch path.
                        strResult = SqlUtil.GetMessageXML(sex.Number);
                        Success = false;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        ex.Message);
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = false;
                    }
                    finally
                    {
                        // The connection is closed on every path, then disposed with the command
                        // by the using blocks.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strResult;
        }

        /// <summary>
        /// Queries route-stop fee template rows through usp_sch_routeStopFeetemplate_select and
        /// returns the procedure's scalar text unchanged. It has no Success flag, so a caller must
        /// inspect the returned string to tell data from a RecordNotFound or error message.
        /// </summary>
        internal string GetRouteStopFeetemplate(int RouteStopFeetemplateID,
	        int RouteID,
	        int StopID,
	        int FeeTemplateID,
	        string Remark,
	        bool IsActive,
	        bool Showall,
	        decimal FromDistanceInKmFromCenter,
	        decimal ToDistanceInKmFromCenter,
	        decimal FromTimeInHourFromCenter,
	        decimal ToTimeInHourFromCenter,
	        int FromSequenceNumber,
	        int ToSequenceNumber,
	        string TagField1,
	        string TagField2,
	        string TagField3,
	        string TagField4,
	        int ModifyBy,
	        bool ShowUniqueFeeTemplate,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strResult = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Every filter is forwarded exactly as received, with no defaulting or range
                // checks in C#. Whether From and To bounds, Showall, ShowUniqueFeeTemplate or the
                // Search fields restrict the result is decided by the procedure.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_routeStopFeetemplate_select",
                    SqlUtil.GetParameter("@RouteStopFeetemplateID", SqlDbType.Int, RouteStopFeetemplateID),
                    SqlUtil.GetParameter("@RouteID", SqlDbType.Int, RouteID),
                    SqlUtil.GetParameter("@StopID", SqlDbType.Int, StopID),
                    SqlUtil.GetParameter("@FeeTemplateID", SqlDbType.Int, FeeTemplateID),
                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                    SqlUtil.GetParameter("@FromDistanceInKmFromCenter", SqlDbType.Money, FromDistanceInKmFromCenter),
                    SqlUtil.GetParameter("@ToDistanceInKmFromCenter", SqlDbType.Money, ToDistanceInKmFromCenter),
                    SqlUtil.GetParameter("@FromTimeInHourFromCenter", SqlDbType.Money, FromTimeInHourFromCenter),
                    SqlUtil.GetParameter("@ToTimeInHourFromCenter", SqlDbType.Money, ToTimeInHourFromCenter),
                    SqlUtil.GetParameter("@FromSequenceNumber", SqlDbType.Int, FromSequenceNumber),
                    SqlUtil.GetParameter("@ToSequenceNumber", SqlDbType.Int, ToSequenceNumber),
                    SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1),
                    SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2),
                    SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3),
                    SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4),
                    SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy),
                    SqlUtil.GetParameter("@ShowUniqueFeeTemplate", SqlDbType.Bit, ShowUniqueFeeTemplate),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Only the first column of the first row is returned, so the procedure
                        // must deliver its whole result in that single value.
                        object result = cmd.ExecuteScalar();

                        // A NULL first column arrives as DBNull, passes this check, and
                        // Convert.ToString turns it into an empty string rather than a
                        // RecordNotFound message.
                        if (result != null)
                        {
                            strResult = Convert.ToString(result);
                        }
                        else
                        {
                            // Reached only when the procedure returns no rows at all.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sex.Message);
                        // Because this method sets no flag, the error number inside the returned
                        // message is the caller's only sign that the query failed.
                        strResult = SqlUtil.GetMessageXML(sex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        ex.Message);
                        // Any other failure, such as connection problems outside SqlClient errors,
                        // collapses into the generic UnExpectedError message.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed whether the query succeeded, found nothing, or
                        // threw.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strResult;
        }

        /// <summary>
        /// Queries stops through usp_sch_stop_select, filtering by StopID, names and ranges rather
        /// than by route or fee template, with the same scalar-to-string flow as
        /// GetRouteStopFeetemplate. Remark is sized 500 here, unlike the 200 used by the route-stop
        /// methods.
        /// </summary>
        internal string GetStop(int StopID,
            string StopName,
            string DisplayName,
            string Remark,
            bool IsActive,
            bool Showall,
            decimal FromDistanceInKmFromCenter,
            decimal ToDistanceInKmFromCenter,
            decimal FromTimeInHourFromCenter,
            decimal ToTimeInHourFromCenter,
            int FromSequenceNumber,
            int ToSequenceNumber,
            string TagField1,
            string TagField2,
            string TagField3,
            string TagField4,
            int ModifyBy,
            string UserType,
            string Search1,
            string Search2,
            string Search3,
            string Search4,
            string Search5)
        {
            string strResult = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // DisplayName maps to @DisplayName here, while the route-stop methods send
                // @StopDisplayName. Every argument is forwarded unchanged.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_stop_select",
                    SqlUtil.GetParameter("@StopID", SqlDbType.Int, StopID),
                    SqlUtil.GetParameter("@StopName", SqlDbType.VarChar, 100, StopName),
                    SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName),
                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                    SqlUtil.GetParameter("@FromDistanceInKmFromCenter", SqlDbType.Money, FromDistanceInKmFromCenter),
                    SqlUtil.GetParameter("@ToDistanceInKmFromCenter", SqlDbType.Money, ToDistanceInKmFromCenter),
                    SqlUtil.GetParameter("@FromTimeInHourFromCenter", SqlDbType.Money, FromTimeInHourFromCenter),
                    SqlUtil.GetParameter("@ToTimeInHourFromCenter", SqlDbType.Money, ToTimeInHourFromCenter),
                    SqlUtil.GetParameter("@FromSequenceNumber", SqlDbType.Int, FromSequenceNumber),
                    SqlUtil.GetParameter("@ToSequenceNumber", SqlDbType.Int, ToSequenceNumber),
                    SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1),
                    SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2),
                    SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3),
                    SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4),
                    SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // As in the route-stop query, the whole answer must be in the first column
                        // of the first row.
                        object result = cmd.ExecuteScalar();

                        if (result != null)
                        {
                            // A DBNull first column becomes an empty string here, which a caller
                            // would see as an empty result, not as RecordNotFound.
                            strResult = Convert.ToString(result);
                        }
                        else
                        {
                            // A missing row is turned into a RecordNotFound message, so no caller
                            // ever receives null from this method.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sex.Message);
                        // The database error number is wrapped into a message string; nothing is
                        // thrown to the caller.
                        strResult = SqlUtil.GetMessageXML(sex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        ex.Message);
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed on every path before disposal.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strResult;
        }

        /// <summary>
        /// Adds a stop through usp_sch_stop_insert, mirroring InsertRouteStopFeetemplate without
        /// the route and fee template fields. The new ID returns through intStopID and the
        /// confirmation through Success.
        /// </summary>
        internal string InsertStop(string StopName,
	        string DisplayName,
	        string Remark,
	        bool IsActive,
	        decimal DistanceInKmFromCenter,
	        decimal TimeInHourFromCenter,
	        int SequenceNumber,
	        string TagField1,
	        string TagField2,
	        string TagField3,
	        string TagField4,
	        int CreatedBy, out int intStopID, out bool Success)
        {
            string strResult = "";
            // This must be assigned before the parameter list below reads it as the output
            // parameter's initial value. The caller gets 0 if the call fails first.
            intStopID = 0;
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // @StopID is the only output parameter, and its value is read back after
                // execution. The other sizes match GetStop, including 500 for Remark.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_stop_insert",
                    SqlUtil.GetParameter("@StopName", SqlDbType.VarChar, 100, StopName),
                    SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName),
                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@DistanceInKmFromCenter", SqlDbType.Money, DistanceInKmFromCenter),
                    SqlUtil.GetParameter("@TimeInHourFromCenter", SqlDbType.Money, TimeInHourFromCenter),
                    SqlUtil.GetParameter("@SequenceNumber", SqlDbType.Int, SequenceNumber),
                    SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100, TagField1),
                    SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100, TagField2),
                    SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3),
                    SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 500, TagField4),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                    SqlUtil.GetParameter("@StopID", SqlDbType.Int, ParameterDirection.Output, intStopID)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object result = cmd.ExecuteScalar();
                        // As in the route-stop insert, a NULL output value throws during
                        // conversion, the general catch reports UnExpectedError, and intStopID
                        // stays 0.
                        intStopID = Convert.ToInt32(cmd.Parameters["@StopID"].Value);

                        // A DBNull scalar is not null and fails the Convert.ToInt32 on the next
                        // line, so it ends in the general catch rather than NullReturned.
                        if (result != null)
                        {
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(result));

                            Success = true;
                        }
                        else
                        {
                            // The procedure gave no row: the insert is unconfirmed, although
                            // intStopID may still hold a value read from the output parameter.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = false;
                        }
                    }
                    catch (SqlException sex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sex.Message);
                        // Database errors reach the caller by number, with Success cleared.
                        strResult = SqlUtil.GetMessageXML(sex.Number);
                        Success = false;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        ex.Message);
                        // Conversion failures of the output parameter or the scalar land here, and
                        // Success is cleared.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = false;
                    }
                    finally
                    {
                        // Closing here runs even when a catch block has already built the error
                        // message.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strResult;
        }
    }
}
