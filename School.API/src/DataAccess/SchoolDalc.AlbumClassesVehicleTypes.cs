/*
 * Runs stored procedures for album links to board class and division, for vehicle type and vehicle
 * name lookups, and for two year-end transfers of student deposits and outstanding amounts,
 * returning a string result to the caller. Every method takes the same path: build a
 * stored-procedure command with typed parameters through SqlUtil, open the connection inside a
 * try, apply cmdTimeout, call ExecuteScalar and turn the one returned value into the result. The
 * insert and update wrap the scalar as an integer in a SqlUtil message XML, while the lookups and
 * year-end transfers return it as text. Exceptions raised inside the try are logged and turned
 * into message XML instead of being rethrown, and the connection is closed in a finally block. The
 * methods rely only on ConnectionString, cmdTimeout and the Log writer, so no call order between
 * them is required.
 */
using System;
using System.Web;
using School.API.Framework;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region Declaration

        #endregion


        #region usp_sch_img_albumBGD_insert

        /// <summary>
        /// Inserts one album link row and reports the scalar the procedure returns. Success is true
        /// only when that scalar is non-null and converts to an int; every other outcome, including
        /// caught exceptions, sets it false. The returned string is always message XML from SqlUtil
        /// and never raw procedure output.
        /// </summary>
        internal string InsertImgAlbumBGD(int AlbumID, int BoardclassID, int DivisionID, bool IsActive, string Tag, string Tag1, string Tag2, string Tag3, string Tag4, int CreatedBy, out bool Success)
        {
            // Each branch below overwrites this value, so the empty string is not what callers
            // receive on any path through the try.
            string oOutPut = "";
            // The using block disposes the connection even if building the command throws, but
            // that command building sits outside the try, so an exception there reaches the caller
            // instead of becoming a message.
            using (SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // Parameter names must match the procedure's declared parameters; the four Tag
                // values and Tag itself are all declared as VarChar of size 500.
                using (SqlCommand objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_img_albumBGD_insert",
                    SqlUtil.GetParameter("@AlbumID", SqlDbType.Int, AlbumID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@Tag", SqlDbType.VarChar, 500, Tag),
                    SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 500, Tag1),
                    SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 500, Tag2),
                    SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 500, Tag3),
                    SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 500, Tag4),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        // Opening inside the try means connection failures are logged and reported
                        // through the catch blocks rather than thrown.
                        objSqlConnection.Open();
                        // The timeout must be set before ExecuteScalar, because it applies only to
                        // executions that start after it is assigned.
                        objSqlCommand.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns the first column of the first row, null when the
                        // procedure yields no rows, and DBNull.Value when that cell is NULL.
                        object oExecuteScalar = objSqlCommand.ExecuteScalar();
                        if (oExecuteScalar != null)
                        {
                            // For example, if the procedure selects 57, Convert.ToInt32 gives 57
                            // and that number is carried in the RecordAdded message. A DBNull cell
                            // passes the null check, but Convert.ToInt32 throws
                            // InvalidCastException on it, which lands in the general catch below.
                            oOutPut = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordAdded, Convert.ToInt32(oExecuteScalar));
                            Success = true;
                        }
                        else
                        {
                            // Reached when the procedure returns no rows at all.
                            oOutPut = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = false;
                        }
                    }
                    catch (SqlException objSqlException)
                    {
                        // Writes the time in the sortable "s" pattern, the declaring class and
                        // method names found by reflection, and the error text. This SqlException
                        // handler has to stay ahead of the general Exception handler, because C#
                        // rejects a more specific catch placed after a general one.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, objSqlException.Message);

                        // The server's error number picks the message, so callers see a mapped
                        // code rather than the raw exception text.
                        oOutPut = SqlUtil.GetMessageXML(objSqlException.Number);
                        Success = false;
                    }
                    catch (Exception objException)
                    {
                        // Covers any non-SQL failure, such as the cast error from a DBNull scalar.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, objException.Message);

                        // The exception detail goes only to the log; callers receive the generic
                        // UnExpectedError message.
                        oOutPut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = false;
                    }
                    finally
                    {
                        // Runs on every path, including after a caught exception; the surrounding
                        // using blocks then dispose the command and the connection.
                        SqlUtil.CloseConnection(objSqlConnection);
                    }
                }
            }
            return oOutPut;
        }
        #endregion

        #region usp_sch_img_albumBGD_update

        /// <summary>
        /// Updates the row identified by AlbumBGDID with the same fields as the insert, passing
        /// ModifyBy in place of CreatedBy. Success and the message XML follow the same rules as
        /// InsertImgAlbumBGD.
        /// </summary>
        internal string UpdateImgAlbumBGD(int AlbumBGDID, int AlbumID, int BoardclassID, int DivisionID, bool IsActive, string Tag, string Tag1, string Tag2, string Tag3, string Tag4, int ModifyBy, out bool Success)
        {
            string oOutPut = "";
            using (SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_img_albumBGD_update",
                    SqlUtil.GetParameter("@AlbumBGDID", SqlDbType.Int, AlbumBGDID),
                    SqlUtil.GetParameter("@AlbumID", SqlDbType.Int, AlbumID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@Tag", SqlDbType.VarChar, 500, Tag),
                    SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 500, Tag1),
                    SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 500, Tag2),
                    SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 500, Tag3),
                    SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 500, Tag4),
                    SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy)))
                {
                    try
                    {
                        objSqlConnection.Open();
                        objSqlCommand.CommandTimeout = cmdTimeout;
                        object oExecuteScalar = objSqlCommand.ExecuteScalar();
                        if (oExecuteScalar != null)
                        {
                            // As in the insert, a non-null scalar is converted to an int and
                            // reported under the RecordAdded message.
                            oOutPut = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordAdded, Convert.ToInt32(oExecuteScalar));
                            Success = true;
                        }
                        else
                        {
                            // No rows returned by the procedure leaves Success false.
                            oOutPut = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = false;
                        }
                    }
                    catch (SqlException objSqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, objSqlException.Message);

                        oOutPut = SqlUtil.GetMessageXML(objSqlException.Number);
                        Success = false;
                    }
                    catch (Exception objException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, objException.Message);

                        oOutPut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = false;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objSqlConnection);
                    }
                }
            }
            return oOutPut;
        }
        #endregion


        #region usp_sch_vehicletype_select

        /// <summary>
        /// Returns the procedure's scalar as text, unchanged. There is no Success flag, so callers
        /// can tell data from failure only by the content of the string.
        /// </summary>
        internal string GetVehicleType(string VehicleType, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string oOutPut = "";
            using (SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // VehicleType is declared as VarChar of size 50, while UserType and the five
                // search values use size 500.
                using (SqlCommand objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_vehicletype_select",
                    SqlUtil.GetParameter("@VehicleType", SqlDbType.VarChar, 50, VehicleType),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        objSqlConnection.Open();
                        objSqlCommand.CommandTimeout = cmdTimeout;
                        object oExecuteScalar = objSqlCommand.ExecuteScalar();
                        if (oExecuteScalar != null)
                        {
                            // Convert.ToString turns a DBNull cell into an empty string instead of
                            // throwing, so a NULL result does not reach the catch blocks.
                            oOutPut = Convert.ToString(oExecuteScalar);
                        }
                        else
                        {
                            // The lookups report RecordNotFound for an empty result, where the
                            // insert and update use NullReturned.
                            oOutPut = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException objSqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, objSqlException.Message);

                        // Only the mapped message marks this failure, because this method has no
                        // out flag to set.
                        oOutPut = SqlUtil.GetMessageXML(objSqlException.Number);
                    }
                    catch (Exception objException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, objException.Message);

                        oOutPut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objSqlConnection);
                    }
                }
            }
            return oOutPut;
        }
        #endregion

        #region usp_sch_vehiclename_select

        /// <summary>
        /// Follows the same flow and return rules as GetVehicleType, but sends VehicleName,
        /// declared as VarChar of size 100, to its own procedure.
        /// </summary>
        internal string GetVehicleName(string VehicleName, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string oOutPut = "";
            using (SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_vehiclename_select",
                    SqlUtil.GetParameter("@VehicleName", SqlDbType.VarChar, 100, VehicleName),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        objSqlConnection.Open();
                        objSqlCommand.CommandTimeout = cmdTimeout;
                        object oExecuteScalar = objSqlCommand.ExecuteScalar();
                        if (oExecuteScalar != null)
                        {
                            oOutPut = Convert.ToString(oExecuteScalar);
                        }
                        else
                        {
                            // No rows yields the RecordNotFound message, matching the vehicle type
                            // lookup.
                            oOutPut = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException objSqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, objSqlException.Message);

                        oOutPut = SqlUtil.GetMessageXML(objSqlException.Number);
                    }
                    catch (Exception objException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, objException.Message);

                        oOutPut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objSqlConnection);
                    }
                }
            }
            return oOutPut;
        }
        #endregion

        #region usp_sch_YE_Student_Deposit_Transfer

        /// <summary>
        /// Runs the year-end deposit transfer and returns the procedure's scalar as text. Success
        /// is a short set to 1 when a non-null scalar came back and to 0 on every other path.
        /// </summary>
        internal string YE_Student_Deposit_Transfer(string PreviousYearDatabase, int SchoolyearID, string ReceiptType, long UserID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, out short Success)
        {
            string oOutPut = "";
            using (SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // PreviousYearDatabase is sent as an ordinary VarChar value of size 50, and UserID
                // goes as BigInt to match the long argument.
                using (SqlCommand objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_YE_Student_Deposit_Transfer",
                    SqlUtil.GetParameter("@PreviousYearDatabase", SqlDbType.VarChar, 50, PreviousYearDatabase),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@ReceiptType", SqlDbType.VarChar, 200, ReceiptType),
                    SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        objSqlConnection.Open();
                        objSqlCommand.CommandTimeout = cmdTimeout;
                        object oExecuteScalar = objSqlCommand.ExecuteScalar();
                        if (oExecuteScalar != null)
                        {
                            // Convert.ToString does not throw on DBNull, so a NULL cell still
                            // counts as success here with an empty string result.
                            oOutPut = Convert.ToString(oExecuteScalar);
                            Success = 1;
                        }
                        else
                        {
                            oOutPut = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = 0;
                        }
                    }
                    catch (SqlException objSqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, objSqlException.Message);

                        // Unlike the album and vehicle methods, this overload also passes the
                        // server's message text, so callers see the SQL error detail. The zeros
                        // and empty strings fill that overload's remaining arguments.
                        oOutPut = SqlUtil.GetMessageXML(objSqlException.Number, objSqlException.Message, 0, 0, "", "");
                        Success = 0;
                    }
                    catch (Exception objException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, objException.Message);

                        // Non-SQL failures still collapse to the generic message, with detail only
                        // in the log.
                        oOutPut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = 0;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objSqlConnection);
                    }
                }
            }
            return oOutPut;
        }
        #endregion

        #region usp_sch_YE_Student_Outstanding_Transfer

        /// <summary>
        /// Runs the year-end outstanding transfer, with the same result and Success rules as
        /// YE_Student_Deposit_Transfer. It adds two cut-off dates and four bit flags for the
        /// procedure to use.
        /// </summary>
        internal string YE_Student_Outstanding_Transfer(string PreviousYearDatabase, int SchoolyearID, DateTime AsOnDate, DateTime FeeReceivedTillDate, bool ConsiderDueDate, bool ConsiderDeEnrollDate, bool ShowOnlyRegular, bool ShowOnlyOptional, long UserID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, out short Success)
        {
            string oOutPut = "";
            using (SqlConnection objSqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // AsOnDate and FeeReceivedTillDate are sent as SqlDbType.DateTime, and the four
                // boolean options are sent as Bit values.
                using (SqlCommand objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_YE_Student_Outstanding_Transfer",
                    SqlUtil.GetParameter("@PreviousYearDatabase", SqlDbType.VarChar, 50, PreviousYearDatabase),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@AsOnDate", SqlDbType.DateTime, AsOnDate),
                    SqlUtil.GetParameter("@FeeReceivedTillDate", SqlDbType.DateTime, FeeReceivedTillDate),
                    SqlUtil.GetParameter("@ConsiderDueDate", SqlDbType.Bit, ConsiderDueDate),
                    SqlUtil.GetParameter("@ConsiderDeEnrollDate", SqlDbType.Bit, ConsiderDeEnrollDate),
                    SqlUtil.GetParameter("@ShowOnlyRegular", SqlDbType.Bit, ShowOnlyRegular),
                    SqlUtil.GetParameter("@ShowOnlyOptional", SqlDbType.Bit, ShowOnlyOptional),
                    SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        objSqlConnection.Open();
                        objSqlCommand.CommandTimeout = cmdTimeout;
                        object oExecuteScalar = objSqlCommand.ExecuteScalar();
                        if (oExecuteScalar != null)
                        {
                            // The scalar text is returned as-is, and Success is set to 1 whenever
                            // the value is non-null, including an empty string from DBNull.
                            oOutPut = Convert.ToString(oExecuteScalar);
                            Success = 1;
                        }
                        else
                        {
                            oOutPut = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = 0;
                        }
                    }
                    catch (SqlException objSqlException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, objSqlException.Message);

                        // Includes the server's error number and message text, the same as the
                        // deposit transfer.
                        oOutPut = SqlUtil.GetMessageXML(objSqlException.Number, objSqlException.Message, 0, 0, "", "");
                        Success = 0;
                    }
                    catch (Exception objException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, objException.Message);

                        oOutPut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = 0;
                    }
                    finally
                    {
                        // Closes the connection on every path before the using blocks dispose it.
                        SqlUtil.CloseConnection(objSqlConnection);
                    }
                }
            }
            return oOutPut;
        }
        #endregion
    }
}
