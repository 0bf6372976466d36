/*
 * Wraps the stored procedures for curriculum feedback values and per-topic feedback records. Each
 * method opens its own connection, runs one procedure with typed parameters and turns the outcome
 * into a string. Readers return the procedure's text as is. Insert, update and delete return
 * message XML from SqlUtil.GetMessageXML, and where there is an out parameter it carries the
 * returned key, or -1 on any failure. All methods close the connection in a finally block, and all
 * but GetCurriculumTopicFeedbackValue map SqlException numbers and other exceptions to message
 * XML; that one reads an XmlReader and returns null on error. No state is kept between calls apart
 * from the class-level ConnectionString and cmdTimeout, so the methods can be called in any order.
 */
#region Namespaces

using System;
using System.Data.SqlClient;
using School.API.Framework;
using System.Xml;
using System.Data;

#endregion

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {

        #region GetCurriculumFeedbackValue 

        /// <summary>
        /// Runs the feedback-value select procedure with an ID, type, name, the two flags, a user
        /// type and five search strings, and returns the procedure's scalar as text. When no row
        /// comes back, the RecordNotFound message XML is returned instead, so every path yields a
        /// string and data and messages share the same return value.
        /// </summary>
        internal string GetCurriculumFeedbackValue(int FeedbackValueID, int FeedbackTypeID, string ValueName, bool IsActive, bool Showall, string UserType, string Search1,
                                                    string Search2, string Search3, string Search4, string Search5)
        {
            // Every path below overwrites this. An empty string comes back only when the scalar
            // itself converts to empty: for example DBNull.Value, which passes the null check and
            // which Convert.ToString turns into an empty string.
            string _result = "";

            // The command and its parameters are built before the try starts, so an exception
            // thrown while building them is not caught by the handlers below. Both objects are
            // disposed when the using block ends, after the finally clause has already closed the
            // connection.
            using (SqlConnection _connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand _sqlCmd = SqlUtil.GetSpCommand(_connection, "usp_sch_curriculumfeedbackvalue_select",
                SqlUtil.GetParameter("@FeedbackValueID", SqlDbType.Int, FeedbackValueID),
                SqlUtil.GetParameter("@FeedbackTypeID", SqlDbType.Int, FeedbackTypeID),
                SqlUtil.GetParameter("@ValueName", SqlDbType.VarChar, 50, ValueName),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                ))
            {
                // Initialize the connection.
                try
                {
                    // Opening inside the try means a failed connection is logged and turned into
                    // message XML instead of being thrown to the caller.
                    _connection.Open();

                    // The timeout, in seconds, comes from the class-level cmdTimeout and has to be
                    // set before ExecuteScalar for it to apply.
                    _sqlCmd.CommandTimeout = cmdTimeout;

                    // ExecuteScalar keeps only the first column of the first row and returns null
                    // when the procedure produces no rows at all.
                    object _Result = _sqlCmd.ExecuteScalar();
                    if (_Result != null)
                    {

                        _result = Convert.ToString(_Result);
                    }
                    else
                    {
                        //if null then display a no record found a message.
                        _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException sqlEx)
                {

                    // The s format writes the time in the sortable yyyy-MM-ddTHH:mm:ss pattern.
                    // GetCurrentMethod, called inside this catch, names this method and its class,
                    // so each log line shows where it came from.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlEx.Message);

                    // The SQL Server error number, not the message text, goes to GetMessageXML, so
                    // the caller receives a message chosen by number while the full text stays
                    // only in the log.
                    _result = SqlUtil.GetMessageXML(sqlEx.Number);

                }
                catch (Exception ex)
                {
                    //
                    // cath all others here
                    //
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    // Any non-SQL failure, such as an invalid operation on the connection, ends
                    // here as one generic UnExpectedError message.
                    _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Runs after success and after either catch, so the connection is closed
                    // before the result is returned.
                    SqlUtil.CloseConnection(_connection);
                }

            }

            return _result;

        }

        #endregion 
       
        #region InsertCurriculumFeedbackValue 

        /// <summary>
        /// Inserts a feedback value of the given type. The procedure's scalar, converted to int,
        /// becomes the new ID in the out parameter and is also passed to GetMessageXML with
        /// InsertSuccessful. The null branch and both catches set the ID to -1, as C# requires an
        /// out parameter to be assigned on every path that returns normally.
        /// </summary>
        internal string InsertCurriculumFeedbackValue(int FeedbackTypeID, string ValueName, bool IsActive, out int intCurriculumFeedbackValueID)
        {
            string _result = "";

            using (SqlConnection _connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand _sqlCmd = SqlUtil.GetSpCommand(_connection, "usp_sch_curriculumfeedbackvalue_insert",
                SqlUtil.GetParameter("@FeedbackTypeID", SqlDbType.Int, FeedbackTypeID),
                SqlUtil.GetParameter("@ValueName", SqlDbType.VarChar, 50, ValueName),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                ))
            {
                // Initialize the connection.
                try
                {
                    _connection.Open();

                    _sqlCmd.CommandTimeout = cmdTimeout;

                    // The procedure is expected to return the new key as its first column. Having
                    // no row at all is treated as a failed insert below.
                    object _Result = _sqlCmd.ExecuteScalar();
                    if (_Result != null)
                    {
                        // Convert.ToInt32 accepts numeric types and numeric strings, so a key
                        // returned as decimal or as text still converts. A DBNull scalar passes
                        // the null check but throws here; that lands in the general catch, which
                        // returns UnExpectedError with an ID of -1.
                        intCurriculumFeedbackValueID = Convert.ToInt32(_Result);
                        // The ID is assigned before the message is built, so if building the
                        // message throws, the general catch replaces the ID with -1.
                        _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, intCurriculumFeedbackValueID);
                    }
                    else
                    {
                        // An empty result is reported with NullReturned, and the -1 that follows
                        // signals that no key was produced.
                        _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        intCurriculumFeedbackValueID = -1;
                    }
                }
                catch (SqlException sqlEx)
                {

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlEx.Message);

                    // Server errors such as constraint violations come back as SqlException; their
                    // number selects the message, and the ID is reset to -1.
                    _result = SqlUtil.GetMessageXML(sqlEx.Number);
                    intCurriculumFeedbackValueID = -1;

                }
                catch (Exception ex)
                {
                    //
                    // catch all others here
                    //
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    // The -1 here keeps the out value consistent with the other failure paths, so
                    // callers can test for -1 alone.
                    intCurriculumFeedbackValueID = -1;
                }
                finally
                {
                    // Closing here runs whether the insert succeeded or not.
                    SqlUtil.CloseConnection(_connection);
                }

            }

            return _result;
        }

        #endregion 

        #region UpdateCurriculumFeedbackValue

        /// <summary>
        /// Update One row of data
        /// </summary>

        internal string UpdateCurriculumFeedbackValue(int FeedbackValueID, string ValueName, bool IsActive, out int intCurriculumFeedbackValueID)
        {

            // Updates the name and active flag of one feedback value by its ID. Unlike the insert,
            // the success message carries no ID; the key the procedure returns is exposed only
            // through the out parameter, which is -1 on a null result or any exception.
            string _result = "";

            // Using Idisposable behaviour.

            using (SqlConnection _connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand _sqlCmd = SqlUtil.GetSpCommand(_connection, "usp_sch_curriculumfeedbackvalue_update",
                SqlUtil.GetParameter("@FeedbackValueID", SqlDbType.Int, FeedbackValueID),
                SqlUtil.GetParameter("@ValueName", SqlDbType.VarChar, 50, ValueName),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                ))
            {
                // Initialize the connection.
                try
                {
                    _connection.Open();

                    _sqlCmd.CommandTimeout = cmdTimeout;
                    // The scalar is the only sign of success. A procedure that updates rows but
                    // selects nothing would be reported as NullReturned.
                    object _Result = _sqlCmd.ExecuteScalar();
                    if (_Result != null)
                    {
                        // The message is built before the ID is converted. A DBNull or non-numeric
                        // scalar therefore throws after _result already holds UpdateSuccessful,
                        // and the general catch replaces it with UnExpectedError and sets the ID
                        // to -1.
                        _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        intCurriculumFeedbackValueID = Convert.ToInt32(_Result);
                    }
                    else
                    {
                        _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        // -1 is the common failure value for every out ID in this class.
                        intCurriculumFeedbackValueID = -1;
                    }
                }
                catch (SqlException sqlEx)
                {

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlEx.Message);

                    // The error number, for example from a missing row or a constraint, decides
                    // which message XML the caller sees.
                    _result = SqlUtil.GetMessageXML(sqlEx.Number);

                    intCurriculumFeedbackValueID = -1;

                }
                catch (Exception ex)
                {
                    //
                    // cath all others here
                    //

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    intCurriculumFeedbackValueID = -1;
                }
                finally
                {
                    // The connection is closed on every path before the using block disposes it.
                    SqlUtil.CloseConnection(_connection);

                }

            }

            return _result;
        }

        #endregion 
       
        #region DeleteCurriculumFeedbackValue

        /// <summary>
        /// Deletes one feedback value by ID. Any non-null scalar, whatever its value, counts as
        /// success and yields DeleteSuccessful, while no row yields NullReturned. There is no out
        /// parameter, so the message XML is the only outcome the caller sees.
        /// </summary>
        internal string DeleteCurriculumFeedbackValue(int FeedbackValueID)
        {
            string _result = "";
            using (SqlConnection _connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand _sqlCmd = SqlUtil.GetSpCommand(_connection, "usp_sch_curriculumfeedbackvalue_delete",
                SqlUtil.GetParameter("@FeedbackValueID", SqlDbType.Int, FeedbackValueID)
                ))
            {
                // Initialize the connection.
                try
                {
                    _connection.Open();

                    _sqlCmd.CommandTimeout = cmdTimeout;

                    // Only whether a row came back matters here; the returned value itself is
                    // never read.
                    object _Result = _sqlCmd.ExecuteScalar();
                    if (_Result != null)
                    {
                        _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                    }
                    else
                    {
                        _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                }

                catch (SqlException sqlEx)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlEx.Message);

                    // Server-side errors raised while deleting are mapped by their SQL error
                    // number, the same way as in the other write methods.
                    _result = SqlUtil.GetMessageXML(sqlEx.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    // Non-SQL failures give the generic UnExpectedError message, just as in the
                    // other methods.
                    _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(_connection);
                }

            }

            return _result;
        }

        #endregion

        #region GetCurriculumTopicFeedback 

        /// <summary>
        /// Reads the feedback stored for one topic, scoped by plan user, board class, division and
        /// tracker type. It returns the procedure's scalar text, or the RecordNotFound message XML
        /// when no row comes back. TrackerTypeID is a byte sent as TinyInt, so it ranges from 0 to
        /// 255.
        /// </summary>
        internal string GetCurriculumTopicFeedback(int CurriculumPlanUserID, int CurriculumTopicID, int BoardClassID, int DivisionID,
            byte TrackerTypeID)
        {
            string _result = "";

            using (SqlConnection _connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand _sqlCmd = SqlUtil.GetSpCommand(_connection, "usp_sch_curriculumtopicfeedback_select",
                SqlUtil.GetParameter("@CurriculumPlanUserID", SqlDbType.Int, CurriculumPlanUserID),
                SqlUtil.GetParameter("@CurriculumTopicID", SqlDbType.Int, CurriculumTopicID),
                SqlUtil.GetParameter("@BoardClassID", SqlDbType.Int, BoardClassID),
                SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                SqlUtil.GetParameter("@TrackerTypeID", SqlDbType.TinyInt, TrackerTypeID)
                ))
            {
                // Initialize the connection.
                try
                {
                    _connection.Open();

                    _sqlCmd.CommandTimeout = cmdTimeout;

                    // As in GetCurriculumFeedbackValue, only the first column of the first row is
                    // read, and a DBNull value yields an empty string rather than a message.
                    object _Result = _sqlCmd.ExecuteScalar();
                    if (_Result != null)
                    {

                        _result = Convert.ToString(_Result);
                    }
                    else
                    {
                        //if null then display a no record found a message.
                        _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException sqlEx)
                {

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlEx.Message);

                    // SQL errors come back as message XML chosen by error number, so on failure
                    // the caller gets a message in place of feedback data.
                    _result = SqlUtil.GetMessageXML(sqlEx.Number);

                }
                catch (Exception ex)
                {
                    //
                    // cath all others here
                    //
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // The connection is closed before the text or message is returned.
                    SqlUtil.CloseConnection(_connection);
                }

            }

            return _result;

        }

        #endregion 

        #region GetCurriculumTopicFeedbackValue

        /// <summary>
        /// Unlike the other readers, this one streams XML with ExecuteXmlReader and joins every
        /// top-level fragment into one string. It has a single catch that logs and returns null, so
        /// callers must handle null rather than message XML and get no error number.
        /// </summary>
        internal string GetCurriculumTopicFeedbackValue(int CurriculumPlanUserID, int CurriculumTopicID, int BoardClassID, int DivisionID, byte TrackerTypeID,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string _result = "";
            // The five search strings and the user type use the same 500-character varchar
            // parameters as GetCurriculumFeedbackValue.
            using (SqlConnection _connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand _sqlCmd = SqlUtil.GetSpCommand(_connection, "usp_sch_curriculumtopicfeedbackvalue_select",
                SqlUtil.GetParameter("@CurriculumPlanUserID", SqlDbType.Int, CurriculumPlanUserID),
                SqlUtil.GetParameter("@CurriculumTopicID", SqlDbType.Int, CurriculumTopicID),
                SqlUtil.GetParameter("@BoardClassID", SqlDbType.Int, BoardClassID),
                 SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                 SqlUtil.GetParameter("@TrackerTypeID", SqlDbType.TinyInt, TrackerTypeID),
                SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                ))
            {
                // Initialize the connection.
                try
                {
                    _connection.Open();

                    // ExecuteXmlReader expects the procedure to return XML, as a FOR XML query
                    // does. A result that is not valid XML surfaces as an exception, which the
                    // catch turns into null.
                    XmlReader _xr = _sqlCmd.ExecuteXmlReader();

                    // This first Read puts the reader on the first node so that ReadOuterXml has
                    // something to consume. If the result is empty, the reader is already at end
                    // of file and the loop below is skipped, leaving the empty string.
                    _xr.Read();

                    if (_xr != null)
                    {
                        // The loop ends only when the reader reports EndOfFile, which ReadOuterXml
                        // reaches after consuming the last fragment.
                        while (!_xr.ReadState.Equals(ReadState.EndOfFile))
                        {
                            // ReadOuterXml returns the current node with all its children and then
                            // moves past it, so each pass appends one fragment. For example, two
                            // row elements become the two elements joined in their original order.
                            _result = _result + Convert.ToString(_xr.ReadOuterXml());
                        }
                    }

                    else
                        _result = null;

                }

                catch (Exception _ex)
                {
                    // Every exception, SQL or not, lands in this one handler, and only its message
                    // text is logged.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        _ex.Message);

                    // Null, rather than message XML, is the failure signal for this method.
                    _result = null;
                }
                finally
                {
                    // The reader is read completely before the finally closes the connection, so
                    // nothing is left reading from a closed connection.
                    SqlUtil.CloseConnection(_connection);
                }

            }
            return _result;
        }

        #endregion

        #region UpdateCurriculumTopicFeedback

        /// <summary>
        /// Saves the feedback record for one topic for a plan user, board class, division and
        /// tracker type, together with its URL and two tags. It returns UpdateSuccessful, with the
        /// procedure's scalar converted to int as the feedback ID; a missing row or any exception
        /// gives -1 and a message XML.
        /// </summary>
        internal string UpdateCurriculumTopicFeedback(int CurriculumPlanUserID, int CurriculumTopicID, string CurriculumTopicURL, int BoardClassID,
             int DivisionID, byte TrackerTypeID, string Tag1, string Tag2, out int intCurriculumTopicFeedbackID)
        {

            string _result = "";

            // Using Idisposable behaviour.

            using (SqlConnection _connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand _sqlCmd = SqlUtil.GetSpCommand(_connection, "usp_sch_curriculumtopicfeedback_update",
                SqlUtil.GetParameter("@CurriculumPlanUserID", SqlDbType.Int, CurriculumPlanUserID),
                SqlUtil.GetParameter("@CurriculumTopicID", SqlDbType.Int, CurriculumTopicID),
                SqlUtil.GetParameter("@CurriculumTopicURL", SqlDbType.VarChar, 200, CurriculumTopicURL),
                SqlUtil.GetParameter("@BoardClassID", SqlDbType.Int, BoardClassID),
                SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                SqlUtil.GetParameter("@TrackerTypeID", SqlDbType.TinyInt, TrackerTypeID),
                SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 100, Tag1),
                SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100, Tag2)
                ))
            {
                // Initialize the connection.
                try
                {
                    // Opening inside the try routes connection failures to the catches, which set
                    // the ID to -1.
                    _connection.Open();

                    _sqlCmd.CommandTimeout = cmdTimeout;
                    object _Result = _sqlCmd.ExecuteScalar();
                    if (_Result != null)
                    {
                        // As in UpdateCurriculumFeedbackValue, the success message is set first,
                        // so a failed conversion on the next line is replaced by UnExpectedError
                        // with an ID of -1.
                        _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        intCurriculumTopicFeedbackID = Convert.ToInt32(_Result);
                    }
                    else
                    {
                        _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        // No row from the procedure is reported as NullReturned with -1.
                        intCurriculumTopicFeedbackID = -1;
                    }
                }
                catch (SqlException sqlEx)
                {

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlEx.Message);

                    // The SQL error number picks the message; the ID on the next line is reset so
                    // the out value never holds a stale key.
                    _result = SqlUtil.GetMessageXML(sqlEx.Number);

                    intCurriculumTopicFeedbackID = -1;

                }
                catch (Exception ex)
                {
                    //
                    // cath all others here
                    //

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    // Any non-SQL failure, including a conversion error, ends with the generic
                    // message and an ID of -1.
                    _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    intCurriculumTopicFeedbackID = -1;
                }
                finally
                {
                    // The connection is closed on success and failure alike.
                    SqlUtil.CloseConnection(_connection);

                }

            }

            return _result;
        }

        #endregion 

        #region UpdateCurriculumTopicFeedbackValue 

        /// <summary>
        /// Records a chosen feedback value of a given type against a topic, using the same class,
        /// division, user and tracker scope plus two tags. The result and the out ID follow the
        /// same rules as in UpdateCurriculumTopicFeedback. The method's argument order differs from
        /// the other topic methods, beginning with CurriculumTopicID, so callers must follow this
        /// signature.
        /// </summary>
        internal string UpdateCurriculumTopicFeedbackValue(int CurriculumTopicID, int BoardClassID, int DivisionID, int CurriculumPlanUserID, byte TrackerTypeID, int FeedbackTypeID,
            int FeedbackValueID, string Tag1, string Tag2, out int intCurriculumTopicFeedbackID)
        {
            string _result = "";

            // SqlClient binds stored procedure parameters by name, so their order in this list
            // does not have to match the procedure's declaration.
            using (SqlConnection _connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand _sqlCmd = SqlUtil.GetSpCommand(_connection,
                "usp_sch_curriculumtopicfeedbackvalue_update",
                SqlUtil.GetParameter("@CurriculumTopicID", SqlDbType.Int, CurriculumTopicID),
                SqlUtil.GetParameter("@BoardClassID", SqlDbType.Int, BoardClassID),
                SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                SqlUtil.GetParameter("@CurriculumPlanUserID", SqlDbType.Int, CurriculumPlanUserID),
                SqlUtil.GetParameter("@TrackerTypeID", SqlDbType.TinyInt, TrackerTypeID),
                SqlUtil.GetParameter("@FeedbackTypeID", SqlDbType.Int, FeedbackTypeID),
                SqlUtil.GetParameter("@FeedbackValueID", SqlDbType.Int, FeedbackValueID),
                SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 100, Tag1),
                SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100, Tag2)
                ))
            {
                // Initialize the connection.
                try
                {
                    _connection.Open();

                    _sqlCmd.CommandTimeout = cmdTimeout;
                    // The scalar is taken as the feedback record's ID; having no row at all is
                    // treated as failure.
                    object _Result = _sqlCmd.ExecuteScalar();
                    if (_Result != null)
                    {
                        _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        // A DBNull or non-numeric scalar throws here after the success message has
                        // been set, and the general catch then replaces that message.
                        intCurriculumTopicFeedbackID = Convert.ToInt32(_Result);
                    }
                    else
                    {
                        _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        intCurriculumTopicFeedbackID = -1;
                    }
                }
                catch (SqlException sqlEx)
                {

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlEx.Message);

                    // Server errors are mapped by number to message XML, just as in the other
                    // write methods.
                    _result = SqlUtil.GetMessageXML(sqlEx.Number);

                    intCurriculumTopicFeedbackID = -1;

                }
                catch (Exception ex)
                {
                    //
                    // catch all others here
                    //

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        ex.Message);

                    _result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    // -1 here matches every other failure path, so a caller can tell success apart
                    // by a non-negative ID.
                    intCurriculumTopicFeedbackID = -1;
                }
                finally
                {
                    // The finally closes the connection before the message is returned, whichever
                    // branch ran.
                    SqlUtil.CloseConnection(_connection);

                }

            }

            return _result;
        }

        #endregion 

    }
}
