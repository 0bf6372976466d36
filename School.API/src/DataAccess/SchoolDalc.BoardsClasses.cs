/*
 * Reads and writes board, class, school-year-board and board-class data by calling one stored
 * procedure per method and turning its single scalar result into a string. Each method builds a
 * connection from ConnectionString, builds a stored-procedure command with typed parameters
 * through SqlUtil, opens the connection, applies cmdTimeout, runs ExecuteScalar and maps the
 * outcome. Select methods pass the scalar through as text. Insert, update and delete methods
 * replace it with a status message from SqlUtil.GetMessageXML. Exceptions raised while opening or
 * executing are logged and turned into messages, so callers inspect the returned string rather
 * than catching.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    /// <summary>
    /// Dalc for Board
    /// </summary>
    partial class SchoolDalc : BaseDalc
    {
        #region "SchoolYearBoard"

        //**************************************************************************
        /// <summary>
        /// This function returns the existing Board XML data.
        /// </summary>        
        /// <returns> XML containing the Board details
        /// On failure returns error messages.
        /// </returns>
        //**************************************************************************
        internal string GetSchoolYearBoard(int SchoolyearID, bool Mapped,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
        {
            // Every path through the try and its catch blocks assigns this again, so the caller
            // gets either the procedure's text or a message string.
            string returnValue = "";
            // The using block disposes the connection even when a catch block or the finally block
            // runs, so no connection outlives the call.
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // The select procedure takes the school year id, the Mapped flag sent as a SQL bit
                // (true as 1, false as 0), a user type and five free search strings. All six
                // strings are declared as VarChar of length 500. The parameters are positional
                // only in C#; the procedure matches them by name, so a rename on either side must
                // match exactly.
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_schoolyearboard_select",
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@Mapped", SqlDbType.Bit, Mapped), 
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    // Opening the connection sits inside the try so that a failure to connect is
                    // logged and reported as a message, like a failure while executing.
                    try
                    {
                        myConnection.Open();
                        // The timeout must be set before ExecuteScalar runs for it to apply to
                        // this call; CommandTimeout is measured in seconds.
                        myCommand.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns only the first column of the first row, so the
                        // procedure is expected to build its whole answer into that one value. Any
                        // further rows or columns are ignored.
                        object result = myCommand.ExecuteScalar();
                        // A null here means the procedure returned no rows at all. A row whose
                        // first column is SQL NULL gives DBNull.Value instead, which passes this
                        // test.
                        if (result != null)
                        {
                            // Convert.ToString turns a DBNull.Value result into an empty string,
                            // so a NULL first column reaches the caller as "" rather than as the
                            // not-found message.
                            returnValue = Convert.ToString(result);
                        }
                        else
                        {
                            // Only an empty result set lands here. The caller then sees the
                            // RecordNotFound message instead of data, and has to tell the two
                            // kinds of string apart.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlException)
                    {
                        // The line records a sortable timestamp ("s" format), the declaring class
                        // and method names found by reflection, and the SQL message. The result
                        // reads like "  <time>, [SchoolDalc:GetSchoolYearBoard], exception
                        // occurred, error message: ...".
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       sqlException.Message);
                        // The server error number, not the message text, chooses which message the
                        // caller receives. The caller therefore sees a message tied to that code,
                        // while the full text goes only to the log.
                        returnValue = SqlUtil.GetMessageXML(sqlException.Number);
                    }
                    catch (Exception exception)
                    {
                        // This block catches everything that is not a SqlException, such as an
                        // invalid operation while opening. It must stay after the SqlException
                        // block, because C# rejects a catch of a derived type that follows a catch
                        // of its base type.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       exception.Message);
                        // Non-SQL failures all collapse into the single UnExpectedError message;
                        // the log line above is the only place the actual exception message is
                        // kept.
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // This runs on success and on every caught failure, before the using
                        // blocks dispose the command and then the connection.
                        SqlUtil.CloseConnection(myConnection);
                    }
                }

            }
            // The string is either the procedure's own scalar text or a GetMessageXML message;
            // nothing in the return type marks which one it is.
            return returnValue;
        }

        #endregion

        #region "Board"
        /// <summary>
        /// This function returns the existing Board XML data.
        /// </summary>
        /// <returns> XML containing the Board details
        /// On failure returns error messages.
        /// </returns>
        internal string GetBoard(int BoardID, string Boardname, bool Exactsearch)
        {
            // Same pattern as GetSchoolYearBoard, with a smaller parameter set.
            string returnValue = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // The board select procedure receives an id, a name declared as VarChar of length
                // 50 and an Exactsearch bit. How the id, the name and the exact or partial match
                // combine is decided inside the procedure.
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_board_select",
                    SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID),
                    SqlUtil.GetParameter("@Boardname", SqlDbType.VarChar, 50, Boardname),
                    SqlUtil.GetParameter("@Exactsearch", SqlDbType.Bit, Exactsearch)))
                {
                    try
                    {
                        myConnection.Open();
                        myCommand.CommandTimeout = cmdTimeout;
                        // The single scalar is the whole payload; if the procedure sends its data
                        // across several rows, only the first row's first column reaches the
                        // caller.
                        object result = myCommand.ExecuteScalar();
                        if (result != null)
                        {
                            // A non-null result is returned as text without any checks, so
                            // whatever shape the procedure produces is what the caller parses.
                            returnValue = Convert.ToString(result);
                        }
                        else
                        {
                            // Reached only when the procedure returns no rows. For example, an id
                            // that matches nothing yields the RecordNotFound message, provided the
                            // procedure returns an empty set in that case.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       sqlException.Message);
                        // A failure raised by the procedure or by the connection is reported
                        // through its error number, so callers can see different messages for
                        // different server errors.
                        returnValue = SqlUtil.GetMessageXML(sqlException.Number);
                    }
                    catch (Exception exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       exception.Message);
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is released whether the select succeeded or failed.
                        SqlUtil.CloseConnection(myConnection);
                    }
                }

            }
            return returnValue;
        }

        //**************************************************************************
        /// <summary>
        /// This function inserts a new record in Board with the given data.
        /// </summary>
        /// <returns>Returns a success message with the returned value on success,else returns error messages.</returns>
        //**************************************************************************
        internal string InsertBoard(string Boardname, int CreatedBy)
        {
            string returnValue = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // The insert procedure receives the board name (VarChar of length 50) and the id
                // of the creating user. It is expected to return the new record's id as its
                // scalar.
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_board_insert",
                    SqlUtil.GetParameter("@Boardname", SqlDbType.VarChar, 50, Boardname),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        myConnection.Open();
                        myCommand.CommandTimeout = cmdTimeout;
                        // The scalar is read as the new record's key rather than as data to pass
                        // on.
                        object result = myCommand.ExecuteScalar();
                        if (result != null)
                        {
                            // Convert.ToInt32 accepts an int, a decimal or a numeric string. For
                            // example, a returned decimal 12 becomes 12 and is placed into the
                            // InsertSuccessful message. A DBNull or non-numeric result makes
                            // Convert.ToInt32 throw, and the general catch below then reports
                            // UnExpectedError even though the row may already have been written.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(result));
                        }
                        else
                        {
                            // NullReturned, not RecordNotFound, is used here because an insert
                            // that returns no row is treated as a write with no confirmed result.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       sqlException.Message);
                        // A constraint or key violation raised by the procedure arrives as a
                        // SqlException, and its error number selects the message, for example for
                        // a duplicate board name if the database enforces one.
                        returnValue = SqlUtil.GetMessageXML(sqlException.Number);
                    }
                    catch (Exception exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       exception.Message);
                        // This block also catches the conversion failures from the line that
                        // builds the success message.
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Releases the connection after both a successful insert and a failed one.
                        SqlUtil.CloseConnection(myConnection);
                    }
                }

            }
            return returnValue;
        }

        //**************************************************************************
        /// <summary>
        /// This function updates a Board record with the given data.
        /// </summary>
        /// <returns>Returns a success message on success,else returns error messages.</returns>
        //**************************************************************************
        internal string UpdateBoard(int BoardID, string Boardname, int CreatedBy)
        {
            string returnValue = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // The update procedure receives the board id, the new name and a user id passed as
                // @CreatedBy. Which columns it changes is decided in the procedure.
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_board_update",
                    SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID),
                    SqlUtil.GetParameter("@Boardname", SqlDbType.VarChar, 50, Boardname),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        myConnection.Open();
                        myCommand.CommandTimeout = cmdTimeout;
                        // Only whether a row came back matters here; the scalar's value is never
                        // read.
                        object result = myCommand.ExecuteScalar();
                        // Any non-null scalar counts as success, including DBNull.Value and values
                        // such as 0. The procedure must return no rows, or raise an error, to
                        // signal that nothing was updated.
                        if (result != null)
                        {
                            // UpdateSuccessful carries no value, unlike the insert message,
                            // because no id is taken from the result.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            // An empty result set is reported as NullReturned, which callers have
                            // to treat as "not confirmed" rather than as an error from the server.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       sqlException.Message);
                        // Server errors such as a foreign-key or unique-constraint conflict are
                        // mapped by their number, as in the other methods.
                        returnValue = SqlUtil.GetMessageXML(sqlException.Number);
                    }
                    catch (Exception exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       exception.Message);
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Releases the connection after every outcome of the update.
                        SqlUtil.CloseConnection(myConnection);
                    }
                }

            }
            return returnValue;
        }

        //**************************************************************************
        /// <summary>
        /// This function deletes a Board record with the given data.
        /// </summary>
        /// <returns>Returns SUCCESS on success,else returns error messages.</returns>
        //**************************************************************************
        internal string DeleteBoard(int BoardID)
        {
            string returnValue = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // The delete procedure takes only the board id; any checks for classes or school
                // years that still reference the board happen in the database.
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_board_delete",
                    SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID)))
                {
                    try
                    {
                        myConnection.Open();
                        myCommand.CommandTimeout = cmdTimeout;
                        // As in UpdateBoard, only the presence of a row is used; the returned
                        // value is discarded.
                        object result = myCommand.ExecuteScalar();
                        // A non-null scalar, whatever its value, produces DeleteSuccessful. An id
                        // that matches nothing is only reported differently if the procedure then
                        // returns no rows or raises an error.
                        if (result != null)
                        {
                            // DeleteSuccessful is built without any count or id, so the caller
                            // cannot tell how many rows were removed.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            // No row back from the delete procedure gives NullReturned rather than
                            // a success message.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       sqlException.Message);
                        // A delete blocked by a reference from another table comes back as a
                        // SqlException, so its error number decides the message the caller sees.
                        returnValue = SqlUtil.GetMessageXML(sqlException.Number);
                    }
                    catch (Exception exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       exception.Message);
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Releases the connection after every outcome of the delete.
                        SqlUtil.CloseConnection(myConnection);
                    }
                }

            }
            return returnValue;
        }

        #endregion

        #region "BoardClass"

        //**************************************************************************
        /// <summary>
        /// This function returns the existing Board Class XML data.
        /// </summary>        
        /// <returns> XML containing the Board Class details
        /// On failure returns error messages.
        /// </returns>
        //**************************************************************************
        internal string GetBoardClass(int SchoolyearboardID, bool Mapped, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string returnValue = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // The parameter list mirrors GetSchoolYearBoard, except that it is keyed by a
                // school-year-board id. This id is the link record between a school year and a
                // board, not a board id.
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_boardclass_select",
                    SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                    SqlUtil.GetParameter("@Mapped", SqlDbType.Bit, Mapped), 
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        myConnection.Open();
                        myCommand.CommandTimeout = cmdTimeout;
                        // The board-class listing comes back as one scalar value, as with the
                        // other select methods.
                        object result = myCommand.ExecuteScalar();
                        // A NULL first column passes this test and is returned as an empty string;
                        // only a result with no rows reaches the not-found branch.
                        if (result != null)
                        {
                            returnValue = Convert.ToString(result);
                        }
                        else
                        {
                            // No rows for the given school-year-board id, mapping flag and filters
                            // gives RecordNotFound.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       sqlException.Message);
                        // Server errors while listing board classes are reported by error number,
                        // as in the other methods.
                        returnValue = SqlUtil.GetMessageXML(sqlException.Number);
                    }
                    catch (Exception exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       exception.Message);
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Releases the connection whether the listing succeeded or failed.
                        SqlUtil.CloseConnection(myConnection);
                    }
                }

            }
            return returnValue;
        }

        #endregion

        #region "Class"
        /// <summary>
        /// This function returns the existing Class XML data.
        /// </summary>
        /// <returns> XML containing the Class details
        /// On failure returns error messages.
        /// </returns>
        internal string GetClass(int ClassID, string Classname, bool Exactsearch, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string returnValue = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // This combines the id, name and Exactsearch lookup of GetBoard with the user type
                // and five search filters of the mapped selects. Classname is limited to VarChar
                // of length 50, while each filter is declared as VarChar of length 500.
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_class_select",
                    SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID),
                    SqlUtil.GetParameter("@Classname", SqlDbType.VarChar, 50, Classname),
                    SqlUtil.GetParameter("@Exactsearch", SqlDbType.Bit, Exactsearch),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        myConnection.Open();
                        myCommand.CommandTimeout = cmdTimeout;
                        object result = myCommand.ExecuteScalar();
                        // The same rule as in the other selects: only an empty result set is
                        // treated as not found.
                        if (result != null)
                        {
                            // The class data is returned exactly as the procedure formats it.
                            returnValue = Convert.ToString(result);
                        }
                        else
                        {
                            // RecordNotFound is returned when no class matches the given id, name,
                            // type and filters.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       sqlException.Message);
                        // Class lookups report server errors by number, like board lookups.
                        returnValue = SqlUtil.GetMessageXML(sqlException.Number);
                    }
                    catch (Exception exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       exception.Message);
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Releases the connection whether the lookup succeeded or failed.
                        SqlUtil.CloseConnection(myConnection);
                    }
                }

            }
            return returnValue;
        }

        //**************************************************************************
        /// <summary>
        /// This function inserts a new record in Class with the given data.
        /// </summary>
        /// <returns>Returns a success message with the returned value on success,else returns error messages.</returns>
        //**************************************************************************
        internal string InsertClass(string Classname, int CreatedBy)
        {
            string returnValue = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // Mirrors InsertBoard for classes: the name is VarChar of length 50, and the
                // procedure must return the new class id as its scalar.
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_class_insert",
                    SqlUtil.GetParameter("@Classname", SqlDbType.VarChar, 50, Classname),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        myConnection.Open();
                        myCommand.CommandTimeout = cmdTimeout;
                        // The scalar is expected to be the new class id.
                        object result = myCommand.ExecuteScalar();
                        if (result != null)
                        {
                            // The returned id is converted to an int before it goes into the
                            // message. For example, a string "7" becomes 7, while DBNull or text
                            // such as "abc" throws and ends in UnExpectedError.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(result));
                        }
                        else
                        {
                            // No row back means the insert could not be confirmed, and this is
                            // reported as NullReturned.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       sqlException.Message);
                        // Duplicate or invalid class data rejected by the database surfaces here
                        // through its error number.
                        returnValue = SqlUtil.GetMessageXML(sqlException.Number);
                    }
                    catch (Exception exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       exception.Message);
                        // This also covers a failed integer conversion of the returned id.
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Releases the connection after every outcome of the insert.
                        SqlUtil.CloseConnection(myConnection);
                    }
                }

            }
            return returnValue;
        }

        //**************************************************************************
        /// <summary>
        /// This function updates a Class record with the given data.
        /// </summary>
        /// <returns>Returns a success message on success,else returns error messages.</returns>
        //**************************************************************************
        internal string UpdateClass(int ClassID, string Classname, int CreatedBy)
        {
            string returnValue = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // Mirrors UpdateBoard for classes; the user id is again sent under the name
                // @CreatedBy.
                using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_class_update",
                    SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID),
                    SqlUtil.GetParameter("@Classname", SqlDbType.VarChar, 50, Classname),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        myConnection.Open();
                        myCommand.CommandTimeout = cmdTimeout;
                        object result = myCommand.ExecuteScalar();
                        // Any returned row counts as a successful update, whatever its first
                        // column holds.
                        if (result != null)
                        {
                            // The result value is not included in the message; only the fact that
                            // a row came back is reported.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            // With no rows back, the update is reported as NullReturned.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       sqlException.Message);
                        // A constraint violation from the class update is mapped by its server
                        // error number.
                        returnValue = SqlUtil.GetMessageXML(sqlException.Number);
                    }
                    catch (Exception exception)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       System.DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       exception.Message);
                        // Any other failure during the class update becomes UnExpectedError after
                        // it is logged.
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Releases the connection after every outcome of the update.
                        SqlUtil.CloseConnection(myConnection);
                    }
                }

            }
            // Callers get either UpdateSuccessful, NullReturned or an error message, all produced
            // by SqlUtil.GetMessageXML.
            return returnValue;
        }

        #endregion

    }
}
