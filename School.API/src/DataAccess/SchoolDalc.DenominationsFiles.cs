/*
 * Each method wraps one SQL Server stored procedure in the same sequence: it builds a
 * parameterised command on a fresh connection from BaseDalc.ConnectionString, opens it, applies
 * the shared cmdTimeout and reads a single value with ExecuteScalar. The read methods return that
 * value as text. The write methods turn it into an integer ID and return a message XML from
 * SqlUtil.GetMessageXML. Database errors and other errors are logged and returned as message XML
 * rather than thrown, so callers must inspect the returned string (and, for writes, an ID of -1)
 * to detect failure. The methods share no state beyond the connection string and timeout, so they
 * can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Net.Mail;

using School.API.Framework;

namespace School.API.DataAccess
{
    /// <summary>
    /// Defines various methods to interact with the data source.
    /// </summary>

    internal partial class SchoolDalc : BaseDalc
    {
        #region Private members.


       
        /// <summary>
        /// Sends one value per denomination field, plus the tag and user fields, to the modify
        /// procedure, and reads the scalar it returns as the record ID. On success ResultID holds
        /// that ID and the result is the InsertSuccessful message built with it. When the procedure
        /// returns no row, or when any error occurs, ResultID is -1 and the string describes the
        /// outcome. For example, a scalar of 42 gives ResultID 42; an empty result set gives -1
        /// with the NullReturned message.
        /// </summary>
        internal string ModifyFeereceiptDenomination(int FeereceiptdenominationID, int FeereceiptID, int TwentyFive, int FiftyPaise, int One, int Two, int Five, int Ten, int Twenty, int Fifty, int Hundred, int Fivehundred, int Thousand, int Others, int Tag1, string Tag2, int CreatedBy, int ModifyBy, out int ResultID)
        {
            string strResult = ""; //XML Return Value
            // An out parameter must be assigned before the method returns; anything thrown while
            // building the connection or command lies outside the try and reaches the caller
            // without being logged.
            ResultID = 0;
            using (SqlConnection objConn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // The parameter names must match the procedure's parameter names exactly. Only
                // Tag2 is a string and it is declared with length 100; every other value is passed
                // as Int.
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objConn, "usp_sch_feereceiptdenomination_modify", 

                    SqlUtil.GetParameter("@FeereceiptdenominationID", SqlDbType.Int,FeereceiptdenominationID),
                    SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int,FeereceiptID),
                    SqlUtil.GetParameter("@TwentyFive", SqlDbType.Int,TwentyFive),
                    SqlUtil.GetParameter("@FiftyPaise", SqlDbType.Int,FiftyPaise),
                    SqlUtil.GetParameter("@One", SqlDbType.Int,One),
                    SqlUtil.GetParameter("@Two", SqlDbType.Int,Two),
                    SqlUtil.GetParameter("@Five", SqlDbType.Int,Five),
                    SqlUtil.GetParameter("@Ten", SqlDbType.Int,Ten),
                    SqlUtil.GetParameter("@Twenty", SqlDbType.Int,Twenty),
                    SqlUtil.GetParameter("@Fifty", SqlDbType.Int,Fifty),
                    SqlUtil.GetParameter("@Hundred", SqlDbType.Int,Hundred),
                    SqlUtil.GetParameter("@Fivehundred", SqlDbType.Int,Fivehundred),
                    SqlUtil.GetParameter("@Thousand", SqlDbType.Int,Thousand),
                    SqlUtil.GetParameter("@Others", SqlDbType.Int,Others),
                    SqlUtil.GetParameter("@Tag1", SqlDbType.Int,Tag1),
                    SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100,Tag2),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int,CreatedBy),
                    SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int,ModifyBy)
          
                    )) //Get the stored procedure command.
                {
                    try //Execute command.
                    {
                        // Opening inside the try means a connection failure is logged and reported
                        // as message XML instead of escaping to the caller.
                        objConn.Open();
                        objCommand.CommandTimeout = cmdTimeout;

                        // ExecuteScalar yields the first column of the first row, or null when the
                        // procedure returns no rows at all.
                        object objRet = objCommand.ExecuteScalar();
                        if (objRet != null)
                        {
                            // A SQL NULL arrives as DBNull.Value, which passes the null check
                            // above. Convert.ToInt32 then throws InvalidCastException, which the
                            // general catch below turns into UnExpectedError with ResultID -1.
                            ResultID = Convert.ToInt32(objRet);
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ResultID); ;
                            
                        }
                        else
                        {
                            // -1 is the failure sentinel that callers can test alongside the
                            // message.
                            ResultID = -1;
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlEx) //Exception from database. Log & return an error message.
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // The SQL Server error number, not the message text, selects the error XML
                        // returned to the caller; the text goes only to the log.
                        strResult = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex) //Unexpected exception. Log & return an error message.
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on success and on every caught failure; the enclosing using blocks
                        // dispose the command and connection afterwards as well.
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }
            return strResult;
        }
        /// <summary>
        /// Looks up information for a board name and class name and returns the procedure's single
        /// scalar unchanged as text. A result set with no rows gives the RecordNotFound message. A
        /// SQL NULL in the first column passes the null check, and Convert.ToString returns an
        /// empty string for it, so callers may receive "" rather than a message.
        /// </summary>
        internal string GetBoardClassInfo(string Boardname, string Classname)
        {
            string strResult = ""; //XML Return Value
            using (SqlConnection objConn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Both names are sent as VarChar with declared length 100.
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objConn, "usp_sch_BoardClassInfo_select",

                    SqlUtil.GetParameter("@Boardname", SqlDbType.VarChar, 100,Boardname),
                    SqlUtil.GetParameter("@Classname", SqlDbType.VarChar, 100,Classname)
                
                    )) //Get the stored procedure command.
                {
                    try //Execute command.
                    {
                        objConn.Open();
                        objCommand.CommandTimeout = cmdTimeout;

                        object objRet = objCommand.ExecuteScalar();
                        if (objRet != null)
                        {
                            // The procedure's output is passed through as the method's result
                            // without parsing, so its format is set entirely by the stored
                            // procedure.
                            strResult = Convert.ToString(objRet);

                        }
                        else
                        {
                            // Callers cannot tell this message from procedure output by type
                            // alone; both are strings.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlEx) //Exception from database. Log & return an error message.
                    {
                        // Logged with the declaring type and method name so the entry can be
                        // traced to this lookup.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strResult = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex) //Unexpected exception. Log & return an error message.
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }
            return strResult;
        }
        /// <summary>
        /// Runs the class-teacher board/class selection for one school-year board ID. Two flags are
        /// sent as Bit and the user type and five free search strings are sent as VarChar 500. How
        /// the procedure applies these filters is decided by the procedure, not here. The result
        /// follows the same rules as the other lookups: raw scalar text, RecordNotFound on no rows,
        /// and an error XML on exceptions.
        /// </summary>
        internal string GetClassTeacherBoardclass(int SchoolyearboardID, bool Mapped, bool ForClassTeacher, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strResult = ""; //XML Return Value
            using (SqlConnection objConn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objConn, "usp_sch_ClassTeacher_boardclass_select",

                    SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int,SchoolyearboardID),
                    SqlUtil.GetParameter("@Mapped", SqlDbType.Bit,Mapped),
                    SqlUtil.GetParameter("@ForClassTeacher", SqlDbType.Bit,ForClassTeacher),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500,UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500,Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500,Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500,Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500,Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500,Search5)
                
                    )) //Get the stored procedure command.
                {
                    try //Execute command.
                    {
                        objConn.Open();
                        objCommand.CommandTimeout = cmdTimeout;

                        // Only the first column of the first row is read; any further rows or
                        // columns the procedure returns are ignored.
                        object objRet = objCommand.ExecuteScalar();
                        if (objRet != null)
                        {
                            strResult = Convert.ToString(objRet);

                        }
                        else
                        {
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlEx) //Exception from database. Log & return an error message.
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // Database failures return an XML message chosen by error number; the
                        // caller gets no exception.
                        strResult = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex) //Unexpected exception. Log & return an error message.
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }
            return strResult;
        }
        /// <summary>
        /// Selects file records by ID and text filters and returns the procedure's scalar as text.
        /// The bracketed procedure name is a quoted SQL Server identifier and resolves to the same
        /// procedure as the unbracketed form. No row gives RecordNotFound; a NULL first column
        /// gives an empty string.
        /// </summary>
        internal string GetFile(int FileID, string Name, string Description, string TagField, string TagField1, string TagField2)
        {
            string strResult = ""; //XML Return Value
            using (SqlConnection objConn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objConn, "[usp_sch_Files_select]",

                    SqlUtil.GetParameter("@FileID", SqlDbType.Int,FileID),
                    SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 100,Name),
                    SqlUtil.GetParameter("@Description", SqlDbType.VarChar, -1,Description),
                    SqlUtil.GetParameter("@TagField", SqlDbType.VarChar, 100,TagField),
                    SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100,TagField1),
                    SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100,TagField2)
                
                    )) //Get the stored procedure command.
                {
                    try //Execute command.
                    {
                        objConn.Open();
                        objCommand.CommandTimeout = cmdTimeout;

                        object objRet = objCommand.ExecuteScalar();
                        if (objRet != null)
                        {
                            // Convert.ToString keeps whatever text the procedure produced, with no
                            // check that it is well-formed XML.
                            strResult = Convert.ToString(objRet);

                        }
                        else
                        {
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlEx) //Exception from database. Log & return an error message.
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strResult = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex) //Unexpected exception. Log & return an error message.
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }
            return strResult;
        }
        /// <summary>
        /// Inserts a file record and reports the new ID through imageID and inside the
        /// InsertSuccessful message. The out value is not preset before the try. The compiler
        /// therefore requires each branch and each catch below to assign it, which is why every
        /// path sets imageID, -1 on any failure. Exceptions raised while building the connection or
        /// command leave the method before any assignment and reach the caller.
        /// </summary>
        internal string InsertFile(string Name, string Description, string FilePath, string TagField, string TagField1, string TagField2, int Createdby, out int imageID)
        {
            string strResult = ""; //XML Return Value
            using (SqlConnection objConn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objConn, "[usp_sch_Files_insert]",

                    SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 100,Name),
                    SqlUtil.GetParameter("@Description", SqlDbType.VarChar, -1,Description),
                    SqlUtil.GetParameter("@FilePath", SqlDbType.VarChar, -1,FilePath),
                    SqlUtil.GetParameter("@TagField", SqlDbType.VarChar, 100,TagField),
                    SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100,TagField1),
                    SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100,TagField2),
                    SqlUtil.GetParameter("@Createdby", SqlDbType.Int,Createdby)
                
                    )) //Get the stored procedure command.
                {
                    try //Execute command.
                    {
                        objConn.Open();
                        objCommand.CommandTimeout = cmdTimeout;

                        object objRet = objCommand.ExecuteScalar();
                        if (objRet != null)
                        {
                            // Convert.ToInt32 throws on DBNull or non-numeric text. That lands in
                            // the general catch, so imageID becomes -1 and the result is
                            // UnExpectedError.
                            imageID = Convert.ToInt32(objRet);
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, imageID); ;
                            
                        }
                        else
                        {
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // Set after the message; the order does not matter because both must
                            // be assigned before return.
                            imageID = -1;
                        }
                    }
                    catch (SqlException sqlEx) //Exception from database. Log & return an error message.
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strResult = SqlUtil.GetMessageXML(sqlEx.Number);
                        // Assigned in each catch because the try may have failed before the
                        // earlier assignment ran.
                        imageID = -1;
                    }
                    catch (Exception ex) //Unexpected exception. Log & return an error message.
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        imageID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }
            return strResult;
        }
        /// <summary>
        /// Updates the file record identified by FileID with new name, description, path, tags and
        /// user. Unlike InsertFile, the returned string is the only result, since the method has no
        /// out parameter. A non-null scalar gives the UpdateSuccessful message, which carries no
        /// ID. No row gives NullReturned, and errors give the usual logged error XML.
        /// </summary>
        internal string UpdateFile(int FileID, string Name, string Description, string FilePath, string TagField, string TagField1, string TagField2, int Createdby)
        {
            string strResult = ""; //XML Return Value
            // Local only; it is never passed back to the caller.
            int ResultID = 0;
            using (SqlConnection objConn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objConn, "[usp_sch_Files_update]",

                    SqlUtil.GetParameter("@FileID", SqlDbType.Int,FileID),
                    SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 100,Name),
                    SqlUtil.GetParameter("@Description", SqlDbType.VarChar, -1,Description),
                    SqlUtil.GetParameter("@FilePath", SqlDbType.VarChar, -1,FilePath),
                    SqlUtil.GetParameter("@TagField", SqlDbType.VarChar, 100,TagField),
                    SqlUtil.GetParameter("@TagField1", SqlDbType.VarChar, 100,TagField1),
                    SqlUtil.GetParameter("@TagField2", SqlDbType.VarChar, 100,TagField2),
                    SqlUtil.GetParameter("@Createdby", SqlDbType.Int,Createdby)
                
                    )) //Get the stored procedure command.
                {
                    try //Execute command.
                    {
                        objConn.Open();
                        objCommand.CommandTimeout = cmdTimeout;

                        object objRet = objCommand.ExecuteScalar();
                        if (objRet != null)
                        {
                            // The scalar must still convert to an integer. A NULL or non-numeric
                            // value throws here, so the caller receives UnExpectedError even
                            // though the procedure has already run.
                            ResultID = Convert.ToInt32(objRet);
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);

                        }
                        else
                        {
                            ResultID = -1;
                            // The procedure returning no rows is reported as NullReturned rather
                            // than as a failed update.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlEx) //Exception from database. Log & return an error message.
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strResult = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex) //Unexpected exception. Log & return an error message.
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closed in finally so the connection is released whether the update
                        // succeeded, returned nothing or threw.
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }
            return strResult;
        }
        #endregion Public methods.
    }
}
