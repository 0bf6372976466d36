/*
 * Lets the API add admission division and house assignments, add staff roles and staff division
 * rows, read staff roles and staff divisions, and remove an admission division, each through a
 * single SQL Server stored procedure. Every method follows the same path: it opens its own
 * connection from BaseDalc.ConnectionString, binds typed parameters, runs ExecuteScalar under the
 * shared cmdTimeout, and turns the outcome into a string. Writes and the delete answer with an XML
 * message from SqlUtil.GetMessageXML, while the reads pass the procedure's scalar result through
 * as text. No state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc

    {
        /// <summary>
        ///  Method for InsertAdmissionDivisionHouse
        /// </summary>
        internal string InsertAdmissionDivisionHouse(Int64 AdmissionID, Int32 BoardclassdivisionID, DateTime Fromdate, DateTime Todate, Byte Rollnumber, bool IsActive, Int32 HouseID, DateTime HouseFromdate, DateTime HouseTodate, bool IsHouseActive, Int32 CreatedBy, out bool Success, Int32 DivisionID)
        {
            // Sends one row of admission, division and house values to
            // usp_sch_admissiondivisionhouse_insert. DivisionID comes after the out parameter in
            // the signature, so positional callers pass it last even though it is bound third.
            // Rollnumber is declared as TinyInt and HouseID as SmallInt.
            object oResult;
            // Every path that reaches the return overwrites this, either in the try or in a catch,
            // so the initial empty string is never what the caller receives.
            string sReturn = "";
            // A new connection is created for each call and disposed by the using block, so no
            // connection is shared between methods or between calls.
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // GetSpCommand gets the procedure name and all parameters in one call. The names
                // given to GetParameter have to match the procedure's declared parameter names for
                // SQL Server to bind them.
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_admissiondivisionhouse_insert",
                         SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt,AdmissionID),
SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int,BoardclassdivisionID),
SqlUtil.GetParameter("@DivisionID", SqlDbType.Int,DivisionID),
SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime,Fromdate),
SqlUtil.GetParameter("@Todate", SqlDbType.DateTime,Todate),
SqlUtil.GetParameter("@Rollnumber", SqlDbType.TinyInt,Rollnumber),
SqlUtil.GetParameter("@IsActive", SqlDbType.Bit,IsActive),
SqlUtil.GetParameter("@HouseID", SqlDbType.SmallInt,HouseID),
SqlUtil.GetParameter("@HouseFromdate", SqlDbType.DateTime,HouseFromdate),
SqlUtil.GetParameter("@HouseTodate", SqlDbType.DateTime,HouseTodate),
SqlUtil.GetParameter("@IsHouseActive", SqlDbType.Bit,IsHouseActive),                                            
SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        // Because the connection is opened inside the try, a failed open ends up
                        // in the catch blocks below and becomes a message string instead of an
                        // exception for the caller.
                        connection.Open();
                        // CommandTimeout must be set before ExecuteScalar runs for it to apply to
                        // this call.
                        command.CommandTimeout = cmdTimeout;

                        // ExecuteScalar returns the first column of the first row. It returns null
                        // when the procedure yields no rows and DBNull.Value when that cell is SQL
                        // NULL, and only the null case takes the NullReturned branch.
                        oResult = command.ExecuteScalar();
                        if (oResult != null)
                        {
                            // The success message is built with the constant 1L and not with
                            // oResult, so whatever value the procedure returned is not passed back
                            // to the caller.
                            sReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, 1L);
                        }
                        else
                            sReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        // Success is true on the NullReturned branch as well. It means no
                        // exception was thrown, not that a row was written, so callers that need
                        // to know more must read the message.
                        Success = true;
                        
                    }
                    catch (SqlException sqlex)
                    {
                        // C# requires the out parameter to be assigned on every path, which is why
                        // each catch sets Success before the method returns.
                        Success = false;
                        // The {0:s} format writes the current time in the sortable
                        // yyyy-MM-ddTHH:mm:ss pattern. GetCurrentMethod fills the bracketed pair,
                        // so the entry reads, for example,
                        // [SchoolDalc:InsertAdmissionDivisionHouse].
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // sqlex.Number, the server's error number, is handed to GetMessageXML, so
                        // database errors reach the caller as a string and not as an exception.
                        sReturn = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        // This catch has to stay after the SqlException one: SqlException derives
                        // from Exception, and C# rejects a specific catch placed after a general
                        // one.
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // For any other failure the caller sees only UnExpectedError, and the
                        // exception text is kept only in the log entry above.
                        sReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // CloseConnection runs whether or not the call threw. The using block then
                        // disposes the same connection when it exits.
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }

            // The result is one of four things: InsertSuccessful, NullReturned, a message for the
            // SQL error number, or UnExpectedError.
            return sReturn;
        }


        /// <summary>
        ///  Method for InsertStaffrole
        /// </summary>
        internal string InsertStaffrole(Int64 AdmissionID, Int64 RoleID, DateTime Fromdate, DateTime Todate, bool IsActive, Int32 CreatedBy, DateTime CreateDate, bool RecordInsert, bool RecordUpdate, Int64 RoleUserID, string Tag1, string Tag2, string Tag3, string Tag4, out bool Success)
        {
            // Inserts a staff role for an admission through usp_sch_staffrole_insert. Along with
            // the role data it sends CreatedBy, CreateDate, the RecordInsert and RecordUpdate
            // flags, RoleUserID and four tag strings, and it follows the same open, execute,
            // message and Success pattern as InsertAdmissionDivisionHouse.
            object oResult;
            string sReturn = "";
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Tag1 to Tag4 are bound as VarChar of size 200. @PartofTransaction is fixed at
                // false here, and callers of this method cannot change it.
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_staffrole_insert",
                         SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt,AdmissionID),
SqlUtil.GetParameter("@RoleID", SqlDbType.Int,RoleID),
SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime,Fromdate),
SqlUtil.GetParameter("@Todate", SqlDbType.DateTime,Todate),
SqlUtil.GetParameter("@IsActive", SqlDbType.Bit,IsActive),
SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int,CreatedBy),
SqlUtil.GetParameter("@CreateDate", SqlDbType.DateTime,CreateDate),
SqlUtil.GetParameter("@RecordInsert", SqlDbType.Bit,RecordInsert),
SqlUtil.GetParameter("@RecordUpdate", SqlDbType.Bit,RecordUpdate),
SqlUtil.GetParameter("@RoleUserID", SqlDbType.BigInt,RoleUserID), 
SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar,200, Tag1),                             
                             SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar,200, Tag2),
SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar,200, Tag3),
SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar,200, Tag4),
SqlUtil.GetParameter("@PartofTransaction", SqlDbType.Bit, false)))
                {
                    try
                    {
                        connection.Open();
                        command.CommandTimeout = cmdTimeout;

                        // A null result gives NullReturned. Any non-null value, whatever it holds,
                        // gives InsertSuccessful.
                        oResult = command.ExecuteScalar();
                        if (oResult != null)
                        {
                            sReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, 1L);
                        }
                        else
                            sReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        // As in InsertAdmissionDivisionHouse, true only means no exception was
                        // thrown, and that includes the NullReturned case.
                        Success = true;
                        
                    }
                    catch (SqlException sqlex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // Database errors are turned into a message from their error number, the
                        // same way as in the other methods.
                        sReturn = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        sReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed here and then disposed by the enclosing using
                        // block.
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }

            return sReturn;
        }


        /// <summary>
        ///  Method for GetStaffrole
        /// </summary>
        internal string GetStaffrole(Int32 StaffRoleID, Int64 AdmissionID, Int32 BoardclassID, Int32 RoleID, string Role, bool IsActive, bool Showall, Int64 UserID)
        {
            // Reads staff roles through usp_sch_staffrole_select, passing the given IDs, the role
            // name, the IsActive and Showall flags and UserID. Unlike the insert methods it has no
            // Success flag, so the returned string is its only result.
            object oResult;
            string sReturn = "";
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // StaffRoleID is an Int32 bound as BigInt, which can hold every Int32 value. Role
                // is VarChar of size 100.
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_staffrole_select",
                         SqlUtil.GetParameter("@StaffRoleID", SqlDbType.BigInt,StaffRoleID),
SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt,AdmissionID),
SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int,BoardclassID),
SqlUtil.GetParameter("@RoleID", SqlDbType.Int,RoleID),
SqlUtil.GetParameter("@Role", SqlDbType.VarChar, 100, Role),
SqlUtil.GetParameter("@IsActive", SqlDbType.Bit,IsActive),
SqlUtil.GetParameter("@Showall", SqlDbType.Bit,Showall),
SqlUtil.GetParameter("@UserID", SqlDbType.BigInt,UserID)))
                {
                    try
                    {
                        connection.Open();
                        command.CommandTimeout = cmdTimeout;

                        // Only the first column of the first row is read, so the procedure's whole
                        // answer has to be in that one cell to reach the caller.
                        oResult = command.ExecuteScalar();
                        // A null result means the procedure returned no rows, and that is reported
                        // as RecordNotFound.
                        if (oResult != null)
                        {
                            // Convert.ToString turns a DBNull.Value cell into an empty string, so
                            // a NULL first cell comes back as "" and not as RecordNotFound. Text
                            // returned from here and a GetMessageXML message are both plain
                            // strings, so callers must inspect the content to tell them apart.
                            sReturn = Convert.ToString(oResult);
                        }
                        else
                            sReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                    catch (SqlException sqlex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // A SQL error gives a message string in the same return value that
                        // normally carries data.
                        sReturn = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        sReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed whether the read worked, failed or found
                        // nothing.
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }


            return sReturn;
        }

        /// <summary>
        ///  Method for GetStaffdivision
        /// </summary>
        internal string GetStaffdivision(Int32 BoardclassID, bool Mapped, Int64 StaffBGDID, Int64 AdmissionID, Int32 DivisionID, DateTime Fromdate, DateTime Todate, bool IsActive, bool Showall, string Tag1, string Tag2, string Tag3, string Tag4, Int32 NoOfDivisions, Int64 UserID, string Role, Int32 RoleID, bool ActiveDiv, bool ShowallDiv)
        {
            // Reads staff division rows through usp_sch_staffboardgradedivision_select. Its
            // nineteen arguments include a separate set of flags for division activity (ActiveDiv,
            // ShowallDiv) next to IsActive and Showall, and the result is handled exactly as in
            // GetStaffrole.
            object oResult;
            string sReturn = "";
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // All nineteen arguments are sent to the procedure. Here Role is VarChar of size
                // 200, while GetStaffrole binds it with size 100.
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_staffboardgradedivision_select",
                         SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int,BoardclassID),
SqlUtil.GetParameter("@Mapped", SqlDbType.Bit,Mapped),
SqlUtil.GetParameter("@StaffBGDID", SqlDbType.BigInt,StaffBGDID),
SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt,AdmissionID),
SqlUtil.GetParameter("@DivisionID", SqlDbType.Int,DivisionID),
SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime,Fromdate),
SqlUtil.GetParameter("@Todate", SqlDbType.DateTime,Todate),
SqlUtil.GetParameter("@IsActive", SqlDbType.Bit,IsActive),
SqlUtil.GetParameter("@Showall", SqlDbType.Bit,Showall),
SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 200, Tag1), 
                             SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 200, Tag2),
SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 200, Tag3),
SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 200, Tag4),
SqlUtil.GetParameter("@NoOfDivisions", SqlDbType.Int,NoOfDivisions),
SqlUtil.GetParameter("@UserID", SqlDbType.BigInt,UserID),
SqlUtil.GetParameter("@Role", SqlDbType.VarChar, 200, Role),
SqlUtil.GetParameter("@RoleID", SqlDbType.Int,RoleID),
SqlUtil.GetParameter("@ActiveDiv", SqlDbType.Bit,ActiveDiv),
SqlUtil.GetParameter("@ShowallDiv", SqlDbType.Bit,ShowallDiv)))
                {
                    try
                    {
                        connection.Open();
                        command.CommandTimeout = cmdTimeout;

                        // As in GetStaffrole, only the first cell of the first row is returned.
                        oResult = command.ExecuteScalar();
                        if (oResult != null)
                        {
                            // A DBNull.Value cell becomes an empty string here too, not
                            // RecordNotFound.
                            sReturn = Convert.ToString(oResult);
                        }
                        else
                            sReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                    catch (SqlException sqlex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // Errors come back as message strings through the same return value as the
                        // data.
                        sReturn = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        sReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }


            return sReturn;
        }

        /// <summary>
        ///  Method for InsertStaffdivision
        /// </summary>
        internal string InsertStaffdivision(Int64 StaffBGDID, Int64 AdmissionID, Int64 BoardclassID, Int32 DivisionID, DateTime Fromdate, DateTime Todate, bool IsActive, Int32 CreatedBy, DateTime CreateDate, bool RecordInsert, bool RecordUpdate, string Tag1, string Tag2, string Tag3, string Tag4, out bool Success)
        {
            // Inserts a staff division row through usp_sch_staffboardgradedivision_insert. It
            // sends StaffBGDID together with the admission, class and division IDs, dates,
            // CreatedBy and CreateDate, the record flags and four tags, and it follows the same
            // Success pattern as the other inserts.
            object oResult;
            string sReturn = "";
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Unlike InsertStaffrole, this command sends no @PartofTransaction parameter. Tag1
                // to Tag4 are VarChar of size 200.
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_staffboardgradedivision_insert",
                         SqlUtil.GetParameter("@StaffBGDID", SqlDbType.BigInt,StaffBGDID),
SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt,AdmissionID),
SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int,BoardclassID),
SqlUtil.GetParameter("@DivisionID", SqlDbType.Int,DivisionID),
SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime,Fromdate),
SqlUtil.GetParameter("@Todate", SqlDbType.DateTime,Todate),
SqlUtil.GetParameter("@IsActive", SqlDbType.Bit,IsActive),
SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int,CreatedBy),
SqlUtil.GetParameter("@CreateDate", SqlDbType.DateTime,CreateDate),
SqlUtil.GetParameter("@RecordInsert", SqlDbType.Bit,RecordInsert),
SqlUtil.GetParameter("@RecordUpdate", SqlDbType.Bit,RecordUpdate),
SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar,200, Tag1),                             
                             SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar,200, Tag2),
SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar,200, Tag3),
SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar,200, Tag4)))
                {
                    try
                    {
                        connection.Open();
                        command.CommandTimeout = cmdTimeout;

                        oResult = command.ExecuteScalar();
                        if (oResult != null)
                        {
                            // As in the other inserts, the message is built with the constant 1L,
                            // not with the value the procedure returned.
                            sReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, 1L);
                        }
                        else
                            sReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        // True means no exception was thrown, even when the NullReturned message
                        // was produced.
                        Success = true;
                        
                    }
                    catch (SqlException sqlex)
                    {
                        // Success is assigned in each catch so that the out parameter is always
                        // set.
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        sReturn = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        sReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed on every path, and the using block then
                        // disposes it.
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }

            return sReturn;
        }

        /// <summary>
        ///  Method for DeleteAdmissionDivision
        /// </summary>

        internal string DeleteAdmissionDivision(Int32 AdmissiondivisionID, Int64 AdmissionID)
        {
            // Deletes an admission division through usp_sch_admissiondivision_delete, passing both
            // AdmissiondivisionID and AdmissionID. It returns a message but has no Success flag,
            // so callers must read the message to learn the outcome.
            object oResult;
            string sReturn = "";
            using (SqlConnection connection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_admissiondivision_delete",
                         SqlUtil.GetParameter("@AdmissiondivisionID", SqlDbType.Int,AdmissiondivisionID),
                            SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt,AdmissionID)))
                {
                    try
                    {
                        connection.Open();
                        command.CommandTimeout = cmdTimeout;

                        // A null scalar means the procedure produced no rows and gives
                        // NullReturned. Any non-null value, including DBNull.Value, counts as
                        // DeleteSuccessful.
                        oResult = command.ExecuteScalar();
                        if (oResult != null)
                        {
                            sReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                            sReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    catch (SqlException sqlex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    System.Reflection.MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // SQL errors are returned as a message built from the error number, not
                        // thrown.
                        sReturn = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        sReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }

            // The result is DeleteSuccessful, NullReturned, a SQL error message, or
            // UnExpectedError.
            return sReturn;
        }

    }
}
