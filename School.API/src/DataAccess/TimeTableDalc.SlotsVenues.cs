/*
 * Data access for time-table venues, venue date slots, slot types and slots, where each method
 * runs one named procedure through SqlUtil and gets back a single scalar. Every method follows the
 * same path: get a connection from the inherited ConnectionString, build the procedure command
 * with typed parameters, open the connection, apply cmdTimeout, call ExecuteScalar, and turn the
 * scalar into a result string. The three insert methods also return the new identifier through an
 * out parameter, which is -1 whenever no row came back or an error was caught. Select methods
 * return the scalar's text as it is, and update methods turn it into a status message or pass it
 * through. Exceptions raised inside the inner try are logged and turned into message strings, and
 * the connection is closed in a finally block on the way out.
 */
namespace School.API.DataAccess
{
    using System;
    using System.Data;
    using System.Reflection;
    using School.API.Framework;
    using System.Data.SqlClient;

    internal partial class TimeTableDalc : BaseDalc
    {
        #region VenueDateSlot Methods

        /// <summary>
        /// This Method is used to Update the VenueDateSlot
        /// </summary>
        /// <param name="VenueDateSlotID"></param>
        /// <param name="VenueID"></param>
        /// <param name="SlotID"></param>
        /// <param name="Date"></param>
        /// <param name="IsActive"></param>
        /// <returns></returns>
        internal string UpdateVenueDates(int VenueDateSlotID, int VenueID, int SlotID, DateTime Date, bool IsActive, out int UpdateID)
        {
            // Result text for the caller; each branch of the inner try and of its catch blocks
            // replaces it before the method returns.
            string retVal = "";
            // This using has no braces of its own, so it covers the whole try/finally statement
            // that follows. The connection is therefore disposed after the finally block has
            // already passed it to SqlUtil.CloseConnection.
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))

            try
            {
                // The command carries the procedure name and five typed parameters. An exception
                // thrown while building it is outside the inner try, so no handler here catches
                // it: it reaches the caller after the finally block runs.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_tt_venuedateslot_update"
                                                                , SqlUtil.GetParameter("@VenueDateSlotID", SqlDbType.Int, (object)VenueDateSlotID)
                                                                , SqlUtil.GetParameter("@VenueID", SqlDbType.Int, (object)VenueID)
                                                                , SqlUtil.GetParameter("@SlotID", SqlDbType.Int, (object)SlotID)
                                                                , SqlUtil.GetParameter("@Date", SqlDbType.DateTime, (object)Date)
                                                                , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, (object)IsActive)
                                                            ))
                {
                    // Opening the connection inside this try means a failed open goes through the
                    // same SqlException handling as a failed procedure call and does not escape
                    // the method.
                    try
                    {
                        cn.Open();
                        // The timeout has to be set before ExecuteScalar runs for it to apply to
                        // this call.
                        cmd.CommandTimeout = cmdTimeout;

                        // ExecuteScalar returns the first column of the first row, or null when
                        // the procedure returns no rows. A database NULL in that cell comes back
                        // as DBNull.Value, which is not null, so it takes the success branch.
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            // UpdateID is set to 1 for any non-null scalar, whatever its value.
                            // For example, a scalar of 0 still gives UpdateID 1 and the
                            // update-successful message, because the scalar's content is never
                            // inspected here.
                            UpdateID = 1;
                        }
                        else
                        {
                            // UpdateID is an out parameter, so each branch that ends normally must
                            // assign it. -1 marks that the procedure returned no row.
                            UpdateID = -1;
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlExp)
                    {
                        UpdateID = -1;
                        // The log entry records a sortable timestamp ({0:s}), the declaring type
                        // and method names found through reflection, and the exception text. For
                        // this method that gives [TimeTableDalc:UpdateVenueDates].
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
                        // The SQL Server error number, not its message text, is what
                        // SqlUtil.GetMessageXML turns into the returned string.
                        retVal = SqlUtil.GetMessageXML(sqlExp.Number);
                    }
                    catch (Exception exp)
                    {
                        // Any other exception raised inside the inner try ends here, giving the
                        // unexpected-error message and UpdateID -1.
                        UpdateID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                }
            }
            finally
            {
                // This runs on every exit from the try, including when building the command
                // throws, so the connection is closed before that exception leaves the method.
                SqlUtil.CloseConnection(cn);
            }
            return retVal;
        }

        /// <summary>
        /// this method is used to Insert the Slot Types
        /// </summary>
        /// <param name="Duration"></param>
        /// <param name="Slottype"></param>
        /// <param name="IsActive"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        internal string InsertSlotTypes(int Duration, string Slottype, bool IsActive, out int ID)
        {
            string retVal = "";

            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))

            try
            {
                // The insert procedure receives Duration, Slottype and IsActive. No value is
                // checked here first, so a zero or negative Duration is passed on exactly as
                // given.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_tt_slottype_insert"
                                                                , SqlUtil.GetParameter("@Duration", SqlDbType.Int, (object)Duration)
                                                                , SqlUtil.GetParameter("@Slottype", SqlDbType.VarChar, 50, Slottype)
                                                                , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                                            ))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The insert procedure's scalar is read as the identifier of the new row.
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            // Convert.ToInt32 accepts a numeric scalar or numeric text. For a
                            // scalar of 42, ID becomes 42 and the same value goes into the success
                            // message. A DBNull or non-numeric scalar throws here and lands in the
                            // general catch, which sets ID to -1.
                            ID = Convert.ToInt32(obj);
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                        }
                        else
                        {
                            // No row from the procedure means there is no identifier, so ID falls
                            // back to -1 alongside the null-returned message.
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            ID = -1;
                        }
                    }
                    catch (SqlException sqlExp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
                        retVal = SqlUtil.GetMessageXML(sqlExp.Number);
                        // The out parameter is assigned on this path too, so -1 is the value ID
                        // holds on every path that is not a success.
                        ID = -1;
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        // Includes conversion failures of the scalar above, which arrive here
                        // rather than in the SqlException handler.
                        ID = -1;
                    }
                }
            }
            finally
            {
                // Closes the connection whether the insert succeeded, failed inside the try, or
                // threw while the command was being built.
                SqlUtil.CloseConnection(cn);
            }
            return retVal;
        }

        /// <summary>
        /// This method is used to get the SlotType
        /// </summary>
        /// <param name="SlottypeID"></param>
        /// <param name="Duration"></param>
        /// <param name="Slottype"></param>
        /// <param name="IsActive"></param>
        /// <param name="ShowAllActive"></param>
        /// <returns></returns>
        internal string GetSlotTypes(int SlottypeID, int Duration, string Slottype, bool IsActive, bool ShowAllActive)
        {
            string retVal = "";
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))

            try
            {
                // All five values go to the select procedure as parameters. Which ones act as
                // filters, and how IsActive and ShowAllActive combine, is settled by the procedure
                // and not by this method.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_tt_slottype_select"
                                                                , SqlUtil.GetParameter("@SlottypeID", SqlDbType.Int, (object)SlottypeID)
                                                                , SqlUtil.GetParameter("@Duration", SqlDbType.Int, (object)Duration)
                                                                , SqlUtil.GetParameter("@Slottype", SqlDbType.VarChar, 50, Slottype)
                                                                , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                                                , SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive)
                                                            ))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The whole result has to fit in one scalar, because ExecuteScalar passes
                        // on only the first column of the first row.
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            // Convert.ToString returns the scalar's text unchanged. A DBNull
                            // scalar becomes an empty string here rather than the record-not-found
                            // message.
                            retVal = Convert.ToString(obj);
                        }
                        else
                        {
                            // Null here means the procedure returned no rows at all, which is
                            // reported as record-not-found.
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlExp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
                        // A database error is reported by its error number, so the caller gets a
                        // message string in place of data and must tell the two apart.
                        retVal = SqlUtil.GetMessageXML(sqlExp.Number);
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                }
            }
            finally
            {
                // Runs after either catch as well as after success, so no path leaves the
                // connection open.
                SqlUtil.CloseConnection(cn);
            }
            return retVal;
        }

        /// <summary>
        /// This Method is used to Update the Slot Types
        /// </summary>
        /// <param name="SlottypeID"></param>
        /// <param name="Duration"></param>
        /// <param name="Slottype"></param>
        /// <param name="IsActive"></param>
        /// <returns></returns>
        internal string UpdateSlotTypes(int SlottypeID, int Duration, string Slottype, bool IsActive)
        {
            string retVal = "";
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))

            try
            {
                // The slot type keeps its identifier, and the other three values are sent for that
                // row.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_tt_slottype_update"
                                                                , SqlUtil.GetParameter("@SlottypeID", SqlDbType.Int, (object)SlottypeID)
                                                                , SqlUtil.GetParameter("@Duration", SqlDbType.Int, (object)Duration)
                                                                , SqlUtil.GetParameter("@Slottype", SqlDbType.VarChar, 50, (object)Slottype)
                                                                , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, (object)IsActive)
                                                            ))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The update procedure signals its outcome through this single scalar.
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            // The scalar is compared by its text. An int 1 or the string "1"
                            // counts as success, but a bit value of true prints as "True" and
                            // falls to the else branch.
                            if (obj.ToString() == "1")
                            {
                                retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            }
                            else
                            {
                                // Any other scalar, for example 0 or text produced by the
                                // procedure, is returned as its raw string rather than a message.
                                // The caller therefore gets different kinds of result depending on
                                // the procedure's output.
                                retVal = obj.ToString();
                            }
                        }
                        else
                        {
                            // No row at all is reported as null-returned, which is distinct from a
                            // scalar other than 1.
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlExp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
                        retVal = SqlUtil.GetMessageXML(sqlExp.Number);
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        // Errors outside SQL Server still return a message string here, so this
                        // method itself does not throw from inside the inner try.
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                }
            }
            finally
            {
                // Releases the connection on every exit route, as in the other methods.
                SqlUtil.CloseConnection(cn);
            }
            return retVal;
        }

        /// <summary>
        /// This method is used to Insert the Slots
        /// </summary>
        /// <param name="SlottypeID"></param>
        /// <param name="SlotName"></param>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="Sequence"></param>
        /// <param name="IsActive"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        internal string InsertSlots(int SlottypeID, string SlotName, DateTime StartTime, DateTime EndTime, int Sequence, bool IsActive, out int ID)
        {
            string retVal = "";

            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))

            try
            {
                // StartTime and EndTime are sent as full DateTime values. This method checks
                // neither that EndTime follows StartTime nor anything about Sequence before the
                // call.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_tt_slot_insert"
                                                                , SqlUtil.GetParameter("@SlottypeID", SqlDbType.Int, (object)SlottypeID)
                                                                , SqlUtil.GetParameter("@SlotName", SqlDbType.VarChar, 50, SlotName)
                                                                , SqlUtil.GetParameter("@StartTime", SqlDbType.DateTime, StartTime)
                                                                , SqlUtil.GetParameter("@EndTime", SqlDbType.DateTime, EndTime)
                                                                , SqlUtil.GetParameter("@Sequence", SqlDbType.Int, (object)Sequence)
                                                                , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                                            ))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The new slot's identifier is expected back as the scalar.
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            // For a scalar of 7, ID is 7 and the insert-successful message is
                            // built with 7. A value that cannot convert throws and ends in the
                            // general catch with ID -1.
                            ID = Convert.ToInt32(obj);
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                        }
                        else
                        {
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // ID is -1 whenever the procedure returned no row, so callers can
                            // check ID without reading the message.
                            ID = -1;
                        }
                    }
                    catch (SqlException sqlExp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
                        retVal = SqlUtil.GetMessageXML(sqlExp.Number);
                        // SQL errors, including any raised by the procedure itself, end here with
                        // ID -1 and a message chosen by error number.
                        ID = -1;
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        // The general catch also assigns ID, so the out parameter is set on every
                        // path that returns normally.
                        ID = -1;
                    }
                }
            }
            finally
            {
                // The connection is closed here even though ID and the result text were already
                // set inside the try.
                SqlUtil.CloseConnection(cn);
            }
            return retVal;
        }

        /// <summary>
        /// This method is used to get the Slots
        /// </summary>
        /// <param name="SlotID"></param>
        /// <param name="SlottypeID"></param>
        /// <param name="SlotName"></param>
        /// <param name="IsActive"></param>
        /// <param name="ShowAllActive"></param>
        /// <returns></returns>
        internal string GetSlots(int SlotID, int SlottypeID, string SlotName, bool IsActive, bool ShowAllActive)
        {
            string retVal = "";
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))

            try
            {
                // SlotID, SlottypeID and SlotName are all sent together, and the procedure decides
                // how they narrow the result.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_tt_slot_select"
                                                                , SqlUtil.GetParameter("@SlotID", SqlDbType.Int, (object)SlotID)
                                                                , SqlUtil.GetParameter("@SlottypeID", SqlDbType.Int, (object)SlottypeID)
                                                                , SqlUtil.GetParameter("@SlotName", SqlDbType.VarChar, 50, SlotName)
                                                                , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                                                , SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive)
                                                            ))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // Only the first cell of the procedure's first row is used as the method's
                        // result.
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            // The scalar's text is returned unchanged. A DBNull value gives an
                            // empty string, not record-not-found.
                            retVal = Convert.ToString(obj);
                        }
                        else
                        {
                            // Record-not-found is used only when the procedure returned no rows.
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlExp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
                        // A SQL error returns a message in place of the slot data, so callers
                        // receive a string either way.
                        retVal = SqlUtil.GetMessageXML(sqlExp.Number);
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                }
            }
            finally
            {
                // Closing here covers the successful read and both error branches.
                SqlUtil.CloseConnection(cn);
            }
            return retVal;
        }

        /// <summary>
        /// Thids method is used to update the Slots
        /// </summary>
        /// <param name="SlotID"></param>
        /// <param name="SlottypeID"></param>
        /// <param name="SlotName"></param>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="Sequence"></param>
        /// <param name="IsActive"></param>
        /// <returns></returns>
        internal string UpdateSlots(int SlotID, int SlottypeID, string SlotName, DateTime StartTime, DateTime EndTime, int Sequence, bool IsActive)
        {
            string retVal = "";
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))

            try
            {
                // Unlike InsertSlots, every value here is cast to object before being passed, and
                // the call carries the SlotID of the row being changed.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_tt_slot_update"
                                                                , SqlUtil.GetParameter("@SlotID", SqlDbType.Int, (object)SlotID)
                                                                , SqlUtil.GetParameter("@SlottypeID", SqlDbType.Int, (object)SlottypeID)
                                                                , SqlUtil.GetParameter("@SlotName", SqlDbType.VarChar, 50, (object)SlotName)
                                                                , SqlUtil.GetParameter("@StartTime", SqlDbType.DateTime, (object)StartTime)
                                                                , SqlUtil.GetParameter("@EndTime", SqlDbType.DateTime, (object)EndTime)
                                                                , SqlUtil.GetParameter("@Sequence", SqlDbType.Int, (object)Sequence)
                                                                , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, (object)IsActive)
                                                            ))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The outcome of the update comes back as a single scalar.
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            // Only a scalar whose text is exactly "1" counts as success. A scalar
                            // of 2 or "OK" is returned below as raw text.
                            if (obj.ToString() == "1")
                            {
                                retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            }
                            else
                            {
                                // The raw scalar text goes back to the caller unchanged, so it can
                                // be a plain value rather than a formatted message.
                                retVal = obj.ToString();
                            }
                        }
                        else
                        {
                            // Null means the procedure returned no row, and that is reported as
                            // null-returned, not as a failure number.
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlExp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
                        retVal = SqlUtil.GetMessageXML(sqlExp.Number);
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        // Any non-SQL exception raised inside the inner try comes back as the
                        // unexpected-error message and is not rethrown.
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                }
            }
            finally
            {
                // The connection is closed after every path through the try, successful or not.
                SqlUtil.CloseConnection(cn);
            }
            return retVal;
        }


        /// <summary>
        /// This Method is used to Get the Venues
        /// </summary>
        /// <param name="VenueID"></param>
        /// <param name="VenueTypeID"></param>
        /// <param name="VenueName"></param>
        /// <param name="IsActive"></param>
        /// <param name="ShowAllActive"></param>
        /// <returns></returns>
        internal string GetVenues(int VenueID, int VenueTypeID, string VenueName, bool IsActive, bool ShowAllActive)
        {
            string retVal = "";
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))

            try
            {
                // Venue lookup takes an identifier, a type, a name and two flags. How they combine
                // is decided by the procedure, so passing 0 or an empty name has whatever meaning
                // the procedure gives it.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_tt_venue_select"
                                                                , SqlUtil.GetParameter("@VenueID", SqlDbType.Int, (object)VenueID)
                                                                , SqlUtil.GetParameter("@VenueTypeID", SqlDbType.Int, (object)VenueTypeID)
                                                                , SqlUtil.GetParameter("@VenueName", SqlDbType.VarChar, 50, VenueName)
                                                                , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                                                , SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive)
                                                            ))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // Only one scalar is read, so the procedure must return the full result in
                        // its first cell.
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            // The text is returned as is. A DBNull cell becomes an empty string.
                            retVal = Convert.ToString(obj);
                        }
                        else
                        {
                            // No rows at all gives the record-not-found message.
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlExp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
                        // The error number is mapped to a message, so the caller gets text
                        // describing the failure instead of venue data.
                        retVal = SqlUtil.GetMessageXML(sqlExp.Number);
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                }
            }
            finally
            {
                // The connection is released here on every route out of the try.
                SqlUtil.CloseConnection(cn);
            }
            return retVal;
        }

        /// <summary>
        /// This Method is used to Insert the Venues
        /// </summary>
        /// <param name="VenueTypeID"></param>
        /// <param name="VenueName"></param>
        /// <param name="IsActive"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        internal string InsertVenues(int VenueTypeID, string VenueName, bool IsActive, out int ID)
        {
            string retVal = "";

            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))

            try
            {
                // The venue insert sends the type, the name and the active flag, and expects the
                // new identifier back.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_tt_venue_insert"
                                                                , SqlUtil.GetParameter("@VenueTypeID", SqlDbType.Int, (object)VenueTypeID)
                                                                , SqlUtil.GetParameter("@VenueName", SqlDbType.VarChar, 50, VenueName)
                                                                , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                                            ))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The procedure's scalar is taken to be the new venue's identifier.
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            // A numeric scalar such as 15 sets ID to 15 and is passed to the
                            // success message. DBNull or non-numeric text throws and ends in the
                            // general catch.
                            ID = Convert.ToInt32(obj);
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ID);
                        }
                        else
                        {
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // No row from the procedure leaves ID at -1, the same value the catch
                            // blocks use.
                            ID = -1;
                        }
                    }
                    catch (SqlException sqlExp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlExp.Message);
                        retVal = SqlUtil.GetMessageXML(sqlExp.Number);
                        // After a SQL error the out parameter is still assigned, so callers always
                        // get an ID when the method returns.
                        ID = -1;
                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        // Conversion failures of the scalar also arrive here and set ID to -1.
                        ID = -1;
                    }
                }
            }
            finally
            {
                // Closing the connection here also covers failures while the command is being
                // built, which then continue up to the caller.
                SqlUtil.CloseConnection(cn);
            }
            return retVal;
        }

        #endregion

    }
}
