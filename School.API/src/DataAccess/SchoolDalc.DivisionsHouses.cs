/*
 * Runs the school stored procedures for classes, divisions, houses and board-class divisions, with
 * each method opening its own connection, running one procedure through ExecuteScalar and
 * returning a string. Select methods return the scalar's text as produced by the procedure, or a
 * record-not-found message when no row comes back. Insert, update and delete methods return a
 * message built by SqlUtil.GetMessageXML instead of data. Errors raised after the command is built
 * are logged and turned into message strings, so callers read the returned text rather than
 * catching exceptions. The methods share only the ConnectionString and cmdTimeout members and the
 * Log writer, so they can be called in any order.
 */
using System;
using System.Data.SqlClient;
using School.API.Framework;
using System.Data;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web;
namespace School.API.DataAccess
{
   internal partial class SchoolDalc : School.API.DataAccess.BaseDalc
    {
        /// <summary>
        /// Deletes one class by key through usp_sch_class_delete and reports the outcome as a
        /// message string, never as row data.
        /// </summary>
        internal string DeleteClass(int ClassID)
        {

            // Every path through the try and catch blocks below assigns this, so the empty
            // starting value is never what gets returned.
            String result = "";

            // Connection and command are built outside the try, so an exception from
            // SqlUtil.GetConnection or SqlUtil.GetSpCommand reaches the caller instead of becoming
            // a message string.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_class_delete"

                                                                    , SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID)
                                                                    ))
                {

                    try
                    {
                        // Opening inside the try means a failed open is logged and mapped to a
                        // message rather than thrown to the caller.
                        conn.Open();

                        // CommandTimeout governs only command execution, not the open above, so it
                        // just has to be set before ExecuteScalar runs.
                        cmd.CommandTimeout = cmdTimeout;

                        // ExecuteScalar reads only the first column of the first row, and gives
                        // null when the procedure returns no rows at all.
                        Object x = cmd.ExecuteScalar();

                        // Success depends only on the procedure returning a row: any value, even a
                        // database NULL (DBNull.Value, which is not null), counts as a delete,
                        // while no row yields the null-returned message.
                        if (x != null)
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }
                    catch (SqlException ex)
                    {
                        // The {0:s} format writes the current time in the sortable date-time
                        // pattern, and the two reflection lookups fill in the declaring class name
                        // and this method's name, so one log line identifies its source.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                        DateTime.Now,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                                        ex.Message);

                        // The server's error number selects the message, so whatever text
                        // SqlUtil.GetMessageXML assigns to that number reaches the caller in place
                        // of the exception.
                        result = SqlUtil.GetMessageXML(ex.Number);

                    }
                    catch (Exception ex)
                    {

                        // Any failure that is not a SqlException lands here, and only the log
                        // keeps its specific text.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       ex.Message);
                        // All such failures collapse into one generic unexpected-error message for
                        // the caller.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        // Runs on success and on both catch paths, and the using blocks then
                        // dispose the command and connection as well.
                        SqlUtil.CloseConnection(conn);
                    }


                }
            }

            return result;

        }
        /// <summary>
        /// Fetches board-class-division data for one BoardclassID, filtered by the Mapped flag, a
        /// user type and five search strings, and returns the procedure's scalar output as text.
        /// </summary>
        internal string GetBoardClassDivision(int BoardclassID, bool  Mapped, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
       {

           String result = "";

           using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
           {
               // The eight parameters go to usp_sch_boardclassdivision_select, with Mapped sent as
               // a SQL bit and the six strings as VarChar with a declared size of 500.
               using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_boardclassdivision_select"

                                                                   , SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID)
                                                                   , SqlUtil.GetParameter("@Mapped", SqlDbType.Bit, Mapped)
                                                                   , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                                                                   , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                                                                   , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                                                                   , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                                                                   , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                                                                   , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                                                                   ))
               {

                   // Same error handling as DeleteClass: SQL errors map by number, and other
                   // errors map to the unexpected-error message.
                   try
                   {
                       conn.Open();

                       cmd.CommandTimeout = cmdTimeout;

                       // Only the first cell of the first row is read, so the procedure's whole
                       // answer has to sit in that one value.
                       Object x = cmd.ExecuteScalar();

                       // A NULL first cell is DBNull.Value and passes this test, so it does not
                       // produce the record-not-found message.
                       if (x != null)
                       {
                           // Convert.ToString turns DBNull.Value into an empty string, so the
                           // caller can receive an empty result, which is different from the
                           // not-found message.
                           result = Convert.ToString(x);
                       }
                       else
                       {
                           // Zero rows from the procedure is the only case reported as
                           // record-not-found.
                           result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                       }

                   }
                   catch (SqlException ex)
                   {
                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       ex.Message);

                       // A SQL error number reaches the caller as its mapped message, never as
                       // partial data.
                       result = SqlUtil.GetMessageXML(ex.Number);

                   }
                   catch (Exception ex)
                   {

                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                      DateTime.Now,
                                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                      System.Reflection.MethodBase.GetCurrentMethod().Name,
                                      ex.Message);
                       result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                   }
                   finally
                   {
                       // Closing runs whether or not the select succeeded.
                       SqlUtil.CloseConnection(conn);
                   }


               }
           }

           return result;

       }
        /// <summary>
        /// Reads division data through usp_sch_division_select, passing DivisionID, Divisionname
        /// and Tag1, and the procedure decides how the three values combine.
        /// </summary>
        internal string GetDivision(int DivisionID, string Divisionname, string Tag1)
       {

           String result = "";

           using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
           {
               // Divisionname is declared as VarChar 50 and Tag1 as VarChar 100, the same sizes
               // that InsertDivision and UpdateDivision use for these fields.
               using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_division_select"

                                                                   , SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID)
                                                                   , SqlUtil.GetParameter("@Divisionname", SqlDbType.VarChar, 50, Divisionname)
                                                                   , SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 100, Tag1)
                                                                   ))
               {

                   try
                   {
                       conn.Open();

                       cmd.CommandTimeout = cmdTimeout;

                       // Only the first cell of the first row returned by the procedure is read.
                       Object x = cmd.ExecuteScalar();

                       if (x != null)
                       {
                           // The scalar is passed through unchanged as text; a database NULL
                           // becomes an empty string here.
                           result = Convert.ToString(x);
                       }
                       else
                       {
                           // Returned only when the procedure yields no row at all.
                           result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                       }

                   }
                   catch (SqlException ex)
                   {
                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       ex.Message);

                       // The server error number picks the message the caller sees.
                       result = SqlUtil.GetMessageXML(ex.Number);

                   }
                   catch (Exception ex)
                   {

                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                      DateTime.Now,
                                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                      System.Reflection.MethodBase.GetCurrentMethod().Name,
                                      ex.Message);
                       // Non-SQL failures all become the same unexpected-error message.
                       result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                   }
                   finally
                   {
                       SqlUtil.CloseConnection(conn);
                   }


               }
           }

           return result;

       }
        /// <summary>
        /// Creates a division through usp_sch_division_insert and returns an insert-success message
        /// that carries the integer the procedure hands back.
        /// </summary>
        internal string InsertDivision(string Divisionname, int Createdby, string Tag1)
       {

           String result = "";

           using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
           {
               // The parameters are listed as name, tag and creator, unlike the method's own
               // argument order, and each is labeled by its @ name.
               using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_division_insert"

                                                                   , SqlUtil.GetParameter("@DivisionName", SqlDbType.VarChar, 50, Divisionname)
                                                                   , SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 100, Tag1)
                                                                   , SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)
                                                                   ))
               {

                   try
                   {
                       conn.Open();

                       cmd.CommandTimeout = cmdTimeout;

                       // The procedure's first returned cell is read as the value passed on to the
                       // success message.
                       Object x = cmd.ExecuteScalar();

                       // Only the absence of any row counts as null-returned; a row holding NULL
                       // goes on to the conversion below.
                       if (x != null)
                       {
                           // Convert.ToInt32 accepts the usual numeric types, so a decimal 17
                           // becomes 17. DBNull.Value or a number outside the int range throws
                           // here, and the general catch below then returns the unexpected-error
                           // message instead of the null-returned one.
                           result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(x));
                       }
                       else
                       {
                           // Reached when the procedure produced no row, so there is no value to
                           // report.
                           result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                       }

                   }
                   catch (SqlException ex)
                   {
                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       ex.Message);

                       // SQL errors raised by the insert map by server error number.
                       result = SqlUtil.GetMessageXML(ex.Number);

                   }
                   catch (Exception ex)
                   {

                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                      DateTime.Now,
                                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                      System.Reflection.MethodBase.GetCurrentMethod().Name,
                                      ex.Message);
                       // Conversion failures from the success branch above also end up here.
                       result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                   }
                   finally
                   {
                       SqlUtil.CloseConnection(conn);
                   }


               }
           }

           return result;

       }
        /// <summary>
        /// Updates the name and tag of the division identified by DivisionID, passing Createdby
        /// along, and returns an update-success or null-returned message.
        /// </summary>
        internal string UpdateDivision(int DivisionID, string DivisionName, int Createdby, string Tag1)
       {

           String result = "";

           using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
           {
               // Parameter sizes for the name and tag match those used by InsertDivision.
               using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_division_update"

                                                                   , SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID)
                                                                   , SqlUtil.GetParameter("@DivisionName", SqlDbType.VarChar, 50, DivisionName)
                                                                   , SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 100, Tag1)
                                                                   , SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)
                                                                   ))
               {

                   try
                   {
                       conn.Open();

                       cmd.CommandTimeout = cmdTimeout;

                       // The value itself is never examined, only whether a row came back.
                       Object x = cmd.ExecuteScalar();

                       if (x != null)
                       {
                           // Any returned row counts as success whatever it holds, so a procedure
                           // that selects zero or NULL still produces the update-success message.
                           result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                       }
                       else
                       {
                           // Returned when the procedure produces no row at all.
                           result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                       }

                   }
                   catch (SqlException ex)
                   {
                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       ex.Message);

                       // The mapped message for the server error number replaces any update
                       // result.
                       result = SqlUtil.GetMessageXML(ex.Number);

                   }
                   catch (Exception ex)
                   {

                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                      DateTime.Now,
                                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                      System.Reflection.MethodBase.GetCurrentMethod().Name,
                                      ex.Message);
                       // Any other failure gives the generic unexpected-error message.
                       result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                   }
                   finally
                   {
                       SqlUtil.CloseConnection(conn);
                   }


               }
           }

           return result;

       }
        /// <summary>
        /// Deletes one division by key through usp_sch_division_delete and reports the outcome as a
        /// message string.
        /// </summary>
        internal string DeleteDivision(int DivisionID)
       {

           String result = "";

           using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
           {
               using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_division_delete"

                                                                   , SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID)
                                                                   ))
               {

                   try
                   {
                       conn.Open();

                       cmd.CommandTimeout = cmdTimeout;

                       // As in DeleteClass, only the presence of a first row matters, not its
                       // value.
                       Object x = cmd.ExecuteScalar();

                       if (x != null)
                       {
                           // A returned row of any content, DBNull.Value included, produces the
                           // delete-success message.
                           result = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                       }
                       else
                       {
                           // No row from the procedure is reported as null-returned, not as a
                           // failure.
                           result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                       }

                   }
                   catch (SqlException ex)
                   {
                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       ex.Message);

                       // The server error number selects the message text.
                       result = SqlUtil.GetMessageXML(ex.Number);

                   }
                   catch (Exception ex)
                   {

                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                      DateTime.Now,
                                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                      System.Reflection.MethodBase.GetCurrentMethod().Name,
                                      ex.Message);
                       // Non-SQL failures become the generic message.
                       result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                   }
                   finally
                   {
                       SqlUtil.CloseConnection(conn);
                   }


               }
           }

           return result;

       }
        /// <summary>
        /// Reads house data through usp_sch_house_select by HouseID and Housename, returning the
        /// scalar as text or a not-found message.
        /// </summary>
        internal string GetHouse(int HouseID, string Housename)
       {

           String result = "";

           using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
           {
               // Housename is declared as VarChar 50, the same size that InsertHouse and
               // UpdateHouse use.
               using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_house_select"

                                                                   , SqlUtil.GetParameter("@HouseID", SqlDbType.Int, HouseID)
                                                                   , SqlUtil.GetParameter("@Housename", SqlDbType.VarChar, 50, Housename)
                                                                   ))
               {

                   try
                   {
                       conn.Open();

                       cmd.CommandTimeout = cmdTimeout;

                       // Only the first column of the first row returned is read.
                       Object x = cmd.ExecuteScalar();

                       if (x != null)
                       {
                           // A database NULL in that cell becomes an empty string, not the
                           // not-found message.
                           result = Convert.ToString(x);
                       }
                       else
                       {
                           // Only zero rows from the procedure lead here.
                           result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                       }

                   }
                   catch (SqlException ex)
                   {
                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       ex.Message);

                       // SQL errors map to a message by server error number.
                       result = SqlUtil.GetMessageXML(ex.Number);

                   }
                   catch (Exception ex)
                   {

                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                      DateTime.Now,
                                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                      System.Reflection.MethodBase.GetCurrentMethod().Name,
                                      ex.Message);
                       // Other failures give the generic unexpected-error message.
                       result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                   }
                   finally
                   {
                       SqlUtil.CloseConnection(conn);
                   }


               }
           }

           return result;

       }
        /// <summary>
        /// Creates a house through usp_sch_house_insert and returns an insert-success message that
        /// carries the integer the procedure returns.
        /// </summary>
        internal string InsertHouse(string Housename, int Createdby)
       {

           String result = "";

           using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
           {
               using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_house_insert"

                                                                   , SqlUtil.GetParameter("@Housename", SqlDbType.VarChar, 50, Housename)
                                                                   , SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)
                                                                   ))
               {

                   try
                   {
                       conn.Open();

                       cmd.CommandTimeout = cmdTimeout;

                       // The first cell returned is taken as the value passed on to the success
                       // message.
                       Object x = cmd.ExecuteScalar();

                       if (x != null)
                       {
                           // As in InsertDivision, a numeric result such as decimal 17 becomes 17,
                           // while DBNull.Value or an out-of-range number throws and is caught
                           // below.
                           result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(x));
                       }
                       else
                       {
                           // Reached only when the procedure returns no row.
                           result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                       }

                   }
                   catch (Exception ex)
                   {

                       // This method has no SqlException handler, so SQL errors land here too and
                       // produce the unexpected-error message rather than a message chosen by
                       // server error number.
                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                      DateTime.Now,
                                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                      System.Reflection.MethodBase.GetCurrentMethod().Name,
                                      ex.Message);
                       // Conversion failures and SQL errors alike produce this one message.
                       result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                   }
                   finally
                   {
                       // The connection is closed on every outcome.
                       SqlUtil.CloseConnection(conn);
                   }


               }
           }

           return result;

       }
        /// <summary>
        /// Updates the name of the house identified by HouseID, passing Createdby along, and
        /// returns an update-success or null-returned message.
        /// </summary>
        internal string UpdateHouse(int HouseID, string Housename, int Createdby)
       {

           String result = "";

           using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
           {
               using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_house_update"

                                                                   , SqlUtil.GetParameter("@HouseID", SqlDbType.Int, HouseID)
                                                                   , SqlUtil.GetParameter("@Housename", SqlDbType.VarChar, 50, Housename)
                                                                   , SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)
                                                                   ))
               {

                   try
                   {
                       conn.Open();

                       cmd.CommandTimeout = cmdTimeout;

                       // The result's value is never examined, only whether a row came back.
                       Object x = cmd.ExecuteScalar();

                       if (x != null)
                       {
                           // Any returned row counts as success, whatever value it holds.
                           result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                       }
                       else
                       {
                           // Returned when the procedure yields no row at all.
                           result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                       }

                   }
                   catch (SqlException ex)
                   {
                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       ex.Message);

                       // The server error number picks the message text.
                       result = SqlUtil.GetMessageXML(ex.Number);

                   }
                   catch (Exception ex)
                   {

                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                      DateTime.Now,
                                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                      System.Reflection.MethodBase.GetCurrentMethod().Name,
                                      ex.Message);
                       // Non-SQL failures become the generic message.
                       result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                   }
                   finally
                   {
                       SqlUtil.CloseConnection(conn);
                   }


               }
           }

           return result;

       }
        /// <summary>
        /// Deletes one house by key through usp_sch_house_delete and reports the outcome as a
        /// message string.
        /// </summary>
        internal string DeleteHouse(int HouseID)
       {

           String result = "";

           using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
           {
               using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_house_delete"

                                                                   , SqlUtil.GetParameter("@HouseID", SqlDbType.Int, HouseID)
                                                                   ))
               {

                   try
                   {
                       conn.Open();

                       cmd.CommandTimeout = cmdTimeout;

                       // As in the other delete methods, only the presence of a first row matters.
                       Object x = cmd.ExecuteScalar();

                       if (x != null)
                       {
                           // Any returned row, DBNull.Value included, produces the delete-success
                           // message.
                           result = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                       }
                       else
                       {
                           // No row from the procedure is reported as null-returned.
                           result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                       }

                   }
                   catch (SqlException ex)
                   {
                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       ex.Message);

                       // The mapped message for the server error number replaces any delete
                       // result.
                       result = SqlUtil.GetMessageXML(ex.Number);

                   }
                   catch (Exception ex)
                   {

                       Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                      DateTime.Now,
                                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                      System.Reflection.MethodBase.GetCurrentMethod().Name,
                                      ex.Message);
                       // Any other failure yields the generic message, with details only in the
                       // log.
                       result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                   }
                   finally
                   {
                       SqlUtil.CloseConnection(conn);
                   }


               }
           }

           // Always a message string or the procedure's text, never null, because every branch
           // above sets result.
           return result;

       }
    }
}
