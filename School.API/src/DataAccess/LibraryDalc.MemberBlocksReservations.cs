/*
 * Wraps the library's stored procedures for member blocks and title reservations, and turns each
 * outcome into an XML message string. Every method takes the same path. It builds a connection and
 * a stored-procedure command with typed parameters, opens the connection, applies the shared
 * cmdTimeout and calls ExecuteScalar. A non-null scalar maps to a success message, or is returned
 * as-is for the select, and a null scalar maps to NullReturned or RecordNotFound. SQL errors
 * become a message keyed by the SQL error number, other exceptions become UnExpectedError, and
 * both are logged. Methods with an out ID set it to -1 on each failing path.
 */
#region Using
using System;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using System.Reflection;
using School.API.Framework;
#endregion

namespace School.API.DataAccess
{

    internal partial class LibraryDalc : BaseDalc
    {
        #region LIBRARY

        #region Library - Title reservation  


        #region Memberblock

        /// <summary>
        /// Saves a member block row through usp_sch_lib_memberblock_update and reports the outcome
        /// as XML. ResultID receives the integer the procedure returns as its scalar, or -1 when
        /// that scalar is null or an error occurs. The same ID is also passed into the
        /// UpdateSuccessful message, so it reaches the caller both as the out value and inside the
        /// message.
        /// </summary>
        internal string UpdateMemberblock(
                                        int MemberblockID,
                                        int MemberID,
                                        DateTime Fromdate,
                                        DateTime Todate,
                                        bool Isblock,
                                        string Blockremark,
                                        int CreatedBy,
                                        out int ResultID)
        {
            // Starts empty, but every path that returns normally overwrites it in the try or in
            // one of the catches.
            string xmlReturned = "";

            // The using blocks dispose the command and connection after the finally block has run.
            // The parameter names and SQL types here are what the procedure receives, so renaming
            // or retyping one must match the procedure's own declaration.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_memberblock_update",
                                                                        SqlUtil.GetParameter("@MemberblockID", SqlDbType.Int, MemberblockID),
                                                                        SqlUtil.GetParameter("@MemberID", SqlDbType.Int, MemberID),
                                                                        SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                                                                        SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                                                                        SqlUtil.GetParameter("@Isblock", SqlDbType.Bit, Isblock),
                                                                        SqlUtil.GetParameter("@Blockremark", SqlDbType.VarChar, 100, Blockremark),
                                                                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                                                                        ))
            {
                try
                {
                    // Opening inside the try means a failure to connect is logged and reported as
                    // a message, not thrown to the caller.
                    conn.Open();
                    // The timeout is set before execution. It comes from the instance, so every
                    // method in this class uses the same limit.
                    cmd.CommandTimeout = this.cmdTimeout;

                    // ExecuteScalar returns the first column of the first row, or null when the
                    // procedure yields no row. A database NULL comes back as DBNull.Value instead:
                    // it passes the null check, then makes Convert.ToInt32 throw, and the general
                    // catch handles it.
                    object identity = cmd.ExecuteScalar();

                    if (identity != null)
                    {
                        // Example: a scalar of 42 gives ResultID 42 and an UpdateSuccessful
                        // message built with 42. A decimal scalar such as 42.0 converts the same
                        // way.
                        ResultID = Convert.ToInt32(identity);
                        xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, ResultID);
                    }
                    else
                    {
                        // -1 means no usable ID. C# requires an out parameter to be assigned on
                        // every path that returns, which is why both catches assign it as well.
                        ResultID = -1;
                        xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                }
                catch (SqlException ex)
                {
                    ResultID = -1;

                    // Logs a sortable timestamp from the "s" format, the declaring class name,
                    // this method's name and the SQL message. Only the message text is written,
                    // not the stack trace.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    // The SQL Server error number selects the message, so callers can tell a
                    // specific database error apart from the generic failure handled below.
                    xmlReturned = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    // Reached by anything that is not a SqlException. Examples are a DBNull
                    // conversion failure, or a DateTime argument outside the SQL datetime range,
                    // which fails as the parameter is sent.
                    ResultID = -1;

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closes the connection after success or failure. The using block disposes it
                    // afterwards anyway, so this only makes the close explicit.
                    SqlUtil.CloseConnection(conn);
                }
            }

            return xmlReturned;
        }
        /// <summary>
        /// Removes a member block through usp_sch_lib_memberblock_delete. Success depends only on
        /// whether the procedure returns any scalar, and the value is not examined, so a returned 0
        /// still produces DeleteSuccessful.
        /// </summary>
        internal string DeleteMemberblock(int MemberblockID)
        {
            string xmlReturned = "";

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_memberblock_delete",
                                                                        SqlUtil.GetParameter("@MemberblockID", SqlDbType.Int, MemberblockID)
                                                                        ))
            {
                try
                {
                    conn.Open();
                    cmd.CommandTimeout = this.cmdTimeout;

                    // Only the presence of a first column in a first row matters here; its content
                    // is discarded.
                    object identity = cmd.ExecuteScalar();

                    if (identity != null)
                    {
                        xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                    }
                    else
                    {
                        // A null scalar means the procedure produced no row, and the message does
                        // not say whether anything was deleted.
                        xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                }
                catch (SqlException ex)
                {

                    // There is no out value in this method, so this catch only logs and builds the
                    // message from the SQL error number.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    xmlReturned = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {

                    // Covers non-SQL failures such as a connection that cannot be opened for
                    // reasons other than a SqlException.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }

            return xmlReturned;
        }

        /// <summary>
        /// Lifts a block through usp_sch_lib_memberblock_unblock, recording a remark and the acting
        /// user. ResultID gets the returned scalar, but unlike UpdateMemberblock the
        /// UpdateSuccessful message is built without that ID.
        /// </summary>
        internal string UnblockMemberblock(int MemberblockID,
                                            string Unblockremark,
                                            int CreatedBy,
                                            out int ResultID)
        {
            string xmlReturned = "";

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_memberblock_unblock",
                                                                        SqlUtil.GetParameter("@MemberblockID", SqlDbType.Int, MemberblockID),
                                                                        SqlUtil.GetParameter("@Unblockremark", SqlDbType.VarChar, 100, Unblockremark),
                                                                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                                                                        ))
            {
                try
                {
                    conn.Open();
                    cmd.CommandTimeout = this.cmdTimeout;

                    // As in the other writes, a DBNull scalar fails in Convert.ToInt32 and ends in
                    // the general catch with ResultID -1.
                    object identity = cmd.ExecuteScalar();

                    if (identity != null)
                    {
                        ResultID = Convert.ToInt32(identity);
                        // The message carries no ID, so callers that need one must read ResultID.
                        xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                    }
                    else
                    {
                        ResultID = -1;
                        xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                }
                catch (SqlException ex)
                {
                    // Assigned in both catches to satisfy the out-parameter rule and to report
                    // failure as -1.
                    ResultID = -1;

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    xmlReturned = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    ResultID = -1;

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }

            return xmlReturned;
        }
        #endregion

        #region Titlereservation

        /// <summary>
        /// Runs usp_sch_lib_titlereservation_select with every filter field and returns the
        /// procedure's first scalar unchanged as a string. The caller therefore gets whatever text
        /// the procedure's first column holds. No out value is set here, and a null result maps to
        /// RecordNotFound rather than NullReturned as in the writes.
        /// </summary>
        internal string GetTitlereservation(int TitlereservationID,

                                                            string Reservationnumber,

                                                            int TitleID,

                                                            int MemberID,

                                                            DateTime Fromdate,

                                                            DateTime Todate,

                                                            bool Isreserve,

                                                            bool Showallreserve,

                                                            string Reserveremark,

                                                            DateTime Releasedate,

                                                            string Releaseremark
                                                            )
        {
            string xmlReturned = "";

            // Reservationnumber is sent here as VarChar of size 50, while InsertTitlereservation
            // reads it back as size 30. Every DateTime argument, including ones the caller may not
            // care about such as Releasedate, must lie within SQL datetime's range.
            // DateTime.MinValue, for example, fails as the parameters are sent and is reported as
            // UnExpectedError.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_titlereservation_select",
                                                                        SqlUtil.GetParameter("@TitlereservationID", SqlDbType.Int, TitlereservationID),
                                                                        SqlUtil.GetParameter("@Reservationnumber", SqlDbType.VarChar, 50, Reservationnumber),
                                                                        SqlUtil.GetParameter("@TitleID", SqlDbType.Int, TitleID),
                                                                        SqlUtil.GetParameter("@MemberID", SqlDbType.Int, MemberID),
                                                                        SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                                                                        SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                                                                        SqlUtil.GetParameter("@Isreserve", SqlDbType.Bit, Isreserve),
                                                                        SqlUtil.GetParameter("@Showallreserve", SqlDbType.Bit, Showallreserve),
                                                                        SqlUtil.GetParameter("@Reserveremark", SqlDbType.VarChar, 100, Reserveremark),
                                                                        SqlUtil.GetParameter("@Releasedate", SqlDbType.DateTime, Releasedate),
                                                                        SqlUtil.GetParameter("@Releaseremark", SqlDbType.VarChar, 100, Releaseremark)
                                                                        ))
            {
                try
                {
                    conn.Open();
                    cmd.CommandTimeout = this.cmdTimeout;

                    // Unlike the writes, the scalar is not converted to a number, so a non-numeric
                    // payload is handled without error.
                    object identity = cmd.ExecuteScalar();

                    if (identity != null)
                    {
                        // Convert.ToString turns a DBNull result into an empty string. A NULL
                        // first column therefore returns an empty string rather than the
                        // RecordNotFound message.
                        xmlReturned = Convert.ToString(identity);
                    }
                    else
                    {
                        // Reached only when the procedure yields no row at all.
                        xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }

                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    // The SQL error number picks the message, as in the write methods.
                    xmlReturned = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }

            return xmlReturned;
        }
        /// <summary>
        /// Creates a reservation through usp_sch_lib_titlereservation_insert. The procedure hands
        /// back the new row ID as its scalar and a reservation number through an output parameter.
        /// On success both go into the InsertSuccessful message, together with the label "Output".
        /// </summary>
        internal string InsertTitlereservation(int SchoolyearID,

                                                            int TitleID,

                                                            int MemberID,

                                                            DateTime Fromdate,

                                                            DateTime Todate,

                                                            bool Isreserve,

                                                            string Reserveremark,
                                                            int CreatedBy,
                                                            out int TitlereservationID
                                                            )
        {
            // Every path that returns replaces this with a message.
            string xmlReturned = "";

            // Seed value for the output parameter. After execution it is replaced by whatever the
            // procedure writes back.
            string Reservationnumber = "";

            // The last parameter is declared Output with size 30, so the value read back holds at
            // most that many characters. The other parameters are inputs, as in the remaining
            // methods.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_titlereservation_insert",
                                                                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                                                                        SqlUtil.GetParameter("@TitleID", SqlDbType.Int, TitleID),
                                                                        SqlUtil.GetParameter("@MemberID", SqlDbType.Int, MemberID),
                                                                        SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                                                                        SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                                                                        SqlUtil.GetParameter("@Isreserve", SqlDbType.Bit, Isreserve),
                                                                        SqlUtil.GetParameter("@Reserveremark", SqlDbType.VarChar, 100, Reserveremark),
                                                                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                                                                        SqlUtil.GetParameter("@Reservationnumber", SqlDbType.VarChar, 30, ParameterDirection.Output, Reservationnumber)
                                                                        ))
            {
                try
                {
                    conn.Open();
                    cmd.CommandTimeout = this.cmdTimeout;
                    // ExecuteScalar finishes reading and closes its result before it returns.
                    // Output parameter values become available only after that, so the value must
                    // be read after this call, never before it.
                    object identity = cmd.ExecuteScalar();

                    // Read before the null check, so it is fetched even when no ID comes back,
                    // though only the success branch uses it. A NULL output converts to an empty
                    // string.
                    Reservationnumber = Convert.ToString(cmd.Parameters["@Reservationnumber"].Value);

                    if (identity != null)
                    {
                        // Example: a scalar of 7 gives TitlereservationID 7, and the same number
                        // goes into the message.
                        TitlereservationID = Convert.ToInt32(identity);

                        // For an ID of 7 and the number the procedure wrote back, the message is
                        // built from InsertSuccessful, 7, the label "Output" and that number.
                        xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, TitlereservationID,"Output",Reservationnumber);
                    }
                    else
                    {
                        // No ID came back, so -1 is returned and the reservation number just read
                        // is not reported.
                        TitlereservationID = -1;
                        xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                }
                catch (SqlException ex)
                {
                    // If ExecuteScalar throws, the output parameter is never read and only -1 and
                    // the error message reach the caller.
                    TitlereservationID = -1;

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    xmlReturned = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    // This also covers a DBNull ID, whose conversion throws before any message is
                    // built.
                    TitlereservationID = -1;

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closes the connection whichever branch ran, before the using blocks dispose
                    // it.
                    SqlUtil.CloseConnection(conn);
                }
            }

            return xmlReturned;
        }
        /// <summary>
        /// Follows the same flow as UpdateMemberblock, against usp_sch_lib_titlereservation_update.
        /// The scalar becomes ResultID and is passed into the UpdateSuccessful message, with -1 on
        /// null or error. SchoolyearID and the reservation number are not sent from this method.
        /// </summary>
        internal string UpdateTitlereservation(int TitlereservationID,

                                                            int TitleID,

                                                            int MemberID,

                                                            DateTime Fromdate,

                                                            DateTime Todate,

                                                            bool Isreserve,

                                                            string Reserveremark,
                                                            int CreatedBy,
                                                            out int ResultID
                                                            )
        {
            string xmlReturned = "";

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_titlereservation_update",
                                                                        SqlUtil.GetParameter("@TitlereservationID", SqlDbType.Int, TitlereservationID),
                                                                        SqlUtil.GetParameter("@TitleID", SqlDbType.Int, TitleID),
                                                                        SqlUtil.GetParameter("@MemberID", SqlDbType.Int, MemberID),
                                                                        SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                                                                        SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                                                                        SqlUtil.GetParameter("@Isreserve", SqlDbType.Bit, Isreserve),
                                                                        SqlUtil.GetParameter("@Reserveremark", SqlDbType.VarChar, 100, Reserveremark),
                                                                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                                                                        ))
            {
                try
                {
                    conn.Open();
                    cmd.CommandTimeout = this.cmdTimeout;

                    // The returned scalar is taken as the ID to report, whatever row it
                    // identifies.
                    object identity = cmd.ExecuteScalar();

                    if (identity != null)
                    {
                        ResultID = Convert.ToInt32(identity);
                        // Example: a scalar of 15 yields ResultID 15 and an UpdateSuccessful
                        // message built with 15.
                        xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, ResultID);
                    }
                    else
                    {
                        ResultID = -1;
                        xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                }
                catch (SqlException ex)
                {
                    // Set before logging, so the out value is -1 even if building the message were
                    // to fail.
                    ResultID = -1;

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    xmlReturned = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    ResultID = -1;

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    // Date values outside SQL datetime's range fail as the parameters are sent and
                    // land here.
                    xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }

            return xmlReturned;
        }

        /// <summary>
        /// Mirrors DeleteMemberblock for usp_sch_lib_titlereservation_delete. Any non-null scalar
        /// counts as success and its value is ignored.
        /// </summary>
        internal string DeleteTitlereservation(int TitlereservationID)
        {
            string xmlReturned = "";

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_titlereservation_delete",
                                                                        SqlUtil.GetParameter("@TitlereservationID", SqlDbType.Int, TitlereservationID)
                                                                        ))
            {
                try
                {
                    conn.Open();
                    cmd.CommandTimeout = this.cmdTimeout;

                    // Only whether a scalar exists is checked. The value is neither converted nor
                    // returned.
                    object identity = cmd.ExecuteScalar();

                    if (identity != null)
                    {
                        xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                    }
                    else
                    {
                        // No row came back, so the caller cannot tell from this message whether
                        // the reservation was removed.
                        xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                }
                catch (SqlException ex)
                {

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    // The SQL error number selects the message. For example, a delete refused by
                    // the database reports that error instead of DeleteSuccessful.
                    xmlReturned = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }

            return xmlReturned;
        }

        /// <summary>
        /// Releases a reservation through usp_sch_lib_titlereservation_release, with a remark and
        /// the acting user. Like UnblockMemberblock, it returns the scalar only through ResultID
        /// and builds UpdateSuccessful without it.
        /// </summary>
        internal string ReleaseTitlereservation(int TitlereservationID,

                                                            string Releaseremark,
                                                            int CreatedBy,
                                                            out int ResultID
                                                            )
        {
            string xmlReturned = "";

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_titlereservation_release",
                                                                        SqlUtil.GetParameter("@TitlereservationID", SqlDbType.Int, TitlereservationID),
                                                                        SqlUtil.GetParameter("@Releaseremark", SqlDbType.VarChar, 100, Releaseremark),
                                                                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                                                                        ))
            {
                try
                {
                    conn.Open();
                    cmd.CommandTimeout = this.cmdTimeout;

                    // The scalar is converted to an int below, so a DBNull or non-numeric value
                    // ends in the general catch with ResultID -1.
                    object identity = cmd.ExecuteScalar();

                    if (identity != null)
                    {
                        ResultID = Convert.ToInt32(identity);
                        // The message carries no ID, so callers that need the returned number must
                        // read ResultID.
                        xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                    }
                    else
                    {
                        ResultID = -1;
                        xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                }
                catch (SqlException ex)
                {
                    // Assigned in each catch to satisfy the out-parameter rule and to report
                    // failure as -1.
                    ResultID = -1;

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    xmlReturned = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    ResultID = -1;

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    xmlReturned = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closes the connection on every outcome, before the using blocks dispose the
                    // command and connection.
                    SqlUtil.CloseConnection(conn);
                }
            }

            // Always a message string, never null, on every path that returns normally.
            return xmlReturned;
        }

        #endregion

        #endregion

        #endregion
    }

    #region Using -- End
    #endregion

}
