/*
 * Wraps stored procedures that read, insert, update and delete student email, other-information
 * and photo rows, as part of the partial SchoolDalc data-access class. Each method opens its own
 * connection from ConnectionString and builds a stored-procedure command with typed parameters
 * through SqlUtil. It runs ExecuteScalar under the base class's cmdTimeout and turns the single
 * returned value into a string. Insert, update and delete results, and errors caught inside the
 * try, come back as message strings from SqlUtil.GetMessageXML rather than as exceptions, so
 * callers must inspect the returned text. The methods share no state beyond ConnectionString and
 * cmdTimeout, and they need no call order.
 */
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region DMStudentMail
        //InformationtypeID:tinyint,
        //StudentID:bigint, 
        //Email:varchar(40),
        //Preferred:bit,
        //CreatedBy:int,
        internal string InsertStudentMail(byte InformationtypeID, long StudentID, string Email, bool Preferred, int CreatedBy, out long lngStudentmail)
        {
            // The empty start value is never what comes back from a normal return, because both
            // branches of the try and both catch blocks assign RetVal before the return.
            string RetVal = "";
            // Zero only satisfies definite assignment of the out parameter. Every path that
            // reaches the return replaces it with the new key or with -1.
            lngStudentmail = 0;
            // The connection and the command are created outside the try, so an exception thrown
            // by GetConnection or GetSpCommand is not turned into a message string here and
            // propagates to the caller.
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                // Parameter names and SQL types follow the column comments above the method
                // (tinyint, bigint, varchar(40), bit, int) and must match the procedure's own
                // parameter list.
                using (SqlCommand objCmd = SqlUtil.GetSpCommand(objConn, "usp_sch_studentmail_insert",
                new SqlParameter[]{ 
                    SqlUtil.GetParameter("@InformationtypeID", SqlDbType.TinyInt, InformationtypeID),
 SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
 SqlUtil.GetParameter("@Email", SqlDbType.VarChar, 40, Email),
 SqlUtil.GetParameter("@Preferred", SqlDbType.Bit, Preferred),
 SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
 }))
                {
                    try
                    {
                        // Opening inside the try means a failure to reach the server surfaces as a
                        // SqlException and is reported through its error number instead of
                        // escaping the method.
                        objConn.Open();

                        // The timeout comes from the base class and must be set before
                        // ExecuteScalar, the only call it governs here.
                        objCmd.CommandTimeout = this.cmdTimeout;
                        // ExecuteScalar yields the first column of the first row, or null when the
                        // procedure returns no rows at all. The new key is read from that cell.
                        var objResult = objCmd.ExecuteScalar();

                        if (objResult != null)
                        {
                            // Convert.ToInt64 accepts any numeric cell type, so a decimal 17
                            // becomes 17L. A DBNull.Value cell is not null, so it passes the check
                            // above, but converting it throws InvalidCastException, which the
                            // general catch turns into UnExpectedError with the key set to -1.
                            lngStudentmail = Convert.ToInt64(objResult);
                            // The key is embedded in the message as well as in the out parameter,
                            // so callers that only forward the string still carry the new id.
                            RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, lngStudentmail);
                        }
                        else
                        {
                            // -1 is the failure marker for this out value, distinct from the 0 it
                            // started with and from a returned key.
                            lngStudentmail = -1;
                            RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);  // return object is not present. unforseen error
                        }
                    }
                    catch (SqlException ex)
                    {
                        lngStudentmail = -1;
                        // {0:s} prints the time in the sortable date-time pattern. Class and
                        // method names come from reflection, so the same logging line works
                        // unchanged in every method of this file.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The server's error number is handed to SqlUtil, which builds the message
                        // for it. A constraint or duplicate-key error thus reaches the caller as a
                        // code rather than an exception.
                        RetVal = SqlUtil.GetMessageXML(ex.Number);// value for insert fail
                    }
                    catch (Exception ex)
                    {
                        lngStudentmail = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);  // Unexcepte Error
                    }
                    finally
                    {
                        // The finally runs after success and after either catch, and the enclosing
                        // using disposes the connection again on exit. The close therefore happens
                        // once the try finishes in any way.
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }

            return RetVal;
        }

        #endregion
        #region DMStudentMail
        //InformationtypeID:tinyint,
        //StudentID:bigint, 
        internal string DeleteStudentMail(byte InformationtypeID, long StudentID)
        {
            // As in the insert, this value is replaced on every path that reaches the return.
            string RetVal = "";
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                // The row to remove is chosen only by the information-type and student pair. Both
                // are passed, so deleting one type of mail leaves that student's other types
                // untouched, as far as the procedure keys on both.
                using (SqlCommand objCmd = SqlUtil.GetSpCommand(objConn, "usp_sch_studentmail_delete",
                new SqlParameter[]{ 
                    SqlUtil.GetParameter("@InformationtypeID", SqlDbType.TinyInt, InformationtypeID),
 SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
 }))
                {
                    try
                    {
                        objConn.Open();

                        objCmd.CommandTimeout = this.cmdTimeout;
                        // The scalar only serves as a signal. Its value is never read, and any
                        // non-null result counts as success.
                        var objResult = objCmd.ExecuteScalar();

                        // A DBNull.Value cell passes this test, so a procedure that selects NULL
                        // is still reported as DeleteSuccessful. Only an empty result set gives
                        // null.
                        if (objResult != null)
                        {
                            RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            // Null here means the procedure returned no result set row at all,
                            // which is reported separately from a SQL error.
                            RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);  // return object is not present. unforseen error
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Same log format as the insert. Reflection names DeleteStudentMail, so
                        // entries from the different methods can be told apart.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Unlike the insert, no out value is set on failure; only the message
                        // string reports it.
                        RetVal = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);  // Unexcepte Error
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }

            return RetVal;
        }

        #endregion
        #region DMStudentOtherInformation
        //StudentID:bigint, 
        //InformationtypeID:tinyint,
        //OtherInformation:varchar(100),
        internal string GetStudentOtherInformation(long StudentID, byte InformationtypeID, string OtherInformation, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // On success this holds whatever the procedure put in its first cell, not a
            // GetMessageXML string.
            string RetVal = "";
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                // Besides the three filter columns, UserType and five free search strings are sent
                // as varchar(500). How they narrow the result is left entirely to the procedure.
                using (SqlCommand objCmd = SqlUtil.GetSpCommand(objConn, "usp_sch_studentotherinformation_select",
                new SqlParameter[]{ 
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
 SqlUtil.GetParameter("@InformationtypeID", SqlDbType.TinyInt, InformationtypeID),
 SqlUtil.GetParameter("@OtherInformation", SqlDbType.VarChar, 100, OtherInformation),
  SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
 SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
 SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
 SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
 SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
 SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5),
 }))
                {
                    try
                    {
                        objConn.Open();

                        objCmd.CommandTimeout = this.cmdTimeout;
                        // Only the first column of the first row is read. Any further rows or
                        // columns the procedure returns are discarded, so it must deliver its
                        // whole result in that one cell.
                        var objResult = objCmd.ExecuteScalar();

                        if (objResult != null)
                        {
                            // Convert.ToString returns an empty string for DBNull.Value. A NULL
                            // cell therefore yields "" rather than RecordNotFound, while a missing
                            // row takes the else branch.
                            RetVal = Convert.ToString(objResult);
                        }
                        else
                        {
                            // Found data and the not-found message come back on the same string
                            // channel. Callers must recognise the message format to tell an empty
                            // lookup from data.
                            RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);  // value for fetching records
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // A failed read returns the error-number message in the same string slot
                        // where data would otherwise appear.
                        RetVal = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);  // Unexcepte Error
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }

            return RetVal;
        }

        #endregion
        #region DMStudentOtherInformation
        //InformationtypeID:tinyint,
        //StudentID:bigint, 
        //OtherInformation:varchar(100),
        //CreatedBy:int,
        internal string InsertStudentOtherInformation(byte InformationtypeID, long StudentID, string OtherInformation, int CreatedBy, out long lngStudentotherinformation)
        {
            // Same pattern as InsertStudentMail, but success is reported with SaveSuccessful
            // rather than InsertSuccessful.
            string RetVal = "";
            // Zero satisfies definite assignment for the out parameter. It ends as the new key or
            // -1.
            lngStudentotherinformation = 0;
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                // OtherInformation is sent as varchar(100), matching the column comment above the
                // method.
                using (SqlCommand objCmd = SqlUtil.GetSpCommand(objConn, "usp_sch_studentotherinformation_insert",
                new SqlParameter[]{ 
                    SqlUtil.GetParameter("@InformationtypeID", SqlDbType.TinyInt, InformationtypeID),
 SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
 SqlUtil.GetParameter("@OtherInformation", SqlDbType.VarChar, 100, OtherInformation),
 SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
 }))
                {
                    try
                    {
                        objConn.Open();

                        objCmd.CommandTimeout = this.cmdTimeout;
                        var objResult = objCmd.ExecuteScalar();

                        if (objResult != null)
                        {
                            // A scalar such as 42 becomes 42L here. A DBNull.Value cell throws
                            // instead and ends in the general catch with -1.
                            lngStudentotherinformation = Convert.ToInt64(objResult);
                            // The message carries the same key as the out parameter, so both
                            // report one value.
                            RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.SaveSuccessful, lngStudentotherinformation);
                        }
                        else
                        {
                            // -1 distinguishes "procedure returned no row" from a real key. The
                            // message below tells it apart from the -1 set by the catch blocks.
                            lngStudentotherinformation = -1;
                            RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);  // return object is not present. unforseen error
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Every failure path sets -1 before logging, so the out value is
                        // consistent however the call fails.
                        lngStudentotherinformation = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        RetVal = SqlUtil.GetMessageXML(ex.Number);// value for insert fail
                    }
                    catch (Exception ex)
                    {
                        lngStudentotherinformation = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);  // Unexcepte Error
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }

            return RetVal;
        }

        #endregion
        #region DMStudentOtherInformation
        //InformationtypeID:tinyint,
        //StudentID:bigint, 
        internal string DeleteStudentOtherInformation(byte InformationtypeID, long StudentID)
        {
            // As in the other methods, every path that reaches the return assigns this value.
            string RetVal = "";
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                // Like DeleteStudentMail, the row is chosen by the information-type and student
                // pair.
                using (SqlCommand objCmd = SqlUtil.GetSpCommand(objConn, "usp_sch_studentotherinformation_delete",
                new SqlParameter[]{ 
                    SqlUtil.GetParameter("@InformationtypeID", SqlDbType.TinyInt, InformationtypeID),
 SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
 }))
                {
                    try
                    {
                        objConn.Open();

                        objCmd.CommandTimeout = this.cmdTimeout;
                        var objResult = objCmd.ExecuteScalar();

                        // Any non-null scalar, including DBNull.Value, is reported as
                        // DeleteSuccessful. The returned value itself is not examined.
                        if (objResult != null)
                        {
                            RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            // Only an empty result set reaches this message.
                            RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);  // return object is not present. unforseen error
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The server error number is passed through unchanged for SqlUtil to turn
                        // into a message.
                        RetVal = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);  // Unexcepte Error
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }

            return RetVal;
        }

        #endregion

        #region DMStudentPhoto
        //StudentID:bigint, 
        //SchoolyearID:int, 
        //Title:varchar(50),
        //IsActive:bit,
        //Showall:bit,
        internal string GetStudentPhoto(long StudentID, int SchoolyearID, string Title, bool IsActive, bool Showall,
         string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // On success this is the procedure's raw first cell, not a built message.
            string RetVal = "";
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                // Both IsActive and Showall go to the procedure as bits on every call. How Showall
                // interacts with IsActive is decided there, not here.
                using (SqlCommand objCmd = SqlUtil.GetSpCommand(objConn, "usp_sch_studentphoto_select",
                new SqlParameter[]{
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
 SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
 SqlUtil.GetParameter("@Title", SqlDbType.VarChar, 50, Title),
 SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
 SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
 SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
 SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
 SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
 SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
 SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
 SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
 }))
                {
                    try
                    {
                        objConn.Open();

                        objCmd.CommandTimeout = this.cmdTimeout;
                        // Only the first cell of the first row is kept. Any other rows or columns
                        // returned are dropped.
                        var objResult = objCmd.ExecuteScalar();

                        if (objResult != null)
                        {
                            // A DBNull.Value cell converts to an empty string here and does not
                            // produce RecordNotFound.
                            RetVal = Convert.ToString(objResult);
                        }
                        else
                        {
                            // Reached only when no row came back at all.
                            RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);  // value for fetching records
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Errors share the return channel with data, so callers see a message
                        // string where photo data would be.
                        RetVal = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);  // Unexcepte Error
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }

            return RetVal;
        }

        #endregion
        #region DMStudentPhoto
        //StudentID:bigint, 
        //SchoolyearID:int, 
        //Title:varchar(50),
        //Photo1:varchar(200),
        //Photo2:varchar(200),
        //Photo3:varchar(200),
        //Photo4:varchar(200),
        //Photo5:varchar(200),
        //Photo6:varchar(200),
        //IsActive:bit,
        //CreatedBy:int,
        internal string InsertStudentPhoto(long StudentID, int SchoolyearID, string Title, string Photo1, string Photo2, string Photo3, string Photo4, string Photo5, string Photo6, bool IsActive, int CreatedBy)
        {
            // Unlike the other inserts, there is no out parameter, so the message string is the
            // only place the new key appears.
            string RetVal = "";
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                // Six photo values of up to 200 characters each are sent, along with the year and
                // title; all eleven values are sent on every call.
                using (SqlCommand objCmd = SqlUtil.GetSpCommand(objConn, "usp_sch_studentphoto_insert",
                new SqlParameter[]{ 
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
 SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
 SqlUtil.GetParameter("@Title", SqlDbType.VarChar, 50, Title),
 SqlUtil.GetParameter("@Photo1", SqlDbType.VarChar, 200, Photo1),
 SqlUtil.GetParameter("@Photo2", SqlDbType.VarChar, 200, Photo2),
 SqlUtil.GetParameter("@Photo3", SqlDbType.VarChar, 200, Photo3),
 SqlUtil.GetParameter("@Photo4", SqlDbType.VarChar, 200, Photo4),
 SqlUtil.GetParameter("@Photo5", SqlDbType.VarChar, 200, Photo5),
 SqlUtil.GetParameter("@Photo6", SqlDbType.VarChar, 200, Photo6),
 SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
 SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
 }))
                {
                    try
                    {
                        objConn.Open();

                        objCmd.CommandTimeout = this.cmdTimeout;
                        // The new key is read from the first cell of the procedure's result.
                        var objResult = objCmd.ExecuteScalar();

                        if (objResult != null)
                        {
                            // The key is converted and embedded in the message, so 7 becomes 7L. A
                            // DBNull.Value cell throws InvalidCastException, which the general
                            // catch reports as UnExpectedError.
                            RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.SaveSuccessful, Convert.ToInt64(objResult));
                        }
                        else
                        {
                            // Null means the procedure returned no row, reported distinctly from a
                            // SQL error.
                            RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);  // return object is not present. unforseen error
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The error number from the server is forwarded to SqlUtil for the
                        // message.
                        RetVal = SqlUtil.GetMessageXML(ex.Number);// value for insert fail
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);  // Unexcepte Error
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }

            return RetVal;
        }

        #endregion
        #region DMStudentPhoto
        //StudentphotoID:bigint,
        //StudentID:bigint, 
        //Title:varchar(50),
        //Photo1:varchar(200),
        //Photo2:varchar(200),
        //Photo3:varchar(200),
        //Photo4:varchar(200),
        //Photo5:varchar(200),
        //Photo6:varchar(200),
        //IsActive:bit,
        //CreatedBy:int,
        internal string UpdateStudentPhoto(long StudentphotoID, long StudentID, string Title, string Photo1, string Photo2, string Photo3, string Photo4, string Photo5, string Photo6, bool IsActive, int CreatedBy)
        {
            // Every path that reaches the return replaces this value.
            string RetVal = "";
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                // The row is addressed by StudentphotoID together with StudentID. No SchoolyearID
                // is sent, so this call gives the procedure no school year to write.
                using (SqlCommand objCmd = SqlUtil.GetSpCommand(objConn, "usp_sch_studentphoto_update",
                new SqlParameter[]{ 
                    SqlUtil.GetParameter("@StudentphotoID", SqlDbType.BigInt, StudentphotoID),
 SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
 SqlUtil.GetParameter("@Title", SqlDbType.VarChar, 50, Title),
 SqlUtil.GetParameter("@Photo1", SqlDbType.VarChar, 200, Photo1),
 SqlUtil.GetParameter("@Photo2", SqlDbType.VarChar, 200, Photo2),
 SqlUtil.GetParameter("@Photo3", SqlDbType.VarChar, 200, Photo3),
 SqlUtil.GetParameter("@Photo4", SqlDbType.VarChar, 200, Photo4),
 SqlUtil.GetParameter("@Photo5", SqlDbType.VarChar, 200, Photo5),
 SqlUtil.GetParameter("@Photo6", SqlDbType.VarChar, 200, Photo6),
 SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
 SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
 }))
                {
                    try
                    {
                        objConn.Open();

                        objCmd.CommandTimeout = this.cmdTimeout;
                        // The scalar is the procedure's single reply, used as the id reported
                        // back.
                        var objResult = objCmd.ExecuteScalar();

                        if (objResult != null)
                        {
                            // Updates report SaveSuccessful with the returned id, the same code
                            // InsertStudentPhoto uses. Callers cannot tell an insert from an
                            // update by the message code alone.
                            RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.SaveSuccessful, Convert.ToInt64(objResult));
                        }
                        else
                        {
                            // An empty result set, with no row at all, is reported as NullReturned
                            // even though no exception occurred.
                            RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);  // return object is not present. unforseen error
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Failures come back as a message built from the server error number,
                        // never as a thrown exception from inside the try.
                        RetVal = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        RetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);  // Unexcepte Error
                    }
                    finally
                    {
                        // Runs on every outcome of the try; the using blocks then dispose the
                        // command and connection.
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }

            return RetVal;
        }

        #endregion
    }
}
