/*
 * Runs stored procedures that look up inquiry sources, countries, states, cities, areas and
 * religions, create, read, update and delete student types, and search schools, each call on its
 * own short-lived connection. Every method follows the same path: take a connection for
 * ConnectionString, build a stored procedure command with typed parameters, apply cmdTimeout, call
 * ExecuteScalar and turn the single returned value into a string. The lookup methods hand back the
 * scalar's text or null. The student type and school methods hand back XML from
 * SqlUtil.GetMessageXML for not-found, success and error cases, so a caller must know which
 * convention a method uses. No state changes between calls besides what the methods read from
 * ConnectionString and cmdTimeout, so they can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region Sub-System MasterSetup - Start

        /// <summary>
        /// Looks up an inquiry source by id and name and returns the first column of the first row
        /// as text. It returns null both when the procedure yields no rows and when any exception
        /// is thrown, so a caller cannot tell a missing record from a failure; the cause is visible
        /// only in the log.
        /// </summary>
        internal string GetInquirysource(byte InquirysourceID, string Sourcename)
        {
            // The empty-string start value is never what gets returned, because both try branches
            // and the catch overwrite it before the return.
            string strOutput = "";

            // Connection and command creation sit outside the try block, so an exception from
            // SqlUtil.GetConnection or SqlUtil.GetSpCommand reaches the caller instead of being
            // logged and turned into null.
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // The id is sent as TinyInt, which matches the byte range of 0 to 255; the name is
                // declared VarChar of size 100.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_auto_inquirysource_select",
 SqlUtil.GetParameter("@InquirysourceID", SqlDbType.TinyInt, InquirysourceID),
SqlUtil.GetParameter("@Sourcename", SqlDbType.VarChar, 100, Sourcename)))
                {
                    try
                    {
                        // Opening inside the try means connection failures, such as an unreachable
                        // server, are caught and logged the same way as query errors.
                        con.Open();
                        // The timeout has to be set before ExecuteScalar, because it bounds how
                        // many seconds that one call may wait.
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar keeps only the first column of the first row, and any
                        // further columns or rows from the procedure are discarded.
                        object obj = cmd.ExecuteScalar();
                        // Null here means the result set had no rows. A row whose first cell is
                        // SQL NULL arrives as DBNull.Value instead, which is not null.
                        // Convert.ToString turns it into an empty string, so that case returns ""
                        // rather than null.
                        if (obj != null)
                        {
                            strOutput = Convert.ToString(obj);
                        }
                        else
                        {
                            strOutput = null;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // The {0:s} specifier writes the timestamp in the sortable
                        // year-month-day-T-time pattern. Reflection supplies the class and method
                        // names, so this identical block reports whichever method it sits in. Only
                        // the exception message is logged, not the stack trace.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Returning null instead of rethrowing spares callers a try block, but it
                        // gives every failure the same value as no record found.
                        strOutput = null;
                    }
                    finally
                    {
                        // Closing in finally runs on success and on failure, before the using
                        // blocks dispose the command and the connection.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return strOutput;
        }
        /// <summary>
        /// Follows the same pattern as GetInquirysource against usp_sch_country_select, with
        /// CountryID as TinyInt and Name as VarChar 50. The result is the scalar text, an empty
        /// string for a NULL cell, or null for no rows or any caught exception.
        /// </summary>
        internal string GetCountry(byte CountryID, string Name)
        {
            string strOutput = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_country_select",
 SqlUtil.GetParameter("@CountryID", SqlDbType.TinyInt, CountryID),
SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            strOutput = Convert.ToString(obj);
                        }
                        else
                        {
                            strOutput = null;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strOutput = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return strOutput;
        }

        /// <summary>
        /// Filters states by StateID, sent as SmallInt so the short's full range of -32768 to 32767
        /// fits, and by Name and the owning CountryID. It uses the same null-on-failure convention
        /// as the other lookups in this region.
        /// </summary>
        internal string GetState(short StateID, string Name, byte CountryID)
        {
            string strOutput = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_state_select",
 SqlUtil.GetParameter("@StateID", SqlDbType.SmallInt, StateID),
SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name),
SqlUtil.GetParameter("@CountryID", SqlDbType.TinyInt, CountryID)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            strOutput = Convert.ToString(obj);
                        }
                        else
                        {
                            strOutput = null;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strOutput = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return strOutput;
        }
        /// <summary>
        /// City lookup narrowed by StateID, with CityID sent as a full Int. It returns the scalar
        /// text or null, with the same logging and null-on-exception behaviour as GetCountry.
        /// </summary>
        internal string GetCity(int CityID, string Name, short StateID)
        {
            string strOutput = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_city_select",
 SqlUtil.GetParameter("@CityID", SqlDbType.Int, CityID),
SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name),
SqlUtil.GetParameter("@StateID", SqlDbType.SmallInt, StateID)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            strOutput = Convert.ToString(obj);
                        }
                        else
                        {
                            strOutput = null;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strOutput = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return strOutput;
        }
        /// <summary>
        /// Area lookup narrowed by CityID, with both ids sent as Int. It returns the scalar text or
        /// null like the lookups above.
        /// </summary>
        internal string GetArea(int AreaID, string Name, int CityID)
        {
            string strOutput = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_area_select",
 SqlUtil.GetParameter("@AreaID", SqlDbType.Int, AreaID),
SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name),
SqlUtil.GetParameter("@CityID", SqlDbType.Int, CityID)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            strOutput = Convert.ToString(obj);
                        }
                        else
                        {
                            strOutput = null;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strOutput = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return strOutput;
        }
        /// <summary>
        /// Religion lookup by a TinyInt id and a name. It returns the scalar text, or null when
        /// there are no rows or an exception is caught.
        /// </summary>
        internal string GetReligion(byte ReligionID, string Name)
        {
            string strOutput = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_religion_select",
 SqlUtil.GetParameter("@ReligionID", SqlDbType.TinyInt, ReligionID),
SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            strOutput = Convert.ToString(obj);
                        }
                        else
                        {
                            strOutput = null;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strOutput = null;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return strOutput;
        }

        #endregion Sub-System MasterSetup - End

        #region MasterSetup - Student Type - Start

        /// <summary>
        /// Reads student types and, unlike the lookups above, does not use null to report trouble.
        /// No rows becomes the RecordNotFound message XML, and errors become message XML as well.
        /// UserType and the five search strings are each declared VarChar 500, and the procedure
        /// decides what they filter.
        /// </summary>
        internal string GetStudentType(byte StudenttypeID, string Name, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strOutput = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // The id is TinyInt here, while UpdateStudentType and DeleteStudentType send
                // StudenttypeID as SmallInt, so a caller passing an id from those methods must
                // keep it within 0 to 255 to fit the byte parameter.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_studenttype_select",
 SqlUtil.GetParameter("@StudenttypeID", SqlDbType.TinyInt, StudenttypeID)
, SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name),
SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            strOutput = Convert.ToString(obj);
                        }
                        else
                        {
                            // RecordNotFound is chosen only when the result set has no rows. A row
                            // with a NULL first cell still takes the branch above and yields an
                            // empty string.
                            strOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        // This SqlException catch has to stay ahead of the general Exception
                        // catch. C# rejects a specific catch placed after a general one, and this
                        // order is what lets database errors keep their error number.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // sqlex.Number is the SQL Server error number, and GetMessageXML builds
                        // the message from it, so different database errors reach the caller as
                        // different XML.
                        strOutput = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any failure that is not a SqlException ends up as the single
                        // UnExpectedError message, and its details exist only in the log.
                        strOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return strOutput;
        }
        /// <summary>
        /// Inserts a student type and reports success together with the procedure's scalar result,
        /// which is treated as the new id. The value is converted to Int16 and widened to long for
        /// GetMessageXML.
        /// </summary>
        internal string InsertStudentType(string Name, int CreatedBy)
        {
            string strOutput = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_studenttype_insert",
 SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name),
SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            // Convert.ToInt16 accepts -32768 to 32767. A returned 40000 would
                            // throw OverflowException and a DBNull cell would throw
                            // InvalidCastException, and both fall into the general catch and
                            // produce UnExpectedError.
                            strOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (long)Convert.ToInt16(obj));
                        }
                        else
                        {
                            // A procedure that returns no rows is reported as NullReturned rather
                            // than through an error message.
                            strOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        strOutput = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return strOutput;
        }
        /// <summary>
        /// Updates a student type, sending CreatedBy as Int alongside the new name. Success depends
        /// only on the procedure returning a row, and the scalar's value is ignored, so a first
        /// cell of 0 or even DBNull, which is not null, still yields UpdateSuccessful.
        /// </summary>
        internal string UpdateStudentType(short StudenttypeID, string Name, int CreatedBy)
        {
            string strOutput = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_studenttype_update",
 SqlUtil.GetParameter("@StudenttypeID", SqlDbType.SmallInt, StudenttypeID),
SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name),
SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            strOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            strOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        strOutput = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return strOutput;
        }
        /// <summary>
        /// Deletes a student type by a SmallInt id under the same rule as the update: any returned
        /// row, whatever its first cell holds, yields DeleteSuccessful, and no rows yields
        /// NullReturned.
        /// </summary>
        internal string DeleteStudentType(short StudenttypeID)
        {
            string strOutput = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_studenttype_delete",
 SqlUtil.GetParameter("@StudenttypeID", SqlDbType.SmallInt, StudenttypeID)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            strOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            strOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        strOutput = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return strOutput;
        }

        #endregion MasterSetup - Student Type - End

        #region School
        /// <summary>
        /// Searches schools and returns the procedure's scalar as text, or message XML for no rows
        /// and for errors, following the same conventions as GetStudentType.
        /// </summary>
        internal string GetSchool(int SchoolID, string SchoolCode, string Schoolname, string Address, string Website, string EstablishDate, bool Exactsearch, bool WithActiveYear)
        {
            string strOutput = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // SchoolCode is limited to VarChar 5 and Schoolname to 200. EstablishDate arrives
                // as a string but is declared DateTime, and Exactsearch and WithActiveYear go as
                // Bit flags.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_school_select",
 SqlUtil.GetParameter("@SchoolID", SqlDbType.Int, SchoolID),
 SqlUtil.GetParameter("@SchoolCode", SqlDbType.VarChar, 5, SchoolCode)
, SqlUtil.GetParameter("@Schoolname", SqlDbType.VarChar, 200, Schoolname),
SqlUtil.GetParameter("@Address", SqlDbType.VarChar, 500, Address),
SqlUtil.GetParameter("@Website", SqlDbType.VarChar, 100, Website),
SqlUtil.GetParameter("@EstablishDate", SqlDbType.DateTime, EstablishDate),
SqlUtil.GetParameter("@Exactsearch", SqlDbType.Bit, Exactsearch),
SqlUtil.GetParameter("@WithActiveYear", SqlDbType.Bit, WithActiveYear)))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            strOutput = Convert.ToString(obj);
                        }
                        else
                        {
                            // An empty result set gives RecordNotFound, while a row with a NULL
                            // first cell returns an empty string from the branch above.
                            strOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // Like the other message-returning methods, a database error comes back as
                        // XML keyed by its SQL Server error number instead of being thrown.
                        strOutput = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return strOutput;
        }
        #endregion
    }
}
