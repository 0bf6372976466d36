/*
 * Wraps stored procedures for student siblings and admission divisions. Each method opens its own
 * connection, runs one procedure through ExecuteScalar and turns the outcome into a single result
 * string. Read methods pass the scalar text through unchanged, or return a RecordNotFound message
 * when no value comes back. Write methods turn the scalar into a status message, and inserts and
 * updates also hand back an ID through an out parameter, set to -1 whenever no ID was obtained.
 * Failures are logged and reported as a message rather than thrown. From the class the methods
 * read only ConnectionString and cmdTimeout, so their calls need no particular order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region StudentSibling
        /// <summary>
        /// Reads sibling rows for a student through usp_sch_studentsibling_select and returns
        /// whatever single value the procedure yields, as text. The five Search strings and
        /// UserType are passed through untouched, so any filtering they cause happens inside the
        /// procedure.
        /// </summary>
        internal string GetStudentSibling(Int64 StudentID, string Siblingname, string Siblinggender, string Siblingschool, int SiblingboardID, int SiblingclassID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The empty start value never reaches the caller: the try branches and both catch
            // blocks each overwrite it.
            string result = "";
            // Each call gets its own connection from SqlUtil, and the using block disposes it when
            // the method leaves, even after an exception.
            using (SqlConnection dbCon = SqlUtil.GetConnection(ConnectionString))
            {
                // Every argument becomes a named parameter with an explicit SQL type. Strings
                // carry sizes of 1, 50 or 500, and StudentID is sent as BigInt to match its Int64
                // type.
                using (SqlCommand dbCmd = SqlUtil.GetSpCommand(dbCon, "usp_sch_studentsibling_select", SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID), SqlUtil.GetParameter("@Siblingname", SqlDbType.VarChar, 50, Siblingname), SqlUtil.GetParameter("@Siblinggender", SqlDbType.VarChar, 1, Siblinggender), SqlUtil.GetParameter("@Siblingschool", SqlDbType.VarChar, 50, Siblingschool), SqlUtil.GetParameter("@SiblingboardID", SqlDbType.Int, SiblingboardID), SqlUtil.GetParameter("@SiblingclassID", SqlDbType.Int, SiblingclassID), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        // Opening inside the try means a failed connection is caught below and
                        // reported as a message instead of escaping to the caller.
                        dbCon.Open();
                        // The timeout must be set before ExecuteScalar runs, because it only
                        // applies to executions that start after it is assigned.
                        dbCmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns only the first column of the first row; further
                        // columns and rows are ignored. It returns null when the procedure yields
                        // no rows.
                        object strResult = dbCmd.ExecuteScalar();
                        // A SQL NULL in that first cell arrives as DBNull rather than null, so it
                        // takes this branch. Convert.ToString then turns it into an empty string,
                        // not a RecordNotFound message.
                        if (strResult != null)
                        {
                            result = Convert.ToString(strResult);
                        }
                        else
                        {
                            // No row at all is reported as RecordNotFound, so callers get a
                            // message string in the same return value instead of a null.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Logs the local time in sortable form, the class and method names found
                        // by reflection, and the exception text. The same line appears in every
                        // catch block of this class.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL Server error number picks the message, so different server
                        // errors can give different text to the caller.
                        result = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any non-SQL exception, such as a failed conversion of the scalar,
                        // collapses into one generic UnExpectedError message.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on success and failure alike, so the connection is handed back
                        // before the using block disposes it.
                        SqlUtil.CloseConnection(dbCon);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Adds a sibling through usp_sch_studentsibling_insert and reports the new row's ID
        /// through lngStudentsibling. For example, a scalar of 17 gives lngStudentsibling = 17 and
        /// a SaveSuccessful message. StudentsiblingID is sent to the procedure as well, even on an
        /// insert.
        /// </summary>
        internal string InsertStudentSibling(int StudentsiblingID, Int64 StudentID, string Siblingname, string Siblinggender, string Siblingschool, int SiblingboardID, int SiblingclassID, int CreatedBy, out Int64 lngStudentsibling)
        {
            string result = "";
            using (SqlConnection dbCon = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand dbCmd = SqlUtil.GetSpCommand(dbCon, "usp_sch_studentsibling_insert", SqlUtil.GetParameter("@StudentsiblingID", SqlDbType.Int, StudentsiblingID), SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID), SqlUtil.GetParameter("@Siblingname", SqlDbType.VarChar, 50, Siblingname), SqlUtil.GetParameter("@Siblinggender", SqlDbType.VarChar, 1, Siblinggender), SqlUtil.GetParameter("@Siblingschool", SqlDbType.VarChar, 50, Siblingschool), SqlUtil.GetParameter("@SiblingboardID", SqlDbType.Int, SiblingboardID), SqlUtil.GetParameter("@SiblingclassID", SqlDbType.Int, SiblingclassID), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        dbCon.Open();
                        dbCmd.CommandTimeout = cmdTimeout;
                        object strResult = dbCmd.ExecuteScalar();
                        if (strResult != null)
                        {
                            // Convert.ToInt64 throws if the scalar is DBNull or not numeric. The
                            // generic catch below then sets the ID to -1 and returns
                            // UnExpectedError.
                            lngStudentsibling = Convert.ToInt64(strResult);
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.SaveSuccessful);
                        }
                        else
                        {
                            // The value -1 marks "no ID obtained" on every failure path of the
                            // write methods, so callers should test for it before using the ID.
                            lngStudentsibling = -1;
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // C# requires an out parameter to be assigned on every path that returns
                        // normally. Because these catch blocks swallow the exception and return,
                        // each one must set the ID itself.
                        lngStudentsibling = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        lngStudentsibling = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(dbCon);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Changes an existing sibling row chosen by StudentsiblingID through
        /// usp_sch_studentsibling_update. It follows the same steps as the insert but reports
        /// UpdateSuccessful. No StudentID is sent, so the row is picked by its own ID alone.
        /// </summary>
        internal string UpdateStudentSibling(int StudentsiblingID, string Siblingname, string Siblinggender, string Siblingschool, int SiblingboardID, int SiblingclassID, int CreatedBy, out Int64 lngStudentsibling)
        {
            string result = "";
            using (SqlConnection dbCon = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand dbCmd = SqlUtil.GetSpCommand(dbCon, "usp_sch_studentsibling_update", SqlUtil.GetParameter("@StudentsiblingID", SqlDbType.Int, StudentsiblingID), SqlUtil.GetParameter("@Siblingname", SqlDbType.VarChar, 50, Siblingname), SqlUtil.GetParameter("@Siblinggender", SqlDbType.VarChar, 1, Siblinggender), SqlUtil.GetParameter("@Siblingschool", SqlDbType.VarChar, 50, Siblingschool), SqlUtil.GetParameter("@SiblingboardID", SqlDbType.Int, SiblingboardID), SqlUtil.GetParameter("@SiblingclassID", SqlDbType.Int, SiblingclassID), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        dbCon.Open();
                        dbCmd.CommandTimeout = cmdTimeout;
                        object strResult = dbCmd.ExecuteScalar();
                        if (strResult != null)
                        {
                            // The scalar the update procedure returns becomes lngStudentsibling. A
                            // DBNull or non-numeric value ends in the generic catch with -1.
                            lngStudentsibling = Convert.ToInt64(strResult);
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            lngStudentsibling = -1;
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        lngStudentsibling = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        lngStudentsibling = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(dbCon);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Removes a sibling row through usp_sch_studentsibling_delete, passing both the sibling ID
        /// and the student ID. It has no out value and reports only a status message.
        /// </summary>
        internal string DeleteStudentSibling(int StudentsiblingID, Int64 StudentID)
        {
            string result = "";
            using (SqlConnection dbCon = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand dbCmd = SqlUtil.GetSpCommand(dbCon, "usp_sch_studentsibling_delete", SqlUtil.GetParameter("@StudentsiblingID", SqlDbType.Int, StudentsiblingID), SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID)))
                {
                    try
                    {
                        dbCon.Open();
                        dbCmd.CommandTimeout = cmdTimeout;
                        object strResult = dbCmd.ExecuteScalar();
                        if (strResult != null)
                        {
                            // Only the presence of a scalar is checked; its value is discarded.
                            // Any non-null result, DBNull included, is reported as
                            // DeleteSuccessful.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            // If the procedure yields no rows, the outcome is reported as
                            // NullReturned, not as a failed delete.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(dbCon);
                    }
                }
            }
            return result;
        }
        #endregion

        #region AdmissionDivision

        /// <summary>
        /// Reads admission division data through usp_sch_admissiondivision_select. The result
        /// handling matches GetStudentSibling: scalar text passed through, RecordNotFound when no
        /// row comes back, and logged error messages on exceptions.
        /// </summary>
        internal string GetAdmissionDivision(int AdmissiondivisionID, Int64 AdmissionID, int BoardclassdivisionID, int SchoolyearboardID, int BoardclassID, bool IsActive, bool Showall, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string result = "";
            using (SqlConnection dbCon = SqlUtil.GetConnection(ConnectionString))
            {
                // IsActive and Showall go to the procedure as Bit values, so their combined effect
                // on which rows appear is decided there. DivisionID is the last C# argument but is
                // added fourth in the list.
                using (SqlCommand dbCmd = SqlUtil.GetSpCommand(dbCon, "usp_sch_admissiondivision_select", SqlUtil.GetParameter("@AdmissiondivisionID", SqlDbType.Int, AdmissiondivisionID), SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID), SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID), SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID), SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        dbCon.Open();
                        dbCmd.CommandTimeout = cmdTimeout;
                        object strResult = dbCmd.ExecuteScalar();
                        if (strResult != null)
                        {
                            // The scalar is returned as text without any parsing, so its format is
                            // whatever the procedure produces.
                            result = Convert.ToString(strResult);
                        }
                        else
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(dbCon);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reads admission divisions together with house data through
        /// usp_sch_admissiondivisionhouse_select. It takes the same division filters as
        /// GetAdmissionDivision plus a second set for houses: AdmissionHouseID, HouseID,
        /// IsHouseActive and ShowallHouse.
        /// </summary>
        internal string GetAdmissionDivisionHouse(int AdmissiondivisionID, Int64 AdmissionID, int BoardclassdivisionID, int SchoolyearboardID, int BoardclassID, bool IsActive, bool Showall, int AdmissionHouseID, int HouseID, bool IsHouseActive, bool ShowallHouse, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string result = "";
            using (SqlConnection dbCon = SqlUtil.GetConnection(ConnectionString))
            {
                // HouseID is an int in C# but is sent as SmallInt, whose range is -32,768 to
                // 32,767. IsHouseActive and ShowallHouse travel as Bit values next to the division
                // flags.
                using (SqlCommand dbCmd = SqlUtil.GetSpCommand(dbCon, "usp_sch_admissiondivisionhouse_select", SqlUtil.GetParameter("@AdmissiondivisionID", SqlDbType.Int, AdmissiondivisionID), SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID), SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID), SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID), SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall), SqlUtil.GetParameter("@AdmissionHouseID", SqlDbType.Int, AdmissionHouseID), SqlUtil.GetParameter("@HouseID", SqlDbType.SmallInt, HouseID), SqlUtil.GetParameter("@IsHouseActive", SqlDbType.Bit, IsHouseActive), SqlUtil.GetParameter("@ShowallHouse", SqlDbType.Bit, ShowallHouse), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        dbCon.Open();
                        dbCmd.CommandTimeout = cmdTimeout;
                        object strResult = dbCmd.ExecuteScalar();
                        if (strResult != null)
                        {
                            // As with the other reads, a DBNull first cell becomes an empty string
                            // here rather than a RecordNotFound message.
                            result = Convert.ToString(strResult);
                        }
                        else
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(dbCon);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Places an admission into a division through usp_sch_admissiondivision_insert and returns
        /// the new row ID in intAdmissiondivisionID. Rollnumber is a byte and goes as TinyInt,
        /// limiting it to 0 through 255. Fromdate and Todate are sent as DateTime values.
        /// </summary>
        internal string InsertAdmissionDivision(Int64 AdmissionID, int BoardclassdivisionID, DateTime Fromdate, DateTime Todate, byte Rollnumber, bool IsActive, int CreatedBy, out int intAdmissiondivisionID, int DivisionID)
        {
            string result = "";
            using (SqlConnection dbCon = SqlUtil.GetConnection(ConnectionString))
            {
                // PartofTransaction is always sent as false from this method, whatever the caller
                // passes. The @DivisionID name in this list is written with trailing spaces,
                // unlike in the read methods.
                using (SqlCommand dbCmd = SqlUtil.GetSpCommand(dbCon, "usp_sch_admissiondivision_insert", SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID), SqlUtil.GetParameter("@DivisionID  ", SqlDbType.Int, DivisionID), SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate), SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate), SqlUtil.GetParameter("@Rollnumber", SqlDbType.TinyInt, Rollnumber), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy), SqlUtil.GetParameter("@PartofTransaction", SqlDbType.Bit, false)))
                {
                    try
                    {
                        dbCon.Open();
                        dbCmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar to return constructed ID of inserting entity
                        object strResult = dbCmd.ExecuteScalar();
                        if (strResult != null)
                        {
                            // Convert.ToInt32 throws OverflowException for values beyond the int
                            // range and InvalidCastException for DBNull. Both land in the generic
                            // catch, which sets the ID to -1. For example, a scalar of 305 gives
                            // intAdmissiondivisionID = 305.
                            intAdmissiondivisionID = Convert.ToInt32(strResult);
                            // The ID is cast to long to pass it into the GetMessageXML overload
                            // that takes an ID. With the example of 305, the InsertSuccessful
                            // message carries 305L.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (long)intAdmissiondivisionID);
                        }
                        else
                        {
                            // When no row comes back, the ID is -1 and NullReturned is reported,
                            // the same convention the sibling writes use.
                            intAdmissiondivisionID = -1;
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // The same out-parameter rule applies here as in the sibling writes: every
                        // catch path that returns must assign intAdmissiondivisionID.
                        intAdmissiondivisionID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        intAdmissiondivisionID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(dbCon);
                    }
                }
            }
            // The result is always either the scalar text or a GetMessageXML message, so callers
            // need to tell the two apart by content.
            return result;
        }
        #endregion
    }
}
