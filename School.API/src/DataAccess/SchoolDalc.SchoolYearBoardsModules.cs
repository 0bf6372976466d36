/*
 * Runs seven stored procedures for school-year boards, board classes, board-class divisions and
 * the module tree, and every method follows the same steps. Each builds a fixed-size SqlParameter
 * array from its arguments, creates a command on a new connection, opens the connection inside a
 * try and reads one value with ExecuteScalar. The insert and update methods pass the returned
 * value, converted to a number, into a GetMessageXML message, while SelectModuletree returns the
 * value itself as text. A SqlException becomes a message built from its error number, and any
 * other exception becomes UnExpectedError, both logged first. The methods keep no state between
 * calls, reading only ConnectionString, cmdTimeout and Log besides their own locals.
 */
using School.API.Framework;
using System.Data;
using System.Data.SqlClient;
using System;
using System.Reflection;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Runs usp_sch_schoolyearboard_insert with the three ids and returns a message string
        /// rather than throwing for failures inside the try; exceptions raised while getting the
        /// connection or building parameters or the command happen before the try and reach the
        /// caller.
        /// </summary>
        internal string InsertSchoolYearBoard(int SchoolyearID, int BoardID, int CreatedBy)
        {
            // The empty default is never returned: every path through the try and catch blocks
            // assigns a message, and a failure before the try leaves the method by exception.
            string returnValue = "";
            // A new connection is made for each call; the finally below hands it to
            // CloseConnection before this using disposes it.
            using(SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
            // The array length must equal the number of slots filled, so adding a procedure
            // argument means growing it; an extra assignment past the end throws
            // IndexOutOfRangeException before the try, and the exception reaches the caller.
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID);
            parameters[1] = SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID);
            parameters[2] = SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy);
            // The command is built on a connection that is still closed, and opening it inside the
            // try means a failed connect is logged and returned as a message.
            using(SqlCommand command = SqlUtil.GetSpCommand(conn, "usp_sch_schoolyearboard_insert", parameters))
            {
            try
            {
                conn.Open();
                // CommandTimeout counts seconds and is set before execution, so each call waits up
                // to cmdTimeout instead of the SqlCommand default of 30.
                command.CommandTimeout = cmdTimeout;

                // ExecuteScalar returns null only when the procedure yields no rows; a row whose
                // first column is NULL comes back as DBNull instead, passes this check and makes
                // Convert.ToInt32 throw, which ends in the UnExpectedError message below.
                object objRet = command.ExecuteScalar();
                if (objRet != null)
                {
                    // The first column of the first row is converted to Int32, so any int
                    // identity value fits.
                    returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(objRet));
                }
                else
                {
                    // NullReturned carries no id, so a caller must read the message content to
                    // tell this case from a successful insert.
                    returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                }
               
            }
            catch (SqlException sqlexc)
            {
                // The log line reads like "  <time>, [SchoolDalc:InsertSchoolYearBoard], exception
                // occurred, error message: <text>", with the time in the sortable {0:s} pattern
                // taken from local DateTime.Now. The class and method names come from reflection,
                // so the same statement logs correctly when copied into another method.
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                // Only SqlException.Number is passed to GetMessageXML; the error text reaches the
                // log alone and never the caller.
                returnValue =SqlUtil.GetMessageXML(sqlexc.Number);
            }
            catch (Exception excp)
            {
                // Any non-SQL failure lands here, including the conversion errors raised
                // above.
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name, excp.Message);
                // The exception type and text do not appear in the returned string, so the log is
                // the only place to find which failure occurred.
                returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
            }
            finally
            {
                // Runs on success and after either catch, so the connection is closed on every
                // path that entered the try.
                SqlUtil.CloseConnection(conn);
            }
            }//end using
            }//end using
            return returnValue;
        }

        /// <summary>
        /// Calls usp_sch_schoolyearboard_update. The scalar it returns goes through the same Int32
        /// conversion and InsertSuccessful message as InsertSchoolYearBoard.
        /// </summary>
        internal string UpdateSchoolYearBoard(int SchoolyearboardID, int SchoolyearID, int BoardID, int CreatedBy, int SequenceNo, string Tagfield, string Tagfield1, string Tagfield2, string Displayname)
        {
            string returnValue = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // The nine slots hold four ints followed by five strings, each declared VarChar
                // with size 100.
                SqlParameter[] parameters = new SqlParameter[9];
                parameters[0] = SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID);
                parameters[1] = SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID);
                parameters[2] = SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID);
                parameters[3] = SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy);
                parameters[4] = SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo);
                // VarChar is a non-Unicode SQL Server type, so characters outside the database
                // code page may not survive in these tag and display-name values.
                parameters[5] = SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield);
                parameters[6] = SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1);
                parameters[7] = SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2);
                parameters[8] = SqlUtil.GetParameter("@Displayname", SqlDbType.VarChar, 100, Displayname);
                using (SqlCommand command = SqlUtil.GetSpCommand(conn, "usp_sch_schoolyearboard_update", parameters))
                {
                    try
                    {
                        conn.Open();
                        command.CommandTimeout = cmdTimeout;

                        // The same null, DBNull and Int32 range rules apply here as in
                        // InsertSchoolYearBoard.
                        object objRet = command.ExecuteScalar();
                        if (objRet != null)
                        {
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(objRet));
                        }
                        else
                        {
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }
                    catch (SqlException sqlexc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        returnValue = SqlUtil.GetMessageXML(sqlexc.Number);
                    }
                    catch (Exception excp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, excp.Message);
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }//end using
            }//end using
            return returnValue;
        }

        /// <summary>
        /// Runs usp_sch_boardclass_insert with a class id, a school-year-board id and the creator,
        /// and returns the same message shapes as InsertSchoolYearBoard.
        /// </summary>
        internal string InsertBoardClass(int ClassID, int SchoolyearboardID, int CreatedBy)
        {
            string returnValue = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                SqlParameter[] parameters = new SqlParameter[3];
                parameters[0] = SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID);
                parameters[1] = SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID);
                parameters[2] = SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy);
                using (SqlCommand command = SqlUtil.GetSpCommand(conn, "usp_sch_boardclass_insert", parameters))
                {
                    try
                    {
                        conn.Open();
                        command.CommandTimeout = cmdTimeout;

                        // A numeric scalar such as 42 becomes InsertSuccessful with 42. A decimal
                        // is rounded by Convert.ToInt32 using banker's rounding, so 42.5 gives 42
                        // and 43.5 gives 44.
                        object objRet = command.ExecuteScalar();
                        if (objRet != null)
                        {
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(objRet));
                        }
                        else
                        {
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }
                    catch (SqlException sqlexc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        returnValue = SqlUtil.GetMessageXML(sqlexc.Number);
                    }
                    catch (Exception excp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, excp.Message);
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }//end using
            }//end using
            return returnValue;
        }

        /// <summary>
        /// Sends 22 arguments to usp_sch_boardclass_update and, like the other update methods,
        /// reports the returned scalar inside an Int32 InsertSuccessful message.
        /// </summary>
        internal string UpdateBoardClass(int BoardclassID, int ClassID, int SchoolyearboardID, int CreatedBy, int Capacity, int SequenceNo, string Tagfield, string Tagfield1, string Tagfield2, string Displayname, byte NoOfDivision, string Division_CostCenter, string Division_Category, string Segment_CostCenter, string Segment_Category, int COTarget, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8)
        {
            string returnValue = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // The slots do not follow the signature order: Capacity comes before SequenceNo in
                // the parameter list but sits at index 5 after it. When adding or moving an
                // argument, check both the index and the array size of 22.
                SqlParameter[] parameters = new SqlParameter[22];
                parameters[0] = SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID);
                parameters[1] = SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID);
                parameters[2] = SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID);
                parameters[3] = SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy);
                parameters[4] = SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo);
                parameters[5] = SqlUtil.GetParameter("@Capacity", SqlDbType.Int, Capacity);
                parameters[6] = SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield);
                parameters[7] = SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1);
                parameters[8] = SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2);
                parameters[9] = SqlUtil.GetParameter("@Displayname", SqlDbType.VarChar, 100, Displayname);
                // NoOfDivision is a byte and TinyInt holds 0 to 255, so the C# type already keeps
                // the value inside the column type's range.
                parameters[10] = SqlUtil.GetParameter("@NoOfDivision", SqlDbType.TinyInt, NoOfDivision);
                // The four cost-center and category strings are declared with size 200, double the
                // size used for Tagfield to Tagfield2.
                parameters[11] = SqlUtil.GetParameter("@Division_CostCenter", SqlDbType.VarChar, 200, Division_CostCenter);
                parameters[12] = SqlUtil.GetParameter("@Division_Category", SqlDbType.VarChar, 200, Division_Category);
                parameters[13] = SqlUtil.GetParameter("@Segment_CostCenter", SqlDbType.VarChar, 200, Segment_CostCenter);
                parameters[14] = SqlUtil.GetParameter("@Segment_Category", SqlDbType.VarChar, 200, Segment_Category);
                parameters[15] = SqlUtil.GetParameter("@COTarget", SqlDbType.Int, COTarget);
                // Tagfield3 to Tagfield8 are declared with size 500, unlike the first three tag
                // fields at 100, so keep the two groups apart when changing sizes.
                parameters[16] = SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 500, Tagfield3);
                parameters[17] = SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 500, Tagfield4);
                parameters[18] = SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 500, Tagfield5);
                parameters[19] = SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 500, Tagfield6);
                parameters[20] = SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 500, Tagfield7);
                parameters[21] = SqlUtil.GetParameter("@Tagfield8", SqlDbType.VarChar, 500, Tagfield8);
                using (SqlCommand command = SqlUtil.GetSpCommand(conn, "usp_sch_boardclass_update", parameters))
                {
                    try
                    {
                        conn.Open();
                        command.CommandTimeout = cmdTimeout;

                        // Any value other than null goes through Convert.ToInt32, so a text result
                        // such as "17" converts to 17, while "abc" throws FormatException and ends
                        // as UnExpectedError.
                        object objRet = command.ExecuteScalar();
                        if (objRet != null)
                        {
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(objRet));
                        }
                        else
                        {
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }
                    catch (SqlException sqlexc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        returnValue = SqlUtil.GetMessageXML(sqlexc.Number);
                    }
                    catch (Exception excp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, excp.Message);
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }//end using
            }//end using
            return returnValue;
        }

        /// <summary>
        /// Unlike the other methods, this one returns the procedure's scalar as plain text on
        /// success. It returns a GetMessageXML message only when no row comes back or an exception
        /// is caught, so callers receive two different string shapes.
        /// </summary>
        internal string SelectModuletree(string ShowAllModules, string ShowActions)
        {
            string returnValue = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                SqlParameter[] parameters = new SqlParameter[2];
                // Both flags are sent as VarChar(50) strings rather than bits, so the procedure
                // alone decides which text values switch each option on.
                parameters[0] = SqlUtil.GetParameter("@ShowAllModules", SqlDbType.VarChar, 50, ShowAllModules);
                parameters[1] = SqlUtil.GetParameter("@ShowActions", SqlDbType.VarChar, 50, ShowActions);
                using (SqlCommand command = SqlUtil.GetSpCommand(conn, "usp_sch_moduletree_select", parameters))
                {
                    try
                    {
                        conn.Open();
                        command.CommandTimeout = cmdTimeout;

                        // ExecuteScalar reads only the first column of the first row, and any
                        // further rows or columns the procedure returns are dropped.
                        object objRet = command.ExecuteScalar();
                        if (objRet != null)
                        {
                            // Convert.ToString turns DBNull into an empty string, so a NULL first
                            // column returns "" here rather than the RecordNotFound message.
                            returnValue = Convert.ToString(objRet);
                        }
                        else
                        {
                            // RecordNotFound is produced only when ExecuteScalar gives null, which
                            // means the procedure returned no row at all.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }

                    }
                    catch (SqlException sqlexc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        returnValue = SqlUtil.GetMessageXML(sqlexc.Number);
                    }
                    catch (Exception excp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, excp.Message);
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }//end using
            }//end using
            return returnValue;
        }

        /// <summary>
        /// Runs usp_sch_auto_module_update with 15 arguments. Unlike the other methods that write
        /// data, it converts the returned scalar with Convert.ToInt16 instead of Convert.ToInt32.
        /// </summary>
        internal string UpdateautoModule(int ModuleID, string Modulename, int ParentModuleID, bool includeinList, bool includeinModulelist, bool isApplication, string swfPath, string iconURL, string width, string height, string pagetype, int SequenceNo, string Tagfield, string Tagfield1, string Tagfield2)
        {
            string returnValue = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                SqlParameter[] parameters = new SqlParameter[15];
                // ModuleID and ParentModuleID are int in C# but declared SmallInt, so only values
                // from -32768 to 32767 fit the declared type.
                parameters[0] = SqlUtil.GetParameter("@ModuleID", SqlDbType.SmallInt, ModuleID);
                parameters[1] = SqlUtil.GetParameter("@Modulename", SqlDbType.VarChar, 50, Modulename);
                parameters[2] = SqlUtil.GetParameter("@ParentModuleID", SqlDbType.SmallInt, ParentModuleID);
                // The three bool flags are sent as Bit, with true as 1 and false as 0.
                parameters[3] = SqlUtil.GetParameter("@includeinList", SqlDbType.Bit, includeinList);
                parameters[4] = SqlUtil.GetParameter("@includeinModulelist", SqlDbType.Bit, includeinModulelist);
                parameters[5] = SqlUtil.GetParameter("@isApplication", SqlDbType.Bit, isApplication);
                parameters[6] = SqlUtil.GetParameter("@swfPath", SqlDbType.VarChar, 150, swfPath);
                parameters[7] = SqlUtil.GetParameter("@iconURL", SqlDbType.VarChar, 150, iconURL);
                // Width and height are sent as text with a declared size of 5 rather than as
                // numbers.
                parameters[8] = SqlUtil.GetParameter("@width", SqlDbType.VarChar, 5, width);
                parameters[9] = SqlUtil.GetParameter("@height", SqlDbType.VarChar, 5, height);
                parameters[10] = SqlUtil.GetParameter("@pagetype", SqlDbType.VarChar, 50, pagetype);
                parameters[11] = SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo);
                parameters[12] = SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield);
                parameters[13] = SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1);
                parameters[14] = SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2);
                using (SqlCommand command = SqlUtil.GetSpCommand(conn, "usp_sch_auto_module_update", parameters))
                {
                    try
                    {
                        conn.Open();
                        command.CommandTimeout = cmdTimeout;

                        object objRet = command.ExecuteScalar();
                        if (objRet != null)
                        {
                            // Convert.ToInt16 accepts only -32768 to 32767. A returned 40000
                            // throws OverflowException, which the general catch turns into
                            // UnExpectedError even though ExecuteScalar has already completed.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt16(objRet));
                        }
                        else
                        {
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }
                    catch (SqlException sqlexc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        returnValue = SqlUtil.GetMessageXML(sqlexc.Number);
                    }
                    catch (Exception excp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, excp.Message);
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }//end using
            }//end using
            return returnValue;
        }

        /// <summary>
        /// Runs usp_sch_boardclassdivision_insert for a board class, a division and a seat count,
        /// and returns the Int32 id message in the same way as the other insert methods.
        /// </summary>
        internal string InsertBoardClassDivision(int BoardclassID, int DivisionID, int Seats, int CreatedBy)
        {
            string returnValue = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                SqlParameter[] parameters = new SqlParameter[4];
                parameters[0] = SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID);
                parameters[1] = SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID);
                // Seats is an int sent as SmallInt, so only -32768 to 32767 fit the declared type.
                // No check here rejects a negative or zero count before it is sent.
                parameters[2] = SqlUtil.GetParameter("@Seats", SqlDbType.SmallInt, Seats);
                parameters[3] = SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy);
                using (SqlCommand command = SqlUtil.GetSpCommand(conn, "usp_sch_boardclassdivision_insert", parameters))
                {
                    try
                    {
                        conn.Open();
                        command.CommandTimeout = cmdTimeout;

                        // The new row id is converted to Int32, as in InsertSchoolYearBoard.
                        object objRet = command.ExecuteScalar();
                        if (objRet != null)
                        {
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(objRet));
                        }
                        else
                        {
                            // NullReturned here means the procedure produced no row, so the caller
                            // gets no new id for the division link.
                            returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }
                    catch (SqlException sqlexc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        returnValue = SqlUtil.GetMessageXML(sqlexc.Number);
                    }
                    catch (Exception excp)
                    {
                        // This logs the same way as the other methods; reflection supplies
                        // "InsertBoardClassDivision" as the method name in the log line.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, excp.Message);
                        returnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed here on every path that entered the try, before
                        // the using blocks dispose the command and then the connection.
                        SqlUtil.CloseConnection(conn);
                    }
                }//end using
            }//end using
            return returnValue;
        }
    }
}
