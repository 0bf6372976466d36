/*
 * Wraps the event-related stored procedures of the school database, with one method per procedure,
 * for event types, templates, template details and their time rows, events and event detail rows,
 * event report records, student event XML and staff events. Every method follows the same path. It
 * builds a stored-procedure command with typed parameters through SqlUtil on a new connection from
 * BaseDalc.ConnectionString, opens it, sets the 900-second timeout, runs it, and turns the outcome
 * into a string or a DataSet. Select methods return the procedure's single scalar as text, insert
 * and update methods return a SqlUtil.GetMessageXML message (most also hand back a key through an
 * out parameter), and the report methods fill a DataSet. Failures while opening or running the
 * command are logged and mapped to a message, a -1 key, a "-1" string or an unfilled DataSet. The
 * methods share no instance state beside the timeout field, so they can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal, and every method is internal
    /// as well; only code in the same assembly can call it. Each method reads the static
    /// BaseDalc.ConnectionString, so all calls go to whatever database the base class points at
    /// when the call is made.
    /// </summary>
    class EventDalc : BaseDalc
    {
        /// <summary>
        /// Number of seconds each command may run, assigned to CommandTimeout in every method
        /// before the command executes. 900 seconds is 15 minutes, against the ADO.NET default of
        /// 30 seconds. A procedure that runs longer makes ExecuteScalar or Fill throw a
        /// SqlException whose Number is -2, which the catch blocks turn into a message. Being an
        /// instance field, a change made on one EventDalc object affects only calls made through
        /// that object.
        /// </summary>
        private int cmdTimeout = 900;

        #region "EventType"

        /// <summary>
        /// Looks up event types through usp_sch_eventtype_select and returns the procedure's single
        /// scalar as a string. Every argument is forwarded unchanged as a filter parameter and none
        /// is checked here, so the meaning of a zero id, an empty name or the Showall bit is
        /// decided by the procedure. On success the caller gets raw procedure output. Otherwise it
        /// gets a GetMessageXML message, and both arrive as the same string type, so callers must
        /// inspect the content to tell them apart.
        /// </summary>
        internal string GetEventType(int EventtypeID, string Name, string Description, bool IsActive, int Priority, int SequenceNo, string Tagfield, string Tagfield1, bool Showall)
        {
            // Every branch of the try block and both catch blocks assign this variable, so the
            // initial empty value is never what is returned. An empty result comes only from a
            // NULL scalar, as traced at the null test below.
            string strRes = "";

            // A new connection is made for each call and released by the using block when the
            // method ends. With ADO.NET pooling, which is on unless the connection string turns it
            // off, the physical connection is normally reused, so one connection per call stays
            // cheap.
            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // The names given here must match the parameters the procedure declares, because
                // SqlClient binds stored-procedure parameters by name, not by position. A name the
                // procedure does not know makes SQL Server raise an error, which arrives as the
                // SqlException handled below. The numbers 100 and 200 are the declared VarChar
                // lengths. If the helper applies them as SqlParameter.Size, longer strings are cut
                // to that length before they are sent.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventtype_select",
                                            SqlUtil.GetParameter("@EventtypeID", SqlDbType.Int, EventtypeID),
                                            SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 100, Name),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@Priority", SqlDbType.Int, Priority),
                                            SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                            SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall)))
                {
                    // Opening the connection inside the try block means a failed open, such as an
                    // unreachable server or a refused login, comes back as a mapped message
                    // instead of an exception escaping to the caller.
                    try
                    {
                        Connection.Open();
                        // The timeout has to be set before ExecuteScalar runs, because the command
                        // reads it at execution time. Setting it after the call would have no
                        // effect on that call.
                        cmd.CommandTimeout = cmdTimeout;

                        // ExecuteScalar returns only the first column of the first row and
                        // discards the rest. It returns null when the procedure yields no rows,
                        // and DBNull.Value when that first cell holds SQL NULL.
                        object Result = cmd.ExecuteScalar();

                        // Only an empty result reaches the else branch. A NULL cell arrives as
                        // DBNull.Value, which is not null, so it passes this test, and
                        // Convert.ToString turns it into an empty string. Example: no matching row
                        // gives the RecordNotFound message, while a row whose first column is NULL
                        // gives "".
                        if (Result != null)
                        {
                            strRes = Convert.ToString(Result);
                        }
                        else
                        {
                            // The not-found case is reported in the same string channel as real
                            // data, so a caller that treats every non-empty result as data will
                            // see this message as data.
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // SqlException is caught before Exception because the compiler rejects a
                        // specific catch placed after a general one. GetCurrentMethod, called
                        // inside this method, resolves to GetEventType, so the log line names
                        // EventDalc and GetEventType. The {0:s} format writes the current local
                        // time in the sortable date-time pattern.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // ex.Number is the SQL Server error number of the first error carried by
                        // the exception, for example -2 for a command timeout. That number alone
                        // selects the message text, so the server's own wording is kept only in
                        // the log.
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        // Any failure that is not a SqlException ends here, for example an
                        // InvalidOperationException raised by the connection or a conversion
                        // error. All such failures map to the single UnExpectedError message, so
                        // the log is the only place the detail survives.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The finally block runs on every path, including after either catch, so
                        // the connection is closed even when ExecuteScalar throws. The surrounding
                        // using block then disposes it as well.
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }

            // Returned only after the finally block has closed the connection, so the caller never
            // holds an open connection.
            return strRes;
        }

        /// <summary>
        /// Adds an event type through usp_sch_eventtype_insert and reads the new key from the
        /// scalar the procedure returns. On success, intID holds that key and the message is
        /// InsertSuccessful carrying the same number. On an empty result, a SQL error or any other
        /// failure, intID is -1. Because intID is an out parameter, each branch, including both
        /// catch blocks, must assign it, or the method does not compile.
        /// </summary>
        internal string InsertEventType(string Name, string Description, bool IsActive, int Priority, string Tagfield, string Tagfield1, int SequenceNo, int Createdby, out int intID)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventtype_insert",
                                            SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 100, Name),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@Priority", SqlDbType.Int, Priority),
                                            SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                            SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)))
                {
                    try
                    {
                        Connection.Open();
                        // The timeout is applied after Open and before execution. Opening the
                        // connection is bounded by the connection string's own timeout, not by
                        // this value.
                        cmd.CommandTimeout = cmdTimeout;

                        // For an insert the single value read here is the key the procedure
                        // selects after writing the row. Any extra columns or rows it returns are
                        // ignored.
                        object Result = cmd.ExecuteScalar();

                        // A non-null scalar is taken as the key. Convert.ToInt32 accepts an int, a
                        // bigint within int range or numeric text, so a returned 57 becomes 57. A
                        // DBNull scalar throws InvalidCastException, and a value above
                        // int.MaxValue throws OverflowException; both land in the general catch
                        // with intID -1.
                        if (Result != null)
                        {
                            // The key is stored before the message is built, so if GetMessageXML
                            // throws, intID briefly holds the real key, and the general catch then
                            // resets it to -1 so the out value agrees with the error message.
                            intID = Convert.ToInt32(Result);
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(Result));
                        }
                        else
                        {
                            // NullReturned together with intID -1 means the procedure produced no
                            // row. Callers can tell this apart from a SQL failure only by the
                            // message content, since both give -1.
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            intID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // A SQL error raised during the insert, such as a key or constraint
                        // violation, yields the message for its error number. Whether a row was
                        // written before the error depends on the procedure's own transaction
                        // handling, not on this code.
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                        intID = -1;
                    }
                    catch (Exception ex)
                    {
                        // Non-SQL failures, including the conversion errors traced above, also set
                        // intID to -1, so a caller can rely on a positive key only when the
                        // message reports success.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        /// <summary>
        /// Changes one event type, chosen by EventtypeID, through usp_sch_eventtype_update. The
        /// scalar the procedure returns is converted into intEventtypeID, but the success message
        /// is a plain UpdateSuccessful without the key, unlike the insert methods. After the id,
        /// the argument order matches InsertEventType but differs from GetEventType, where
        /// SequenceNo precedes the tag fields, so positional callers must follow each signature
        /// separately.
        /// </summary>
        internal string UpdateEventType(int EventtypeID, string Name, string Description, bool IsActive, int Priority, string Tagfield, string Tagfield1, int SequenceNo, int Modifyby, out int intEventtypeID)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventtype_update",
                                            SqlUtil.GetParameter("@EventtypeID", SqlDbType.Int, EventtypeID),
                                            SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 100, Name),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@Priority", SqlDbType.Int, Priority),
                                            SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                            SqlUtil.GetParameter("@Modifyby", SqlDbType.Int, Modifyby)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The scalar is read as the id of the row the procedure reports as
                        // updated. Whether it equals the id sent in is decided by the procedure.
                        object Result = cmd.ExecuteScalar();

                        // Unlike the insert methods, the message is set here before the id is
                        // converted. For a DBNull scalar, strRes first holds UpdateSuccessful,
                        // then Convert.ToInt32 throws, and the general catch replaces it with
                        // UnExpectedError and sets the id to -1.
                        if (Result != null)
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            intEventtypeID = Convert.ToInt32(Result);
                        }
                        else
                        {
                            // An empty result is reported as NullReturned rather than as a failed
                            // update. The -1 id is the only other signal the caller gets.
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            intEventtypeID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL error number decides the message, and the out id is forced to -1
                        // so no stale value from an earlier branch remains.
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                        intEventtypeID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intEventtypeID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }
        #endregion "EventType"

        #region "EventTemplate"

        /// <summary>
        /// Looks up event templates through usp_sch_eventtemplate_select, using the same
        /// scalar-to-string path as GetEventType. Tagfield and Tagfield1 are strings of up to 100
        /// characters, while Tagfield2 is an int sent as an Int parameter. Callers therefore pass a
        /// number for Tagfield2 here, and it is not interchangeable with the string tag fields of
        /// other methods.
        /// </summary>
        internal string GetEventTemplate(int EventTemplateID, string Name, string Description, bool IsActive, string Tagfield, string Tagfield1, int Tagfield2, bool Showall)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventtemplate_select",
                                            SqlUtil.GetParameter("@EventTemplateID", SqlDbType.Int, EventTemplateID),
                                            SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 100, Name),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.Int, Tagfield2),
                                            SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // A multi-row result is reduced to the first cell of the first row, so the
                        // procedure must return everything the caller needs in that one value.
                        object Result = cmd.ExecuteScalar();

                        if (Result != null)
                        {
                            // Text is returned unchanged. A numeric or date scalar would be
                            // formatted with the current thread culture by Convert.ToString, so
                            // the same value can render differently on servers with different
                            // culture settings.
                            strRes = Convert.ToString(Result);
                        }
                        else
                        {
                            // No row at all gives the RecordNotFound message, as in the other
                            // select methods, while a NULL first cell gives an empty string.
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        internal string InsertEventTemplate(string Name, string Description, bool IsActive, int SequenceNo, string Tagfield, string Tagfield1, int Tagfield2, int CreatedBy, out int intID)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventtemplate_insert",
                                            SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 100, Name),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                            SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.Int, Tagfield2),
                                            SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The procedure's first returned cell is read as the new template key, as
                        // in InsertEventType.
                        object Result = cmd.ExecuteScalar();

                        // Convert.ToInt32 is applied twice to the same scalar and gives the same
                        // value both times. For example, a returned 12 becomes intID 12 and is
                        // also embedded in the InsertSuccessful message.
                        if (Result != null)
                        {
                            intID = Convert.ToInt32(Result);
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(Result));
                        }
                        else
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // With no row returned, the -1 key and the NullReturned message go
                            // back together, so callers should check the key before using it as a
                            // foreign key for template details.
                            intID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                        intID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        internal string UpdateEventTemplate(int EventTemplateID, string Name, string Description, bool IsActive, int SequenceNo, string Tagfield, string Tagfield1, int Tagfield2, int Modifyby, out int intEventTemplateID)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventtemplate_update",
                                            SqlUtil.GetParameter("@EventTemplateID", SqlDbType.Int, EventTemplateID),
                                            SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 100, Name),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                            SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.Int, Tagfield2),
                                            SqlUtil.GetParameter("@Modifyby", SqlDbType.Int, Modifyby)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        object Result = cmd.ExecuteScalar();

                        // As in UpdateEventType, the message is assigned before the id conversion.
                        // A DBNull scalar therefore ends as UnExpectedError with id -1, while an
                        // empty result ends as NullReturned with id -1.
                        if (Result != null)
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            intEventTemplateID = Convert.ToInt32(Result);
                        }
                        else
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            intEventTemplateID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The error number from SQL Server selects the message, for example -2
                        // when the 900-second timeout is exceeded.
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                        intEventTemplateID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intEventTemplateID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }
        #endregion "EventTemplate"

        #region "EventTemplateDetail"

        /// <summary>
        /// Looks up template detail rows through usp_sch_eventtemplatedetail_select. The three id
        /// filters are strings sent as VarChar with size -1, the ADO.NET marker for varchar(max),
        /// so their format is whatever the procedure parses. Four DateTime bounds limit the from
        /// and to dates, and all are sent as SQL datetime. DateTime.MinValue lies below that type's
        /// range, so passing it for an unused bound throws a SqlTypeException at execution, which
        /// the general catch turns into UnExpectedError.
        /// </summary>
        internal string GetEventTemplateDetail(string strEventTemplatedetailID, string strEventTemplateID, string strEventtypeID, string Description, DateTime StartFromdate, DateTime EndFromdate, DateTime StartTodate, DateTime EndTodate, bool IsActive, DateTime Eventstarttime, DateTime Eventendtime, string Tagfield, string Tagfield1, string Tagfield2, int Tagfield3, int Tagfield4, bool Showall)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventtemplatedetail_select",
                                            SqlUtil.GetParameter("@strEventTemplatedetailID", SqlDbType.VarChar, -1, strEventTemplatedetailID),
                                            SqlUtil.GetParameter("@strEventTemplateID", SqlDbType.VarChar, -1, strEventTemplateID),
                                            SqlUtil.GetParameter("@strEventtypeID", SqlDbType.VarChar, -1, strEventtypeID),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                            SqlUtil.GetParameter("@StartFromdate", SqlDbType.DateTime, StartFromdate),
                                            SqlUtil.GetParameter("@EndFromdate", SqlDbType.DateTime, EndFromdate),
                                            SqlUtil.GetParameter("@StartTodate", SqlDbType.DateTime, StartTodate),
                                            SqlUtil.GetParameter("@EndTodate", SqlDbType.DateTime, EndTodate),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@Eventstarttime", SqlDbType.DateTime, Eventstarttime),
                                            SqlUtil.GetParameter("@Eventendtime", SqlDbType.DateTime, Eventendtime),
                                            SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                            SqlUtil.GetParameter("@Tagfield3", SqlDbType.Int, Tagfield3),
                                            SqlUtil.GetParameter("@Tagfield4", SqlDbType.Int, Tagfield4),
                                            SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The value is bounded only by what the first cell can hold, which is why
                        // the select methods need no size or paging logic of their own.
                        object Result = cmd.ExecuteScalar();

                        // The null test separates no row from a row. A NULL first cell still
                        // passes and yields an empty string, which a caller may read as an empty
                        // result.
                        if (Result != null)
                        {
                            strRes = Convert.ToString(Result);
                        }
                        else
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // A SQL error inside the detail lookup, such as a conversion failure
                        // raised by the procedure while parsing the id strings, comes back as the
                        // message for that error number.
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        // This handler also receives the SqlTypeException raised for a DateTime
                        // outside the SQL datetime range, since that exception is not a
                        // SqlException.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        /// <summary>
        /// Adds one template detail row, linking a template and an event type with a date span and
        /// start and end times, through usp_sch_eventtemplatedetail_insert. No ordering check is
        /// made between Fromdate and Todate or between the start and end times, so a reversed range
        /// reaches the procedure unchanged. Tagfield2 is a string here, while Tagfield3 and
        /// Tagfield4 are ints.
        /// </summary>
        internal string InsertEventTemplatedetail(int EventTemplateID, int EventtypeID, string Description, DateTime Fromdate, DateTime Todate, bool IsActive, DateTime Eventstarttime, DateTime Eventendtime, string Tagfield, string Tagfield1, string Tagfield2, int Tagfield3, int Tagfield4, int CreatedBy, out int intID)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventtemplatedetail_insert",
                                            SqlUtil.GetParameter("@EventTemplateID", SqlDbType.Int, EventTemplateID),
                                            SqlUtil.GetParameter("@EventtypeID", SqlDbType.Int, EventtypeID),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                            SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                                            SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@Eventstarttime", SqlDbType.DateTime, Eventstarttime),
                                            SqlUtil.GetParameter("@Eventendtime", SqlDbType.DateTime, Eventendtime),
                                            SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                            SqlUtil.GetParameter("@Tagfield3", SqlDbType.Int, Tagfield3),
                                            SqlUtil.GetParameter("@Tagfield4", SqlDbType.Int, Tagfield4),
                                            SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The first returned cell is read as the new detail key, which the
                        // time-detail methods later take as EventTemplatedetailID.
                        object Result = cmd.ExecuteScalar();

                        // A returned key of 0 is accepted and reported as InsertSuccessful with 0,
                        // since only null is treated as failure here.
                        if (Result != null)
                        {
                            intID = Convert.ToInt32(Result);
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(Result));
                        }
                        else
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // The -1 key tells callers not to add time-detail rows for this
                            // insert, because no detail key came back.
                            intID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                        intID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        /// <summary>
        /// Changes one template detail row through usp_sch_eventtemplatedetail_update. It takes the
        /// same arguments as InsertEventTemplatedetail, in the same order, with
        /// EventTemplatedetailID first and Modifyby in place of CreatedBy. The returned scalar is
        /// converted into intEventtemplatedetailID, and the message carries no key.
        /// </summary>
        internal string UpdateEventTemplatedetail(int EventTemplatedetailID, int EventTemplateID, int EventtypeID, string Description, DateTime Fromdate, DateTime Todate, bool IsActive, DateTime Eventstarttime, DateTime Eventendtime, string Tagfield, string Tagfield1, string Tagfield2, int Tagfield3, int Tagfield4, int Modifyby, out int intEventtemplatedetailID)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventtemplatedetail_update",
                                            SqlUtil.GetParameter("@EventTemplatedetailID", SqlDbType.Int, EventTemplatedetailID),
                                            SqlUtil.GetParameter("@EventTemplateID", SqlDbType.Int, EventTemplateID),
                                            SqlUtil.GetParameter("@EventtypeID", SqlDbType.Int, EventtypeID),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                            SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                                            SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@Eventstarttime", SqlDbType.DateTime, Eventstarttime),
                                            SqlUtil.GetParameter("@Eventendtime", SqlDbType.DateTime, Eventendtime),
                                            SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                            SqlUtil.GetParameter("@Tagfield3", SqlDbType.Int, Tagfield3),
                                            SqlUtil.GetParameter("@Tagfield4", SqlDbType.Int, Tagfield4),
                                            SqlUtil.GetParameter("@Modifyby", SqlDbType.Int, Modifyby)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        object Result = cmd.ExecuteScalar();

                        // A non-null scalar counts as success before the conversion is tried. A
                        // non-numeric text value therefore first sets UpdateSuccessful, then fails
                        // in Convert.ToInt32 with a FormatException and ends as UnExpectedError
                        // with id -1.
                        if (Result != null)
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            intEventtemplatedetailID = Convert.ToInt32(Result);
                        }
                        else
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            intEventtemplatedetailID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                        // Any SQL error leaves the out id at -1, whatever the procedure had
                        // already changed.
                        intEventtemplatedetailID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intEventtemplatedetailID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        /// <summary>
        /// Adds one dated time row, with its alarm settings, under a template detail through
        /// usp_sch_eventtemplatetimedetail_insert. The parameters are built in a different order
        /// from the signature: Tone and AlramIsActive follow Starttime and Endtime.
        /// Stored-procedure parameters bind by name, so that order does not matter. Tone allows up
        /// to 1000 characters, the tag strings 100. The new key comes back through
        /// intEventTemplatetimedetailID.
        /// </summary>
        internal string InsertEventTemplatetimedetail(int EventTemplatedetailID, DateTime Eventdate, DateTime Eventstarttime, DateTime Eventendtime, bool IsActive, string Tagfield, string Tagfield1, string Tone, DateTime Alaramdate, bool AlramIsActive, DateTime Starttime, DateTime Endtime, string Tagfield2, string Tagfield3, int Tagfield4, int Tagfield5, int Createdby, out int intEventTemplatetimedetailID)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventtemplatetimedetail_insert",
                                            SqlUtil.GetParameter("@EventTemplatedetailID", SqlDbType.Int, EventTemplatedetailID),
                                            SqlUtil.GetParameter("@Eventdate", SqlDbType.DateTime, Eventdate),
                                            SqlUtil.GetParameter("@Eventstarttime", SqlDbType.DateTime, Eventstarttime),
                                            SqlUtil.GetParameter("@Eventendtime", SqlDbType.DateTime, Eventendtime),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Alaramdate", SqlDbType.DateTime, Alaramdate),
                                            SqlUtil.GetParameter("@Starttime", SqlDbType.DateTime, Starttime),
                                            SqlUtil.GetParameter("@Endtime", SqlDbType.DateTime, Endtime),
                                            SqlUtil.GetParameter("@Tone", SqlDbType.VarChar, 1000, Tone),
                                            SqlUtil.GetParameter("@AlramIsActive", SqlDbType.Bit, AlramIsActive),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                            SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
                                            SqlUtil.GetParameter("@Tagfield4", SqlDbType.Int, Tagfield4),
                                            SqlUtil.GetParameter("@Tagfield5", SqlDbType.Int, Tagfield5),
                                            SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The first cell returned is read as the new time-row key.
                        object Result = cmd.ExecuteScalar();

                        // As in the other inserts, the key is stored before the message is built,
                        // and any failure in either step ends with the key reset to -1 by a catch
                        // block.
                        if (Result != null)
                        {
                            intEventTemplatetimedetailID = Convert.ToInt32(Result);
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(Result));
                        }
                        else
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // No row returned means no key, so -1 is paired with NullReturned.
                            intEventTemplatetimedetailID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                        intEventTemplatetimedetailID = -1;
                    }
                    catch (Exception ex)
                    {
                        // This handler also covers an alarm or event date outside the SQL datetime
                        // range, because the resulting SqlTypeException is not a SqlException.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intEventTemplatetimedetailID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        internal string UpdateEventTemplatetimedetail(int EventTemplatetimedetailID, int EventTemplatedetailID, DateTime Eventdate, DateTime Eventstarttime, DateTime Eventendtime, bool IsActive, string Tagfield, string Tagfield1, string Tone, DateTime Alaramdate, bool AlramIsActive, DateTime Starttime, DateTime Endtime, string Tagfield2, string Tagfield3, int Tagfield4, int Tagfield5, int Createdby, out int intEventtemplatetimedetailID)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventtemplatetimedetail_update",
                                            SqlUtil.GetParameter("@EventTemplatetimedetailID", SqlDbType.Int, EventTemplatetimedetailID),
                                            SqlUtil.GetParameter("@EventTemplatedetailID", SqlDbType.Int, EventTemplatedetailID),
                                            SqlUtil.GetParameter("@Eventdate", SqlDbType.DateTime, Eventdate),
                                            SqlUtil.GetParameter("@Eventstarttime", SqlDbType.DateTime, Eventstarttime),
                                            SqlUtil.GetParameter("@Eventendtime", SqlDbType.DateTime, Eventendtime),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Alaramdate", SqlDbType.DateTime, Alaramdate),
                                            SqlUtil.GetParameter("@Starttime", SqlDbType.DateTime, Starttime),
                                            SqlUtil.GetParameter("@Endtime", SqlDbType.DateTime, Endtime),
                                            SqlUtil.GetParameter("@Tone", SqlDbType.VarChar, 1000, Tone),
                                            SqlUtil.GetParameter("@AlramIsActive", SqlDbType.Bit, AlramIsActive),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                            SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
                                            SqlUtil.GetParameter("@Tagfield4", SqlDbType.Int, Tagfield4),
                                            SqlUtil.GetParameter("@Tagfield5", SqlDbType.Int, Tagfield5),
                                            SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        object Result = cmd.ExecuteScalar();

                        // The message is set before the id conversion, so a DBNull or non-numeric
                        // scalar ends as UnExpectedError with id -1 rather than as a success.
                        if (Result != null)
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            intEventtemplatetimedetailID = Convert.ToInt32(Result);
                        }
                        else
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            intEventtemplatetimedetailID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL error number picks the message. The out id is set to -1 so the
                        // caller never sees an id from a failed update.
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                        intEventtemplatetimedetailID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intEventtemplatetimedetailID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        #endregion "EventTemplateDetail"

        #region "Event"
        /// <summary>
        /// Creates an event through usp_sch_event_insert from a template detail, an event type, a
        /// Boardclass string of up to 500 characters and a role, together with dates, times and tag
        /// values. Among the tag fields only Tagfield1, Tagfield2 and Tagfield5 are sent. UserID
        /// goes alongside Createdby as a separate parameter. The new event key comes back through
        /// intID, and -1 marks any failure.
        /// </summary>
        internal string InsertEvent(int EventTemplatedetailID, int EventtypeID, string Boardclass, int RoleID, DateTime Fromdate, DateTime Todate, string Description, bool IsActive, DateTime Eventstarttime, DateTime Eventendtime, int SequenceNo, string Tagfield1, string Tagfield2, string Tagfield5, int Createdby, int UserID, out int intID)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_event_insert",
                                            SqlUtil.GetParameter("@EventTemplatedetailID", SqlDbType.Int, EventTemplatedetailID),
                                            SqlUtil.GetParameter("@EventTypeID", SqlDbType.Int, EventtypeID),
                                            SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 500, Boardclass),
                                            SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                                            SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                                            SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@Eventstarttime", SqlDbType.DateTime, Eventstarttime),
                                            SqlUtil.GetParameter("@Eventendtime", SqlDbType.DateTime, Eventendtime),
                                            SqlUtil.GetParameter("SequenceNo", SqlDbType.Int, SequenceNo),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                            SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 100, Tagfield5),
                                            SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby),
                                            SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID)
                                            ))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The first cell is read as the new event's key, the value the event
                        // detail methods take as EventID.
                        object Result = cmd.ExecuteScalar();

                        // A returned 0 is treated as a real key, since only null fails this test.
                        // Callers that reserve 0 must check for it themselves.
                        if (Result != null)
                        {
                            intID = Convert.ToInt32(Result);
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(Result));
                        }
                        else
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // Callers should not create event detail rows when -1 comes back,
                            // because no event key was produced.
                            intID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                        intID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        internal string GetEvent(int EventID, int EventTemplatedetailID, string EventtypeID, string Boardclass, int RoleID, DateTime StartFromdate, DateTime EndFromdate, DateTime StartTodate, DateTime EndTodate, string Description, bool IsActive, DateTime Eventstarttime, DateTime Eventendtime, int SequenceNo, string Tagfield1, string Tagfield2, int UserID, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_event_select",
                                            SqlUtil.GetParameter("@EventID", SqlDbType.Int, EventID),
                                            SqlUtil.GetParameter("@EventTemplatedetailID", SqlDbType.Int, EventTemplatedetailID),
                                            SqlUtil.GetParameter("@strEventtypeID", SqlDbType.VarChar, 2000, EventtypeID),
                                            SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 500, Boardclass),
                                             SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                                            SqlUtil.GetParameter("@StartFromdate", SqlDbType.DateTime, StartFromdate),
                                            SqlUtil.GetParameter("@EndFromdate", SqlDbType.DateTime, EndFromdate),
                                            SqlUtil.GetParameter("@StartTodate", SqlDbType.DateTime, StartTodate),
                                            SqlUtil.GetParameter("@EndTodate", SqlDbType.DateTime, EndTodate),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@Eventstarttime", SqlDbType.DateTime, Eventstarttime),
                                            SqlUtil.GetParameter("@Eventendtime", SqlDbType.DateTime, Eventendtime),
                                            SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                            SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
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
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // Only the first cell of the first row is read, so the procedure's whole
                        // answer has to fit in that cell.
                        object Result = cmd.ExecuteScalar();

                        if (Result != null)
                        {
                            strRes = Convert.ToString(Result);
                        }
                        else
                        {
                            // No row gives RecordNotFound, the same outcome as in the other string
                            // selects.
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The error number decides the returned message, for example -2 after 900
                        // seconds without completion.
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        /// <summary>
        /// Changes an event through usp_sch_event_update. After the ids, the argument order follows
        /// InsertEvent, but BoardclassID is an int here where InsertEvent takes a Boardclass
        /// string, and there is no UserID. The returned scalar becomes intEventID, and the message
        /// is UpdateSuccessful without the key.
        /// </summary>
        internal string UpdateEvent(int EventID, int EventTemplatedetailID, int EventtypeID, int BoardclassID, int RoleID, DateTime Fromdate, DateTime Todate, string Description, bool IsActive, DateTime Eventstarttime, DateTime Eventendtime, int SequenceNo, string Tagfield1, string Tagfield2, int Modifyby, out int intEventID)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_event_update",
                                                SqlUtil.GetParameter("@EventID", SqlDbType.Int, EventID),
                                                SqlUtil.GetParameter("@EventTemplatedetailID", SqlDbType.Int, EventTemplatedetailID),
                                                SqlUtil.GetParameter("@EventTypeID", SqlDbType.Int, EventtypeID),
                                                SqlUtil.GetParameter("@BoardclassID", SqlDbType.VarChar, 500, BoardclassID),
                                                SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                                                SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                                                SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                                                SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                                SqlUtil.GetParameter("@Eventstarttime", SqlDbType.DateTime, Eventstarttime),
                                                SqlUtil.GetParameter("@Eventendtime", SqlDbType.DateTime, Eventendtime),
                                                SqlUtil.GetParameter("SequenceNo", SqlDbType.Int, SequenceNo),
                                                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                            SqlUtil.GetParameter("@Modifyby", SqlDbType.Int, Modifyby)
                                             ))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The scalar is read as the id of the updated event.
                        object Result = cmd.ExecuteScalar();

                        // Because the message is assigned first, a DBNull scalar is reported as
                        // UnExpectedError, with intEventID -1, after the conversion fails.
                        if (Result != null)
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            intEventID = Convert.ToInt32(Result);
                        }
                        else
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // NullReturned with -1 means the procedure produced no row, which can
                            // also happen when no event matched EventID, depending on the
                            // procedure.
                            intEventID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                        intEventID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intEventID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        /// <summary>
        /// Lists events through usp_sch_eventlist_select, filtered by school year, ids, an event
        /// type string of up to 2000 characters, board class, role and a single Fromdate to Todate
        /// span, instead of the four bounds GetEvent uses. AsonDate, Showall and Removeduplicatedt
        /// are bits whose effect the procedure decides. The result is the scalar as text or a
        /// GetMessageXML message.
        /// </summary>
        internal string GetEventList(int SchoolyearID, int EventID, int EventTemplatedetailID, string EventtypeID, string Boardclass, int RoleID, DateTime Fromdate, DateTime Todate, string Description, bool IsActive, bool AsonDate, DateTime Eventstarttime, DateTime Eventendtime, int SequenceNo, string Tagfield1, string Tagfield2, int UserID, bool Showall, bool Removeduplicatedt)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventlist_select",
                                            SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                                            SqlUtil.GetParameter("@EventID", SqlDbType.Int, EventID),
                                            SqlUtil.GetParameter("@EventTemplatedetailID", SqlDbType.Int, EventTemplatedetailID),
                                            SqlUtil.GetParameter("@strEventtypeID", SqlDbType.VarChar, 2000, EventtypeID),
                                            SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 500, Boardclass),
                                             SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                                            SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                                            SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@AsonDate", SqlDbType.Bit, AsonDate),
                                            SqlUtil.GetParameter("@Eventstarttime", SqlDbType.DateTime, Eventstarttime),
                                            SqlUtil.GetParameter("@Eventendtime", SqlDbType.DateTime, Eventendtime),
                                            SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                            SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                                            SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                                            SqlUtil.GetParameter("@Removeduplicatedt", SqlDbType.Bit, Removeduplicatedt)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The list comes back as one scalar, so a large list depends on the
                        // procedure packing it into the first cell.
                        object Result = cmd.ExecuteScalar();

                        // An empty list with no row gives RecordNotFound, while a row with a NULL
                        // first cell gives "".
                        if (Result != null)
                        {
                            strRes = Convert.ToString(Result);
                        }
                        else
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Non-SQL errors, such as a date outside the SQL datetime range, all
                        // become UnExpectedError here.
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        /// <summary>
        /// Returns the event list for viewing through usp_sch_eventviwer_select. It takes exactly
        /// the same arguments as getEvents_rpt, which sends them to a different procedure and
        /// returns a DataSet instead of a string. Compared with GetEventList, it adds Tagfield3 to
        /// Tagfield5 as strings, plus UserType and Search1 to Search5.
        /// </summary>
        internal string GetEventList_Viewer(int SchoolyearID, int EventID, int EventTemplatedetailID, string EventtypeID, string Boardclass, int RoleID, DateTime Fromdate, DateTime Todate, string Description, bool IsActive, bool AsonDate, DateTime Eventstarttime, DateTime Eventendtime, int SequenceNo, string Tagfield1, string Tagfield2, int UserID, bool Showall, string Tagfield3, string Tagfield4, string Tagfield5, bool Removeduplicatedt, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventviwer_select",
                                            SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                                                SqlUtil.GetParameter("@EventID", SqlDbType.Int, EventID),
                                                SqlUtil.GetParameter("@EventTemplatedetailID", SqlDbType.Int, EventTemplatedetailID),
                                                SqlUtil.GetParameter("@strEventtypeID", SqlDbType.VarChar, 2000, EventtypeID),
                                                SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 500, Boardclass),
                                                 SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                                                SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                                                SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                                                SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                                SqlUtil.GetParameter("@AsonDate", SqlDbType.Bit, AsonDate),
                                                SqlUtil.GetParameter("@Eventstarttime", SqlDbType.DateTime, Eventstarttime),
                                                SqlUtil.GetParameter("@Eventendtime", SqlDbType.DateTime, Eventendtime),
                                                SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                                SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                                                SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                                                SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
                                                SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 100, Tagfield4),
                                                SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 100, Tagfield5),
                                                SqlUtil.GetParameter("@Removeduplicatedt", SqlDbType.Bit, Removeduplicatedt),
                                                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The same single-cell rule applies: anything past the first column of the
                        // first row is dropped.
                        object Result = cmd.ExecuteScalar();

                        if (Result != null)
                        {
                            strRes = Convert.ToString(Result);
                        }
                        else
                        {
                            // Not-found handling matches GetEventList, so callers can share the
                            // code that checks for the RecordNotFound message.
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL error number from the viewer procedure decides the message.
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        /// <summary>
        /// Adds one dated time row with alarm settings under an event through
        /// usp_sch_eventdetail_insert. It is the event-level counterpart of
        /// InsertEventTemplatetimedetail: the same arguments, keyed by EventID instead of
        /// EventTemplatedetailID. The new key comes back through intEventdetailID, and -1 marks any
        /// failure.
        /// </summary>
        internal string InsertEventdetail(int EventID, DateTime Eventdate, DateTime Eventstarttime, DateTime Eventendtime, bool IsActive, string Tagfield, string Tagfield1, string Tone, DateTime Alaramdate, bool AlramIsActive, DateTime Starttime, DateTime Endtime, string Tagfield2, string Tagfield3, int Tagfield4, int Tagfield5, int Createdby, out int intEventdetailID)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventdetail_insert",
                                            SqlUtil.GetParameter("@EventID", SqlDbType.Int, EventID),
                                            SqlUtil.GetParameter("@Eventdate", SqlDbType.DateTime, Eventdate),
                                            SqlUtil.GetParameter("@Eventstarttime", SqlDbType.DateTime, Eventstarttime),
                                            SqlUtil.GetParameter("@Eventendtime", SqlDbType.DateTime, Eventendtime),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Alaramdate", SqlDbType.DateTime, Alaramdate),
                                            SqlUtil.GetParameter("@Starttime", SqlDbType.DateTime, Starttime),
                                            SqlUtil.GetParameter("@Endtime", SqlDbType.DateTime, Endtime),
                                            SqlUtil.GetParameter("@Tone", SqlDbType.VarChar, 1000, Tone),
                                            SqlUtil.GetParameter("@AlramIsActive", SqlDbType.Bit, AlramIsActive),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                            SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
                                            SqlUtil.GetParameter("@Tagfield4", SqlDbType.Int, Tagfield4),
                                            SqlUtil.GetParameter("@Tagfield5", SqlDbType.Int, Tagfield5),
                                            SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)
                                            ))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The first cell is read as the new detail row's key.
                        object Result = cmd.ExecuteScalar();

                        if (Result != null)
                        {
                            // The key is assigned before GetMessageXML runs, and the catch blocks
                            // reset it to -1 if that call or the conversion throws.
                            intEventdetailID = Convert.ToInt32(Result);
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(Result));
                        }
                        else
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // NullReturned with -1 means no key was produced for the detail row.
                            intEventdetailID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                        intEventdetailID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intEventdetailID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        /// <summary>
        /// Changes one event detail row through usp_sch_eventdetail_update. Like the template
        /// time-row update, it takes Createdby rather than a modifier id. The arguments mirror
        /// InsertEventdetail, with EventdetailID first. The scalar becomes intEventdetailID, and
        /// the message carries no key.
        /// </summary>
        internal string UpdateEventdetail(int EventdetailID, int EventID, DateTime Eventdate, DateTime Eventstarttime, DateTime Eventendtime, bool IsActive, string Tagfield, string Tagfield1, string Tone, DateTime Alaramdate, bool AlramIsActive, DateTime Starttime, DateTime Endtime, string Tagfield2, string Tagfield3, int Tagfield4, int Tagfield5, int Createdby, out int intEventdetailID)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventdetail_update",
                                            SqlUtil.GetParameter("@EventdetailID", SqlDbType.Int, EventdetailID),
                                            SqlUtil.GetParameter("@EventID", SqlDbType.Int, EventID),
                                            SqlUtil.GetParameter("@Eventdate", SqlDbType.DateTime, Eventdate),
                                            SqlUtil.GetParameter("@Eventstarttime", SqlDbType.DateTime, Eventstarttime),
                                            SqlUtil.GetParameter("@Eventendtime", SqlDbType.DateTime, Eventendtime),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Alaramdate", SqlDbType.DateTime, Alaramdate),
                                            SqlUtil.GetParameter("@Starttime", SqlDbType.DateTime, Starttime),
                                            SqlUtil.GetParameter("@Endtime", SqlDbType.DateTime, Endtime),
                                            SqlUtil.GetParameter("@Tone", SqlDbType.VarChar, 1000, Tone),
                                            SqlUtil.GetParameter("@AlramIsActive", SqlDbType.Bit, AlramIsActive),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                            SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
                                            SqlUtil.GetParameter("@Tagfield4", SqlDbType.Int, Tagfield4),
                                            SqlUtil.GetParameter("@Tagfield5", SqlDbType.Int, Tagfield5),
                                            SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        object Result = cmd.ExecuteScalar();

                        // The message is set before conversion, so a DBNull scalar ends as
                        // UnExpectedError with -1 instead of UpdateSuccessful.
                        if (Result != null)
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            intEventdetailID = Convert.ToInt32(Result);
                        }
                        else
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            intEventdetailID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                        // A SQL failure leaves intEventdetailID at -1 together with the message
                        // for the error number.
                        intEventdetailID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intEventdetailID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        /// <summary>
        /// Loads event report data through usp_sch_eventlist_rpt_select into a DataSet of type
        /// Events instead of returning a string. It takes the same arguments as
        /// GetEventList_Viewer. On success the filled DataSet is returned from inside the try
        /// block. On any caught exception the error is only logged, and the method falls through to
        /// the final return, so the caller gets the same DataSet with no message or error code to
        /// show that something failed.
        /// </summary>
        internal DataSet getEvents_rpt(int SchoolyearID, int EventID, int EventTemplatedetailID, string EventtypeID, string Boardclass, int RoleID, DateTime Fromdate, DateTime Todate, string Description, bool IsActive, bool AsonDate, DateTime Eventstarttime, DateTime Eventendtime, int SequenceNo, string Tagfield1, string Tagfield2, int UserID, bool Showall, string Tagfield3, string Tagfield4, string Tagfield5, bool Removeduplicatedt, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The DataSet is created before the connection exists, so the method always has an
            // object to return, even when Open or Fill fails.
            DataSet ds = new Events();

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventlist_rpt_select",
                                            SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                                            SqlUtil.GetParameter("@EventID", SqlDbType.Int, EventID),
                                            SqlUtil.GetParameter("@EventTemplatedetailID", SqlDbType.Int, EventTemplatedetailID),
                                            SqlUtil.GetParameter("@strEventtypeID", SqlDbType.VarChar, 2000, EventtypeID),
                                            SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 500, Boardclass),
                                             SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                                            SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                                            SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@AsonDate", SqlDbType.Bit, AsonDate),
                                            SqlUtil.GetParameter("@Eventstarttime", SqlDbType.DateTime, Eventstarttime),
                                            SqlUtil.GetParameter("@Eventendtime", SqlDbType.DateTime, Eventendtime),
                                            SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                            SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                                            SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                                            SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
                                            SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 100, Tagfield4),
                                            SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 100, Tagfield5),
                                            SqlUtil.GetParameter("@Removeduplicatedt", SqlDbType.Bit, Removeduplicatedt),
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
                        Connection.Open();
                        // Fill is bounded by this timeout as well, since the adapter executes cmd
                        // as its select command.
                        cmd.CommandTimeout = cmdTimeout;

                        // The adapter uses cmd as its SelectCommand. Because the connection is
                        // already open, Fill leaves it open, and the finally block is what closes
                        // it.
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Rows go into a table named tblEvent. If the procedure returns further
                        // result sets, Fill names them tblEvent1, tblEvent2 and so on.
                        da.Fill(ds, "tblEvent");

                        // Returning from inside the try block still runs the finally block, so the
                        // connection is closed before the caller receives the DataSet.
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // No message is produced, because the return type has no place for one.
                        // The log line is the only record that the report failed.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            // Reached only after an exception was caught. The DataSet holds whatever Fill had
            // loaded before the failure, possibly nothing.
            return ds;
        }
        #endregion "Event"

        #region "EventReport"

        /// <summary>
        /// Adds an event report record through usp_sch_eventreports_insert, covering board class,
        /// description, remark, event type, a Parameters string sent as varchar(max), a URL and a
        /// FilePath of up to 3000 characters, availability, upload and generation flags, a file
        /// name and the Tag1 to Tag8 values. Unlike the other inserts it has no out parameter, so
        /// callers get the new key only inside the returned message.
        /// </summary>
        internal string Inserteventreports(int BoardClassID, string Description, string Remark, string EventType, string Parameters, string URL, string FilePath, int SequenceNo, bool isAvailable, bool isUploaded, bool isGenerated, string FileName, string Tag1, string Tag2, string Tag3, string Tag4, bool Tag5, int Tag6, int Tag7, int Tag8, int CreatedBy)
        {
            string strRes = "";
            // Defaults to 0 and is set only on success, so it holds 0 whenever the insert fails.
            int Result = 0;

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventreports_insert",
                                            SqlUtil.GetParameter("@BoardClassID", SqlDbType.Int, BoardClassID),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 800, Description),
                                            SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 800, Remark),
                                            SqlUtil.GetParameter("@EventType", SqlDbType.VarChar, 500, EventType),
                                            SqlUtil.GetParameter("@Parameters", SqlDbType.VarChar, -1, Parameters),
                                            SqlUtil.GetParameter("@URL", SqlDbType.VarChar, 3000, URL),
                                            SqlUtil.GetParameter("@FilePath", SqlDbType.VarChar, 3000, FilePath),
                                            SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                            SqlUtil.GetParameter("@isAvailable", SqlDbType.Bit, isAvailable),
                                            SqlUtil.GetParameter("@isUploaded", SqlDbType.Bit, isUploaded),
                                            SqlUtil.GetParameter("@isGenerated", SqlDbType.Bit, isGenerated),
                                            SqlUtil.GetParameter("@FileName", SqlDbType.VarChar, 500, FileName),
                                            SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 100, Tag1),
                                            SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100, Tag2),
                                            SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3),
                                            SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 100, Tag4),
                                            SqlUtil.GetParameter("@Tag5", SqlDbType.Bit, Tag5),
                                            SqlUtil.GetParameter("@Tag6", SqlDbType.Int, Tag6),
                                            SqlUtil.GetParameter("@Tag7", SqlDbType.Int, Tag7),
                                            SqlUtil.GetParameter("@Tag8", SqlDbType.Int, Tag8),
                                            SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The first returned cell is taken as the new report's key.
                        object obj = cmd.ExecuteScalar();

                        // A DBNull scalar passes this test, then fails in Convert.ToInt32 with
                        // InvalidCastException, which the general catch reports as
                        // UnExpectedError.
                        if (obj != null)
                        {
                            // The key is read as an int, the same as in the other insert methods
                            // of this class.
                            Result = Convert.ToInt32(obj);
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(obj));
                        }
                        else
                        {
                            // No row returned gives NullReturned, and no key is reported.
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }

            return strRes;
        }
        internal string Updateeventreports(int EventReportID, int BoardClassID, string Description, string Remark, string EventType, string Parameters, string URL, string FilePath, int SequenceNo, bool isAvailable, bool isUploaded, bool isGenerated, string FileName, string Tag1, string Tag2, string Tag3, string Tag4, bool Tag5, int Tag6, int Tag7, int Tag8, int CreatedBy)
        {
            string strRes = "";
            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventreports_update",
                                      SqlUtil.GetParameter("@EventReportID", SqlDbType.Int, EventReportID),
                                            SqlUtil.GetParameter("@BoardClassID", SqlDbType.Int, BoardClassID),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 800, Description),
                                            SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 800, Remark),
                                            SqlUtil.GetParameter("@EventType", SqlDbType.VarChar, 500, EventType),
                                            SqlUtil.GetParameter("@Parameters", SqlDbType.VarChar, -1, Parameters),
                                            SqlUtil.GetParameter("@URL", SqlDbType.VarChar, 3000, URL),
                                            SqlUtil.GetParameter("@FilePath", SqlDbType.VarChar, 3000, FilePath),
                                            SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                            SqlUtil.GetParameter("@isAvailable", SqlDbType.Bit, isAvailable),
                                            SqlUtil.GetParameter("@isUploaded", SqlDbType.Bit, isUploaded),
                                            SqlUtil.GetParameter("@isGenerated", SqlDbType.Bit, isGenerated),
                                            SqlUtil.GetParameter("@FileName", SqlDbType.VarChar, 500, FileName),
                                            SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 100, Tag1),
                                            SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100, Tag2),
                                            SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3),
                                            SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 100, Tag4),
                                            SqlUtil.GetParameter("@Tag5", SqlDbType.Bit, Tag5),
                                            SqlUtil.GetParameter("@Tag6", SqlDbType.Int, Tag6),
                                            SqlUtil.GetParameter("@Tag7", SqlDbType.Int, Tag7),
                                            SqlUtil.GetParameter("@Tag8", SqlDbType.Int, Tag8),
                                            SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The scalar is only tested for null and never converted, so its value
                        // does not affect the result.
                        object Result = cmd.ExecuteScalar();

                        // Any non-null scalar, including DBNull.Value for a NULL cell, counts as
                        // success here. For example, a procedure that selects NULL still yields
                        // UpdateSuccessful, unlike the other update methods, where the conversion
                        // would fail.
                        if (Result != null)
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            // Only a procedure that returns no row at all produces NullReturned
                            // here.
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        /// <summary>
        /// Looks up event report records through usp_sch_eventreports_select. Each of the
        /// availability, upload and generation flags is paired with an All bit (AvailableAll,
        /// UploadedAll, GeneratedAll), both sent as separate parameters. How a flag and its All bit
        /// combine, and how the free Search string of up to 500 characters is matched, is decided
        /// by the procedure. The result is the scalar as text or a GetMessageXML message.
        /// </summary>
        internal string Geteventreports(int EventReportID, int BoardClassID, string Description, string Remark, string EventType, string Parameters, string URL, string FilePath, int SequenceNo, bool isAvailable, bool AvailableAll, bool isUploaded, bool UploadedAll, bool isGenerated, bool GeneratedAll, string FileName, string Tag1, string Tag2, string Tag3, string Tag4, bool Tag5, int Tag6, int Tag7, int Tag8, int CreatedBy, string Search)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventreports_select",
                                            SqlUtil.GetParameter("@EventReportID", SqlDbType.Int, EventReportID),
                                            SqlUtil.GetParameter("@BoardClassID", SqlDbType.Int, BoardClassID),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 800, Description),
                                            SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 800, Remark),
                                            SqlUtil.GetParameter("@EventType", SqlDbType.VarChar, 500, EventType),
                                            SqlUtil.GetParameter("@Parameters", SqlDbType.VarChar, -1, Parameters),
                                            SqlUtil.GetParameter("@URL", SqlDbType.VarChar, 3000, URL),
                                            SqlUtil.GetParameter("@FilePath", SqlDbType.VarChar, 3000, FilePath),
                                            SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                            SqlUtil.GetParameter("@isAvailable", SqlDbType.Bit, isAvailable),
                                            SqlUtil.GetParameter("@AvailableAll", SqlDbType.Bit, AvailableAll),
                                            SqlUtil.GetParameter("@isUploaded", SqlDbType.Bit, isUploaded),
                                            SqlUtil.GetParameter("@UploadedAll", SqlDbType.Bit, UploadedAll),
                                            SqlUtil.GetParameter("@isGenerated", SqlDbType.Bit, isGenerated),
                                            SqlUtil.GetParameter("@GeneratedAll", SqlDbType.Bit, GeneratedAll),
                                            SqlUtil.GetParameter("@FileName", SqlDbType.VarChar, 500, FileName),
                                            SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 100, Tag1),
                                            SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100, Tag2),
                                            SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3),
                                            SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 100, Tag4),
                                            SqlUtil.GetParameter("@Tag5", SqlDbType.Bit, Tag5),
                                            SqlUtil.GetParameter("@Tag6", SqlDbType.Int, Tag6),
                                            SqlUtil.GetParameter("@Tag7", SqlDbType.Int, Tag7),
                                            SqlUtil.GetParameter("@Tag8", SqlDbType.Int, Tag8),
                                             SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                                             SqlUtil.GetParameter("@Search", SqlDbType.VarChar, 500, Search)
                                            ))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // As in the other selects, only the first cell of the first row is kept.
                        object Result = cmd.ExecuteScalar();

                        if (Result != null)
                        {
                            strRes = Convert.ToString(Result);
                        }
                        else
                        {
                            // An empty result gives RecordNotFound, and a NULL first cell gives an
                            // empty string.
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        #endregion "EventReport"

        #region Student Event

        /// <summary>
        /// Fetches the event text for one board class and school year through
        /// usp_sch_students_Events_xml, within a Fromdate to Todate span, filtered by the
        /// isAvailable and Showall bits. Unlike the other string methods, it never builds a
        /// GetMessageXML message. No row, a SQL error and any other failure all return the literal
        /// "-1", so callers must compare the result against "-1" before using it.
        /// </summary>
        internal string GetStudentEventXml(int BoardclassID, int SchoolyearID, DateTime Fromdate, DateTime Todate, bool isAvailable, bool Showall)
        {
            string strRes = "";
            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_students_Events_xml",
                                            SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                                            SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                                            SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                                            SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                                            SqlUtil.GetParameter("@isAvailable", SqlDbType.Bit, isAvailable),
                                            SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall)
                                            ))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // Only the first cell is read, so the procedure's output must arrive as a
                        // single value.
                        object Result = cmd.ExecuteScalar();

                        // A NULL first cell passes this test and returns an empty string, not
                        // "-1". Callers see three outcomes: text, "", or "-1".
                        if (Result != null)
                        {
                            strRes = Convert.ToString(Result);
                        }
                        else
                        {
                            strRes = "-1";
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL error number is logged only through the message text. The caller
                        // receives the same "-1" as for an empty result.
                        strRes = "-1";
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = "-1";
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        #endregion Student Event

        #region "ParentRole Event"

        /// <summary>
        /// Lists staff events through usp_sch_prl_staffevent_select, combining template filters
        /// (EventTemplateID, Name, Description, the tag fields and Showall) with detail filters
        /// (EventTemplatedetailID, an event type string, EventDescription, DetailActive,
        /// DetailShowall). It also takes a Role string, a staff id, name parts of up to 2000
        /// characters, the user and search strings, a date span and the ForRole and AsonDate bits.
        /// The long ids are sent as BigInt. The result is the scalar text or a GetMessageXML
        /// message.
        /// </summary>
        internal string GetStaffEventList(int EventTemplateID, string Name, string Description, bool IsActive, string Tagfield, string Tagfield1, int Tagfield2, bool Showall, long EventTemplatedetailID, string strEventtypeID, string EventDescription, bool DetailActive, bool DetailShowall, string Role, long StaffID, string Fname, string Lname, string Mname, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID, bool ForRole, DateTime Fromdate, DateTime Todate, bool AsonDate)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_prl_staffevent_select",
                                            SqlUtil.GetParameter("@EventTemplateID", SqlDbType.Int, EventTemplateID),
                                            SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 100, Name),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.Int, Tagfield2),
                                            SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                                            SqlUtil.GetParameter("@EventTemplatedetailID", SqlDbType.BigInt, EventTemplatedetailID),
                                            SqlUtil.GetParameter("@strEventtypeID", SqlDbType.VarChar, 2000, strEventtypeID),
                                            SqlUtil.GetParameter("@EventDescription", SqlDbType.VarChar, 200, EventDescription),
                                            SqlUtil.GetParameter("@DetailActive", SqlDbType.Bit, DetailActive),
                                            SqlUtil.GetParameter("@DetailShowall", SqlDbType.Bit, DetailShowall),
                                            SqlUtil.GetParameter("@Role", SqlDbType.VarChar, 2000, Role),
                                            SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID),
                                            SqlUtil.GetParameter("@Fname", SqlDbType.VarChar, 2000, Fname),
                                            SqlUtil.GetParameter("@Lname", SqlDbType.VarChar, 2000, Lname),
                                            SqlUtil.GetParameter("@Mname", SqlDbType.VarChar, 2000, Mname),
                                            SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                            SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                            SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                            SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                            SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                            SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5),
                                            SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                                            SqlUtil.GetParameter("@ForRole", SqlDbType.Bit, ForRole),
                                            SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                                            SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                                            SqlUtil.GetParameter("@AsonDate", SqlDbType.Bit, AsonDate)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // Only the first cell is kept, as in every string select in this class.
                        object Result = cmd.ExecuteScalar();

                        if (Result != null)
                        {
                            strRes = Convert.ToString(Result);
                        }
                        else
                        {
                            // An empty result gives RecordNotFound, matching the other selects
                            // rather than the "-1" convention of GetStudentEventXml.
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        /// <summary>
        /// Writes a staff event through usp_sch_prl_staffevent_insert, passing PREventID as a
        /// BigInt along with the template detail, event type, board class, role, staff id, dates,
        /// times and tags. The returned scalar becomes intID. The message reports either an update
        /// or an insert depending on whether that scalar equals PREventID, so this one call serves
        /// both purposes as far as the message is concerned.
        /// </summary>
        internal string InsertStaffEvent(long PREventID, int EventTemplatedetailID, int EventtypeID, int BoardclassID, int RoleID, long StaffID, DateTime Fromdate, DateTime Todate, string Description, bool IsActive, DateTime Eventstarttime, DateTime Eventendtime, int SequenceNo, string Tagfield1, string Tagfield2, int Createdby, out int intID)
        {
            string strRes = "";

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_prl_staffevent_insert",
                                            SqlUtil.GetParameter("@PREventID", SqlDbType.BigInt, PREventID),
                                            SqlUtil.GetParameter("@EventTemplatedetailID", SqlDbType.Int, EventTemplatedetailID),
                                            SqlUtil.GetParameter("@EventTypeID", SqlDbType.Int, EventtypeID),
                                            SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                                            SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                                            SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID),
                                            SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                                            SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@Eventstarttime", SqlDbType.DateTime, Eventstarttime),
                                            SqlUtil.GetParameter("@Eventendtime", SqlDbType.DateTime, Eventendtime),
                                            SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                            SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The first returned cell is read as the staff event's key.
                        object Result = cmd.ExecuteScalar();

                        if (Result != null)
                        {
                            // PREventID is a long but the key is read as an int. A returned value
                            // above int.MaxValue throws OverflowException, which the general catch
                            // turns into UnExpectedError with intID -1.
                            intID = Convert.ToInt32(Result);

                            // The int key is widened to long for the comparison. Example:
                            // PREventID 42 with a returned 42 gives UpdateSuccessful with 42,
                            // while PREventID 0 with a returned 57 gives InsertSuccessful with 57.
                            // Any mismatch, including a returned key different from a nonzero
                            // PREventID, is reported as an insert.
                            if (PREventID == intID)
                                strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt32(Result));
                            else
                                strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(Result));

                        }
                        else
                        {
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // No row returned gives NullReturned, and intID is set to -1 whether
                            // an insert or an update was intended.
                            intID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                        intID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            return strRes;
        }

        /// <summary>
        /// Loads template detail report data through usp_sch_eventtemplate_rpt_select into an
        /// Events DataSet under the table name tblEventTemplate. It takes the same filters as
        /// GetEventTemplateDetail, plus UserType, Search1 to Search5 and a long UserID sent as
        /// BigInt. Error handling matches getEvents_rpt: failures are only logged, and the caller
        /// gets the DataSet without any error signal.
        /// </summary>
        internal DataSet getEventTemplate_rpt(string strEventTemplatedetailID, string strEventTemplateID, string strEventtypeID, string Description, DateTime StartFromdate, DateTime EndFromdate, DateTime StartTodate, DateTime EndTodate, bool IsActive, DateTime Eventstarttime, DateTime Eventendtime, string Tagfield, string Tagfield1, string Tagfield2, int Tagfield3, int Tagfield4, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            // This is a new Events instance for each call, so the report filled here does not
            // share tables with one from getEvents_rpt.
            DataSet ds = new Events();

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_eventtemplate_rpt_select",
                                            SqlUtil.GetParameter("@strEventTemplatedetailID", SqlDbType.VarChar, -1, strEventTemplatedetailID),
                                                SqlUtil.GetParameter("@strEventTemplateID", SqlDbType.VarChar, -1, strEventTemplateID),
                                                SqlUtil.GetParameter("@strEventtypeID", SqlDbType.VarChar, -1, strEventtypeID),
                                                SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                                SqlUtil.GetParameter("@StartFromdate", SqlDbType.DateTime, StartFromdate),
                                                SqlUtil.GetParameter("@EndFromdate", SqlDbType.DateTime, EndFromdate),
                                                SqlUtil.GetParameter("@StartTodate", SqlDbType.DateTime, StartTodate),
                                                SqlUtil.GetParameter("@EndTodate", SqlDbType.DateTime, EndTodate),
                                                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                                SqlUtil.GetParameter("@Eventstarttime", SqlDbType.DateTime, Eventstarttime),
                                                SqlUtil.GetParameter("@Eventendtime", SqlDbType.DateTime, Eventendtime),
                                                SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                                                SqlUtil.GetParameter("@Tagfield3", SqlDbType.Int, Tagfield3),
                                                SqlUtil.GetParameter("@Tagfield4", SqlDbType.Int, Tagfield4),
                                                SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                                                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5),
                                                SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The connection is already open, so Fill leaves it open for the finally
                        // block to close.
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Rows land in tblEventTemplate. Further result sets, if any, become
                        // tblEventTemplate1 and so on.
                        da.Fill(ds, "tblEventTemplate");

                        // The finally block still runs after this return, so the connection closes
                        // before the DataSet reaches the caller.
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // A SQL failure, including a timeout after 900 seconds, is only logged,
                        // and the method falls through to the final return.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            // Reached only after a caught exception, with the DataSet as Fill left it, possibly
            // empty.
            return ds;
        }

        /// <summary>
        /// Loads staff-event report data through usp_sch_prl_staffevent_rpt_select into a DataSet
        /// of type Prl_Event. It takes the same filters as GetStaffEventList, except that the name
        /// parts are limited to 500 characters here rather than 2000. Type only chooses the target
        /// table name. Failures are logged and the DataSet is returned without any error signal, as
        /// in the other report methods.
        /// </summary>
        internal DataSet getMappedevent_rpt(int EventTemplateID, string Name, string Description, bool IsActive, string Tagfield, string Tagfield1, int Tagfield2, bool Showall, long EventTemplatedetailID, string strEventtypeID, string EventDescription, bool DetailActive, bool DetailShowall, string Role, long StaffID, string Fname, string Lname, string Mname, DateTime Fromdate, DateTime Todate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID, bool ForRole, bool AsonDate, string Type)
        {
            DataSet ds = new Prl_Event();

            using (SqlConnection Connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(Connection, "usp_sch_prl_staffevent_rpt_select",
                                            SqlUtil.GetParameter("@EventTemplateID", SqlDbType.Int, EventTemplateID),
                                            SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 100, Name),
                                            SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                                            SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                            SqlUtil.GetParameter("@Tagfield2", SqlDbType.Int, Tagfield2),
                                            SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                                            SqlUtil.GetParameter("@EventTemplatedetailID", SqlDbType.BigInt, EventTemplatedetailID),
                                            SqlUtil.GetParameter("@strEventtypeID", SqlDbType.VarChar, 2000, strEventtypeID),
                                            SqlUtil.GetParameter("@EventDescription", SqlDbType.VarChar, 200, EventDescription),
                                            SqlUtil.GetParameter("@DetailActive", SqlDbType.Bit, DetailActive),
                                            SqlUtil.GetParameter("@DetailShowall", SqlDbType.Bit, DetailShowall),
                                            SqlUtil.GetParameter("@Role", SqlDbType.VarChar, 2000, Role),
                                            SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID),
                                            SqlUtil.GetParameter("@Fname", SqlDbType.VarChar, 500, Fname),
                                            SqlUtil.GetParameter("@Lname", SqlDbType.VarChar, 500, Lname),
                                            SqlUtil.GetParameter("@Mname", SqlDbType.VarChar, 500, Mname),
                                            SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                            SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                            SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                            SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                            SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                            SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5),
                                            SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                                            SqlUtil.GetParameter("@ForRole", SqlDbType.Bit, ForRole),
                                            SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                                            SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                                            SqlUtil.GetParameter("@AsonDate", SqlDbType.Bit, AsonDate)))
                {
                    try
                    {
                        Connection.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The adapter runs cmd on the already open connection, so closing is left
                        // to the finally block.
                        SqlDataAdapter da = new SqlDataAdapter(cmd);

                        // The comparison is ordinal and case-sensitive. Only the exact string
                        // "Role" fills prl_Role, while "role", an empty string or null all fill
                        // prl_User. The procedure receives no Type parameter, so both branches
                        // load the same rows under different table names.
                        if (Type == "Role")
                        {
                            da.Fill(ds, "prl_Role");
                        }
                        else
                        {
                            da.Fill(ds, "prl_User");
                        }

                        // The finally block runs before the caller receives the DataSet, so the
                        // connection is already closed.
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // Only the log records the error. The caller still receives the Prl_Event
                        // DataSet, filled up to the point of failure.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(Connection);
                    }
                }
            }
            // Reached only after a caught exception. The returned DataSet may hold no rows in
            // either table.
            return ds;
        }

        #endregion "ParentRole Event"
    }
}
