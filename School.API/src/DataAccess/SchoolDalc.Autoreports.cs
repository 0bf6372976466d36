/*
 * Wraps seven stored procedures for auto-report records, their detail rows, a field-range lookup
 * and user module favourites. Each method opens its own connection, runs one procedure through
 * ExecuteScalar and turns the outcome into a string built by SqlUtil.GetMessageXML, or, for the
 * two select methods, into the procedure's own first cell as text. Write methods also report
 * through an out Success flag, and the detail insert reports the new ID. No state is shared
 * between calls beyond the class's ConnectionString and cmdTimeout, so the methods can be called
 * in any order. Failures are logged and mapped to message codes instead of being thrown.
 */
namespace School.API.DataAccess
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using School.API.Framework;

    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// usp_sch_autoreport_update
        /// </summary>
        internal string UpdateAutoreport(int AutoReportID, string Name, string Parameters, string URL, string FilePath, string Dispalyname, bool IsActive, int SequenceNo, string Tagfield, string Tagfield1, int Tagfield2, int Tagfield3, int CreatedBy, out bool Success)
          {
            // Every path below assigns this before it is returned, so the empty initial value
            // never reaches the caller unless building a message itself throws.
            string xml = "";

              // Establish connection
              using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
              {
                  // Create a command object
                  using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_autoreport_update",
                        SqlUtil.GetParameter("@AutoReportID", SqlDbType.Int, AutoReportID),
                       SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 200, Name),
                       SqlUtil.GetParameter("@Parameters", SqlDbType.VarChar, -1, Parameters),
                       SqlUtil.GetParameter("@URL", SqlDbType.VarChar, 3000, URL),
                       SqlUtil.GetParameter("@FilePath", SqlDbType.VarChar, 3000, FilePath),
                       SqlUtil.GetParameter("@Dispalyname", SqlDbType.VarChar, 200, Dispalyname),
                        SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                           SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                            SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                             SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                      SqlUtil.GetParameter("@Tagfield2", SqlDbType.Int, Tagfield2),
                      SqlUtil.GetParameter("@Tagfield3", SqlDbType.Int, Tagfield3),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                  {
                      // Open, execute and message building all sit inside the try, so any failure
                      // among them is reported through xml and Success instead of reaching the
                      // caller as an exception.
                      try
                      {
                          // Opening here instead of before the try means a connection failure is
                          // logged and mapped like any other error.
                          conn.Open();
                          // The timeout comes from the class field and must be set before
                          // ExecuteScalar for it to apply to this call.
                          cmd.CommandTimeout = this.cmdTimeout;

                          // Only the first column of the first row is read. ExecuteScalar gives
                          // null when no row comes back, but a NULL first cell arrives as
                          // DBNull.Value, which passes the null check below.
                          object result = cmd.ExecuteScalar();
                          if(result != null)
                          {
                              // The message carries the caller's AutoReportID, not the scalar. For
                              // example, updating report 12 reports 12 whatever value the
                              // procedure returned.
                              xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, AutoReportID);
                          }
                          else
                          {
                              // Success is still set to true after this branch, so a null reply
                              // shows up only in the message text.
                              xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                          }
                          // Here Success means only that no exception was thrown; both branches
                          // above lead to true.
                          Success = true;
                      }
                      catch (SqlException ex)
                      {
                          Success = false;
                          // Logs a sortable timestamp, then the declaring type and method name
                          // found through reflection (here SchoolDalc and UpdateAutoreport), then
                          // the exception text.
                          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, 
                              System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, 
                              System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                          // The SQL error number is cast straight to enMessag with no range check.
                          // For example, an error raised with number 50001 becomes whichever
                          // message code has that value, and a number with no named member still
                          // passes through as an enMessag.
                          xml = SqlUtil.GetMessageXML((SqlUtil.enMessag)ex.Number);
                      }
                      catch (Exception ex)
                      {
                          Success = false;
                          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, 
                              System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, 
                              System.Reflection.MethodBase.GetCurrentMethod().Name, 
                              ex.Message);
                          // Any non-SQL failure collapses to one generic code. The real exception
                          // text is kept only in the log.
                          xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                      }
                      finally
                      {
                          // Always close the connection
                          SqlUtil.CloseConnection(conn);
                      }
                  }
              }
              // The caller gets a message string in every case and must read Success to tell the
              // outcome apart.
              return xml;

        }
        /// <summary>
        /// usp_sch_autoreport_delete
        /// </summary>
        internal string DeleteAutoreport(int AutoReportID, out bool Success)
          {
            // Same shape as the update above, but the only parameter sent is the report ID.
            string xml = "";

            // Establish connection
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Create a command object
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_autoreport_delete",
                      SqlUtil.GetParameter("@AutoReportID", SqlDbType.Int, AutoReportID)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = this.cmdTimeout;

                        // The scalar is used only to decide between the two messages below; its
                        // value is not read.
                        object result = cmd.ExecuteScalar();
                        if(result != null)
                        {
                            // The message echoes the requested ID whenever the procedure returns a
                            // non-null first cell, whatever number of rows it removed.
                            xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful, AutoReportID);
                        }
                        else
                        {
                            xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                        // As in the update, true covers both the successful message and the
                        // NullReturned message.
                        Success = true;
                    }
                    catch (SqlException ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, 
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, 
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Uses the same error-number-to-message mapping as the other methods, so a
                        // procedure error surfaces as the matching message code.
                        xml = SqlUtil.GetMessageXML((SqlUtil.enMessag)ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, 
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, 
                            System.Reflection.MethodBase.GetCurrentMethod().Name, 
                            ex.Message);
                        // The out flag has already been set to false above, which every path must
                        // do before the method returns an out parameter.
                        xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Always close the connection
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // The returned string is a status message, never row data.
            return xml;


          }
        /// <summary>
        /// usp_sch_autoreport_select
        /// </summary>
        internal string GetAutoreport(int AutoReportID, string Name, string Dispalyname, bool IsActive,string Tagfield, string Tagfield1, int Tagfield2, int Tagfield3, bool Showall)
          {
              // This select has no Success flag, so callers can tell data from an error only by
              // the content of the returned string.
              string xml = "";

            // Establish connection
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Create a command object
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_autoreport_select",
                      SqlUtil.GetParameter("@AutoReportID", SqlDbType.Int, AutoReportID),
                       SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 200, Name),
                       SqlUtil.GetParameter("@Dispalyname", SqlDbType.VarChar, 200, Dispalyname),
                       SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                       SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                        SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                       SqlUtil.GetParameter("@Tagfield2", SqlDbType.Int, Tagfield2),
                       SqlUtil.GetParameter("@Tagfield3", SqlDbType.Int, Tagfield3),
                       SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall)))
                {
                    // Every exception is swallowed and turned into a message string, so nothing
                    // thrown by the query reaches the caller.
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = this.cmdTimeout;

                        // The procedure's whole reply is expected in the first cell of the first
                        // row; any further rows or columns are dropped.
                        object result = cmd.ExecuteScalar();
                        if(result != null)
                        {
                            // Convert.ToString turns a DBNull first cell into an empty string, so
                            // a row holding NULL yields an empty result rather than
                            // RecordNotFound.
                            xml = Convert.ToString(result);
                        }
                        else
                        {
                            // Reached only when the procedure returns no row at all.
                            xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, 
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, 
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // A SQL failure returns a message string shaped like any other reply, so
                        // callers must inspect the content.
                        xml = SqlUtil.GetMessageXML((SqlUtil.enMessag)ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, 
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, 
                            System.Reflection.MethodBase.GetCurrentMethod().Name, 
                            ex.Message);
                        // Unexpected failures produce the generic message, as in the write
                        // methods.
                        xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Always close the connection
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
              // Either the procedure's text or a message XML; both come back through the same
              // return value.
              return xml;


          }
     


        #region usp_sch_fieldrange_select
        /// <summary>
        /// Sends both filters to usp_sch_fieldrange_select and returns its first cell as text, or a
        /// RecordNotFound message when no row comes back. Like GetAutoreport, it has no success
        /// flag, and any exception is logged and returned as a message string.
        /// </summary>
        public string GetFieldRangeList( int FieldRangeID, string Name)
        {
            string xml = "";

            // Establish connection
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Create a command object
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_fieldrange_select",
                      SqlUtil.GetParameter("@FieldRangeID", SqlDbType.Int, FieldRangeID),
                       SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 200, Name)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = this.cmdTimeout;

                        // As above, only the first cell is read, and a DBNull cell becomes an
                        // empty string through Convert.ToString.
                        object result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            xml = Convert.ToString(result);
                        }
                        else
                        {
                            // Only an empty result set leads here.
                            xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // A SQL error maps to a message code through its error number, the same
                        // way as elsewhere in the class.
                        xml = SqlUtil.GetMessageXML((SqlUtil.enMessag)ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                            ex.Message);
                        // Other exceptions become the generic error message, and the details reach
                        // only the log.
                        xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Always close the connection
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Callers get data text and error messages through the same return value.
            return xml;


        }
        #endregion
        #region usp_sch_autoreportdetail_insert
        /// <summary>
        /// usp_sch_autoreportdetail_insert
        /// </summary>
        internal string InsertAutoreportDetail(int AutoReportdetailID, int AutoReportID, string Field, DateTime DefaultValue, string DefaultValue1, int FieldRangeID, string FieldRange, bool Active, string LastValue,  int CreatedBy, out bool Success, out int InsertedReportID)
        {
            // Unlike the other write methods, success here depends on the scalar, which is read as
            // the ID of the new row.
            string xml = "";

            // Establish connection
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Create a command object
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_autoreportdetail_insert",
                      SqlUtil.GetParameter("@AutoReportID", SqlDbType.Int, AutoReportID),
                       SqlUtil.GetParameter("@Field", SqlDbType.VarChar, 100, Field),
                       SqlUtil.GetParameter("@DefaultValue", SqlDbType.DateTime, DefaultValue),
                       SqlUtil.GetParameter("@DefaultValue1", SqlDbType.VarChar, 100, DefaultValue1),
                    SqlUtil.GetParameter("@FieldRangeID", SqlDbType.Int, FieldRangeID),
                       SqlUtil.GetParameter("@FieldRange", SqlDbType.VarChar, 100, FieldRange),
                     SqlUtil.GetParameter("@Active", SqlDbType.Bit, 100, Active),
                       SqlUtil.GetParameter("@LastValue", SqlDbType.VarChar, 100, LastValue),
                         SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                         ))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = this.cmdTimeout;

                        // The procedure is expected to return the new detail ID as its first cell.
                        object result = cmd.ExecuteScalar();
                        if(result != null)
                        {
                            // Success is true only when a non-null cell came back.
                            Success = true;
                            // Convert.ToInt32 throws InvalidCastException on DBNull and
                            // FormatException on non-numeric text. Both are caught by the general
                            // catch, giving UnExpectedError with InsertedReportID set to -1.
                            InsertedReportID = Convert.ToInt32(result);
                            // The message carries the new ID. For example, a scalar of 57 yields
                            // InsertSuccessful with 57.
                            xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, InsertedReportID);
                        }
                        else
                        {
                            Success = false;
                            // -1 marks "no row inserted" for callers, and every failure path below
                            // uses the same value.
                            InsertedReportID = -1;
                            xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Both out parameters are assigned in each catch because C# requires them
                        // set on every path before the method returns.
                        InsertedReportID = -1;
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, 
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, 
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Uses the same error-number cast as the other methods.
                        xml = SqlUtil.GetMessageXML((SqlUtil.enMessag)ex.Number);
                    }
                    catch (Exception ex)
                    {
                        // The general catch also covers conversion failures of the returned
                        // scalar.
                        InsertedReportID = -1;
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, 
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, 
                            System.Reflection.MethodBase.GetCurrentMethod().Name, 
                            ex.Message);
                        // The failure is reported as the generic message with ID -1 and Success
                        // false.
                        xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Always close the connection
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // On success the caller has the new ID both in InsertedReportID and inside the
            // message.
            return xml;

        }
        #endregion

        #region usp_sch_autoreportdetail_update
        /// <summary>
        /// usp_sch_autoreportdetail_update
        /// </summary>
        internal string UpdateAutoreportDetail(int AutoReportdetailID, int AutoReportID, string Field, DateTime DefaultValue, string DefaultValue1, int FieldRangeID, string FieldRange, bool Active, string LastValue, int CreatedBy, out bool Success)
        {
            // Updates one detail row located by AutoReportdetailID. The CreatedBy argument is sent
            // as @ModifyBy.
            string xml = "";

            // Establish connection
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Create a command object
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_autoreportdetail_update",
                      SqlUtil.GetParameter("@AutoReportdetailID", SqlDbType.Int, AutoReportdetailID),
                        SqlUtil.GetParameter("@AutoReportID", SqlDbType.Int, AutoReportID),
                        SqlUtil.GetParameter("@Field", SqlDbType.VarChar, 100, Field),
                        SqlUtil.GetParameter("@DefaultValue", SqlDbType.DateTime, DefaultValue),
                        SqlUtil.GetParameter("@DefaultValue1", SqlDbType.VarChar, 100, DefaultValue1),
                        SqlUtil.GetParameter("@FieldRangeID", SqlDbType.Int, FieldRangeID),
                        SqlUtil.GetParameter("@FieldRange", SqlDbType.VarChar, 100, FieldRange),
                        SqlUtil.GetParameter("@Active", SqlDbType.Bit, 100, Active),
                        SqlUtil.GetParameter("@LastValue", SqlDbType.VarChar, 100, LastValue),
                      SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, CreatedBy)))
                {
                    // Same error handling as the other write methods: exceptions become a message
                    // string and Success false.
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = this.cmdTimeout;

                        // The scalar only decides which message is built; its value is ignored.
                        object result = cmd.ExecuteScalar();
                        if(result != null)
                        {
                            // The message echoes AutoReportID, the parent report, not the detail
                            // row's ID.
                            xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, AutoReportID);
                        }
                        else
                        {
                            // A null reply is reported only in the message; Success still ends up
                            // true.
                            xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                        // True whenever no exception occurred, in both branches above.
                        Success = true;
                    }
                    catch (SqlException ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, 
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, 
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // A SQL error becomes a message code with the same number.
                        xml = SqlUtil.GetMessageXML((SqlUtil.enMessag)ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, 
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, 
                            System.Reflection.MethodBase.GetCurrentMethod().Name, 
                            ex.Message);
                        // Any other failure gives UnExpectedError.
                        xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Always close the connection
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Always a status message; no row data is returned.
            return xml;
        }
        #endregion

        #region usp_sch_usermodulefavourite_insert
        /// <summary>
        /// usp_sch_usermodulefavourite_insert
        /// </summary>
        internal string InsertFavoriteModule(long RoleuserID, int ModuleID, int SequenceNo, string Remark, string Modulename, string Tagfield, int Tagfield1, int CreatedBy, out bool Success)
        {
            // RoleuserID is sent as BigInt, unlike the Int IDs used elsewhere in this class.
            string xml = "";

            // Establish connection
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Create a command object
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_usermodulefavourite_insert",
                      SqlUtil.GetParameter("@RoleuserID", SqlDbType.BigInt, RoleuserID),
                       SqlUtil.GetParameter("@ModuleID", SqlDbType.Int, ModuleID),
                       SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                       SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark),
                       SqlUtil.GetParameter("@Modulename", SqlDbType.VarChar, 300, Modulename),
                       SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                       SqlUtil.GetParameter("@Tagfield1", SqlDbType.Int, Tagfield1),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    // The try covers open, execute and the Int32 conversion, so each of them
                    // reports through the message and the flag.
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = this.cmdTimeout;

                        // The first cell is expected to be the ID of the new favourite.
                        object result = cmd.ExecuteScalar();
                        if(result != null)
                        {
                            // The scalar is converted to Int32. A value that does not fit
                            // throws OverflowException. That exception is caught below as
                            // UnExpectedError, and Success becomes false.
                            xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(result));
                        }
                        else
                        {
                            // Reached only when no row is returned. A DBNull cell instead reaches
                            // Convert.ToInt32 above, which throws InvalidCastException, so it is
                            // reported as UnExpectedError.
                            xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                        // Success is true in both branches above, including the NullReturned case.
                        Success = true;
                    }
                    catch (SqlException ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, 
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, 
                            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // A SQL error becomes a message code through its number, as in the other
                        // methods.
                        xml = SqlUtil.GetMessageXML((SqlUtil.enMessag)ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, 
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, 
                            System.Reflection.MethodBase.GetCurrentMethod().Name, 
                            ex.Message);
                        // Also reached by the overflow or cast failures from the conversion above.
                        xml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Always close the connection
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // The caller gets the message string and must check Success to see whether the insert
            // went through.
            return xml;


        }
        #endregion


    }
}
