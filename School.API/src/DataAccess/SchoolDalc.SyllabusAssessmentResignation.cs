/*
 * Wraps six stored procedures of the school database behind internal SchoolDalc methods: a
 * personal-traits criteria lookup, a syllabus save and fetch, a direct assessment insert, a
 * role-user report and a resignation request save. Every method takes the same path: get a
 * connection from ConnectionString, build a stored-procedure command with typed parameters through
 * SqlUtil, open inside a try, execute, and close the connection in a finally block. The lookups
 * return the procedure's scalar as text, or a DataSet for the report. The saves wrap a returned
 * key or a SQL error number in a message string from SqlUtil.GetMessageXML. Exceptions raised
 * while opening or executing are logged with the class and method name and never rethrown, so
 * callers learn of failure only from the returned value.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using School.API.Framework;

namespace School.API.DataAccess
{
        internal partial class SchoolDalc : BaseDalc
        {
            /// <summary>
            /// Runs the personal-traits criteria procedure with subject, class, division and search
            /// filters and returns its scalar result as text. It returns null when the procedure
            /// yields no rows or anything fails inside the try block.
            /// </summary>
            internal string GetSubjectCriteria_traits(int SubjectID, int BoardclassID, int BoardclassdivisionID, int SubjectTypeID, long DivisionsubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
            {
                // Every path through the try block below overwrites this initial value.
                string strXML = "";

                // The using blocks dispose the connection and the command on exit, and the finally
                // block below also closes the connection explicitly through SqlUtil.
                using (SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString))
                {
                    using (SqlCommand objSqlCmd = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_SubjectCriteria_personaltraits_select",
                                        SqlUtil.GetParameter("@SubjectID", SqlDbType.Int, SubjectID),
                                        SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                                        SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                                        SqlUtil.GetParameter("@SubjectTypeID", SqlDbType.Int, SubjectTypeID),
                                        SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar,500, UserType),
                                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar,500, Search1),
                                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                    {
                        try
                        {
                            // Opening inside the try means a connection failure is logged and
                            // turned into a null result instead of propagating to the caller.
                            objSqlConn.Open();

                            // ExecuteScalar reads only the first column of the first row and
                            // ignores any other rows or columns. It gives null when there are no
                            // rows, and DBNull.Value when that cell is SQL NULL.
                            object objResult = objSqlCmd.ExecuteScalar();
                            if (objResult != null)
                            {
                                // Convert.ToString turns DBNull.Value into an empty string, so a
                                // SQL NULL cell comes back as "" while an empty result set comes
                                // back as null.
                                strXML = Convert.ToString(objResult);
                            }
                            else
                            {
                                strXML = null;
                            }

                        }
                        catch (Exception exErr)
                        {
                            // The log line holds a sortable timestamp (the "s" format), the
                            // declaring class name and this method's name, both found through
                            // reflection, and only the exception message, not its stack trace.
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                System.Reflection.MethodBase.GetCurrentMethod().Name, exErr.Message);
                            // Failure returns the same null as an empty result, so a caller cannot
                            // tell the two cases apart from the return value alone.
                            strXML = null;
                        }
                        finally
                        {
                            // This runs after the scalar has already been copied into strXML, so
                            // closing here does not affect the returned text.
                            SqlUtil.CloseConnection(objSqlConn);
                        }

                    }
                }
                return strXML;
            }

            /// <summary>
            /// Sends one syllabus record (detail text, ten Disc fields, five Search fields, creator
            /// and active flag) to the insert-update procedure and returns a message string built
            /// by SqlUtil.GetMessageXML. A numeric scalar is always reported as InsertSuccessful
            /// with that number, whatever the procedure did with the row.
            /// </summary>
            internal string InsertupdateSubjectsyllabus(int SubjectsyllabusID, int DivisionsubjectID, int TermID, int DivisionID, string Syllabusdetail,
                        string Disc1, string Disc2, string Disc3, string Disc4, string Disc5, string Disc6, string Disc7, string Disc8, string Disc9, string Disc10,
                        string Search1, string Search2, string Search3, string Search4, string Search5, int Createdby, bool IsActive)
            {
                string strXML = "";
                // Holds the converted key, or -1 when no scalar came back. The caller only ever
                // sees it through the message string.
                int intResult = 0;
                using (SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString))
                {
                    // Several parameters are given size -1, which ADO.NET treats as varchar(max)
                    // when it becomes the parameter size. The Disc fields get fixed limits
                    // instead, such as 20 for Disc4.
                    using (SqlCommand objSqlCmd = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_SubjectSyllabus_insertupdate",
                                        SqlUtil.GetParameter("@SubjectsyllabusID", SqlDbType.BigInt, SubjectsyllabusID),
                                        SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                                        SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                                        SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                                        SqlUtil.GetParameter("@Syllabusdetail", SqlDbType.VarChar, -1, Syllabusdetail),
                                        SqlUtil.GetParameter("@Disc1", SqlDbType.VarChar, 500, Disc1),
                                        SqlUtil.GetParameter("@Disc2", SqlDbType.VarChar,-1, Disc2),
                                        SqlUtil.GetParameter("@Disc3", SqlDbType.VarChar, 500, Disc3),
                                        SqlUtil.GetParameter("@Disc4", SqlDbType.VarChar, 20, Disc4),
                                        SqlUtil.GetParameter("@Disc5", SqlDbType.VarChar, 200, Disc5),
                                        SqlUtil.GetParameter("@Disc6", SqlDbType.VarChar, 100, Disc6),
                                        SqlUtil.GetParameter("@Disc7", SqlDbType.VarChar, 100, Disc7),
                                        SqlUtil.GetParameter("@Disc8", SqlDbType.VarChar, 500, Disc8),
                                        SqlUtil.GetParameter("@Disc9", SqlDbType.VarChar, 500, Disc9),
                                        SqlUtil.GetParameter("@Disc10", SqlDbType.VarChar, 500, Disc10),
                                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, -1, Search1),
                                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar,-1, Search2),
                                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, -1, Search3),
                                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar,-1, Search4),
                                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar,-1, Search5),
                                        SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby),
                                        SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)))
                    {
                        try
                        {
                            objSqlConn.Open();
                            // The timeout only needs to be set before ExecuteScalar runs. Setting
                            // it after Open makes no difference.
                            objSqlCmd.CommandTimeout = cmdTimeout;
                                
                            // A scalar of DBNull.Value or a non-numeric value makes
                            // Convert.ToInt32 throw. The general catch below then returns
                            // UnExpectedError instead of a success message.
                            object objResult = objSqlCmd.ExecuteScalar();
                            if (objResult != null)
                            {
                                intResult = Convert.ToInt32(objResult); // return the primary key of new record
                                strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, intResult); // return success with pk
                            }
                            else
                            {
                                // This branch is reached only when the procedure returns no rows
                                // at all.
                                intResult = -1;
                                strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            }
                        }
                        catch (SqlException sqlErr)
                        {
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                System.Reflection.MethodBase.GetCurrentMethod().Name, sqlErr.Message);
                            // Returns a message chosen from the server's error number, so the
                            // caller does not receive the raw SQL error text.
                            strXML = SqlUtil.GetMessageXML(sqlErr.Number);
                        }
                        catch (Exception exErr)
                        {
                            // This catches non-SQL failures such as the cast or format errors from
                            // converting the scalar above.
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                System.Reflection.MethodBase.GetCurrentMethod().Name, exErr.Message);
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        }
                        finally
                        {
                            SqlUtil.CloseConnection(objSqlConn);
                        }

                    }
                }
                return strXML;
            }

            /// <summary>
            /// Runs the syllabus select procedure with the record, term, division, Disc and active
            /// filters and returns its scalar as text. It returns an empty string when no row comes
            /// back and null when anything fails inside the try block.
            /// </summary>
            internal string GetSubjectsyllabus(int SubjectsyllabusID, int DivisionsubjectID, int TermID, int DivisionID,
                        string Disc1, string Disc2, string Disc3, string Disc4, string Disc5, string Disc6, string Disc7, string Disc8, string Disc9, string Disc10, bool IsActive)
            {
                string strXML = "";

                using (SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString))
                {
                    // Unlike the save above, this sends no detail or Search values and sets no
                    // CommandTimeout, so the command keeps whatever timeout GetSpCommand gave it.
                    using (SqlCommand objSqlCmd = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_SubjectSyllabus_select",
                                        SqlUtil.GetParameter("@SubjectsyllabusID", SqlDbType.BigInt, SubjectsyllabusID),
                                        SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                                        SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                                        SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                                        SqlUtil.GetParameter("@Disc1", SqlDbType.VarChar, 500, Disc1),
                                        SqlUtil.GetParameter("@Disc2", SqlDbType.VarChar, -1, Disc2),
                                        SqlUtil.GetParameter("@Disc3", SqlDbType.VarChar, 500, Disc3),
                                        SqlUtil.GetParameter("@Disc4", SqlDbType.VarChar, 20, Disc4),
                                        SqlUtil.GetParameter("@Disc5", SqlDbType.VarChar, 200, Disc5),
                                        SqlUtil.GetParameter("@Disc6", SqlDbType.VarChar, 100, Disc6),
                                        SqlUtil.GetParameter("@Disc7", SqlDbType.VarChar, 100, Disc7),
                                        SqlUtil.GetParameter("@Disc8", SqlDbType.VarChar, 500, Disc8),
                                        SqlUtil.GetParameter("@Disc9", SqlDbType.VarChar, 500, Disc9),
                                        SqlUtil.GetParameter("@Disc10", SqlDbType.VarChar, 500, Disc10),
                                        SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                                        ))
                    {
                        try
                        {
                            objSqlConn.Open();

                            object objResult = objSqlCmd.ExecuteScalar();
                            // A SQL NULL cell arrives as DBNull.Value, which passes this check and
                            // converts to an empty string.
                            if (objResult != null)
                            {
                                strXML = Convert.ToString(objResult);
                            }
                            else
                            {
                                // objResult is null here, and Convert.ToString of a null object
                                // gives an empty string. The result is "" + "" = "", unlike the
                                // criteria lookup above, which returns null in this case.
                                strXML = strXML + Convert.ToString(objResult);
                            }

                        }
                        catch (Exception exErr)
                        {
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                System.Reflection.MethodBase.GetCurrentMethod().Name, exErr.Message);
                            // Null is returned only on an exception here, so for this method a
                            // null result does mean failure.
                            strXML = null;
                        }
                        finally
                        {
                            SqlUtil.CloseConnection(objSqlConn);
                        }

                    }
                }
                return strXML;
            }
            
            internal string DirectAssessmentEntry(string Param1, string Param2, string Param3, string Param4, 
                        string Param5, string Param6, string Param7, long UserID,
                        string ReturnMsg1, string ReturnMsg2)
            {
                string strXML = "";
                using (SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString))
                {
                    // The two ReturnMsg parameters are declared as outputs with size 1000, which
                    // also caps how much text can be read back from them.
                    using (SqlCommand objSqlCmd = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_directassessment_insert",
                                        SqlUtil.GetParameter("@Param1", SqlDbType.VarChar, -1, Param1),
                                        SqlUtil.GetParameter("@Param2", SqlDbType.VarChar, -1, Param2),
                                        SqlUtil.GetParameter("@Param3", SqlDbType.VarChar, -1, Param3),
                                        SqlUtil.GetParameter("@Param4", SqlDbType.VarChar, -1, Param4),
                                        SqlUtil.GetParameter("@Param5", SqlDbType.VarChar, -1, Param5),
                                        SqlUtil.GetParameter("@Param6", SqlDbType.VarChar, -1, Param6),
                                        SqlUtil.GetParameter("@Param7", SqlDbType.VarChar, -1, Param7),
                                        SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                                        SqlUtil.GetParameter("@ReturnMsg1", SqlDbType.VarChar, 1000, ParameterDirection.Output, ReturnMsg1),
                                        SqlUtil.GetParameter("@ReturnMsg2", SqlDbType.VarChar, 1000, ParameterDirection.Output, ReturnMsg2)
                                        ))
                    {
                        try
                        {
                            objSqlConn.Open();
                            objSqlCmd.CommandTimeout = cmdTimeout;

                            // Output parameter values become readable only after the result has
                            // been fully consumed, which ExecuteScalar does before it returns. The
                            // scalar itself is used only to decide which branch runs.
                            object objResult = objSqlCmd.ExecuteScalar();
                            if (objResult != null)
                            {
                                // If the procedure leaves @ReturnMsg1 as NULL, Convert.ToString
                                // turns DBNull.Value into an empty string.
                                strXML = Convert.ToString(objSqlCmd.Parameters["@ReturnMsg1"].Value);
                            }
                            else
                            {
                                // When the procedure returns no rows, the output parameter is not
                                // read and a fixed empty XML element is returned.
                                strXML = "<xml></xml>";
                            }
                        }
                        catch (SqlException sqlErr)
                        {
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                System.Reflection.MethodBase.GetCurrentMethod().Name, sqlErr.Message);
                            // The same error-number mapping as the syllabus save, so callers of
                            // both methods can read failures the same way.
                            strXML = SqlUtil.GetMessageXML(sqlErr.Number);
                        }
                        catch (Exception exErr)
                        {
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                System.Reflection.MethodBase.GetCurrentMethod().Name, exErr.Message);
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        }
                        finally
                        {
                            SqlUtil.CloseConnection(objSqlConn);
                        }

                    }
                }
                return strXML;
            }

            /// <summary>
            /// Fills a report DataSet with the role-user rows selected by role, user and the bit
            /// flags. Search5 names the table the rows go into.
            /// </summary>
            internal DataSet GetRptRoleUser(long RoleuserID, int RoleID, long UserID, bool Active, bool Showallrole,
                                        bool IsActive, bool Showalluser, bool Mapped, 
                                        string Search1, string Search2, string Search3, string Search4, string Search5)
            {
                // The DataSet is created before the connection, so the caller always gets a
                // DataSet back, even an empty or partly filled one after an error.
                DataSet objDS = new RptDataSet();

                using (SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString))
                {
                    using (SqlCommand objSqlCmd = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_roleuser_rpt_select",
                                        SqlUtil.GetParameter("@RoleuserID", SqlDbType.BigInt, RoleuserID),
                                        SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                                        SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                                        SqlUtil.GetParameter("@Active", SqlDbType.Bit, Active),
                                        SqlUtil.GetParameter("@Showallrole", SqlDbType.Bit, Showallrole),
                                        SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                        SqlUtil.GetParameter("@Showalluser", SqlDbType.Bit, Showalluser),
                                        SqlUtil.GetParameter("@Mapped", SqlDbType.Bit, Mapped)
                                        ))
                    {
                        try
                        {
                            objSqlConn.Open();
                            objSqlCmd.CommandTimeout = cmdTimeout;
                            // Because the connection is already open, Fill leaves it open, and the
                            // finally block below closes it.
                            SqlDataAdapter objSqlDA = new SqlDataAdapter(objSqlCmd);
                            // A null or empty Search5 falls back to "Table". If the procedure
                            // returns several result sets, the later ones get numbered names such
                            // as "Table1" and "Table2". If RptDataSet already defines a table with
                            // the chosen name, the rows are loaded into that table.
                            objSqlDA.Fill(objDS, string.IsNullOrEmpty(Search5) ? System.Data.Common.DbDataAdapter.DefaultSourceTableName : Search5);

                            // The finally block still runs before this return hands back the
                            // filled DataSet.
                            return objDS;
                        }
                        catch (SqlException sqlErr)
                        {
                            // No return value is set in either catch. Control falls through to the
                            // final return, so errors reach the caller only as missing rows.
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                System.Reflection.MethodBase.GetCurrentMethod().Name, sqlErr.Message);
                        }
                        catch (Exception exErr)
                        {
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                System.Reflection.MethodBase.GetCurrentMethod().Name, exErr.Message);
                        }
                        finally
                        {
                            SqlUtil.CloseConnection(objSqlConn);
                        }

                    }
                }

                return objDS;
            }

            #region HR

            /// <summary>
            /// Saves a resignation request through the modify procedure and reports whether it was
            /// an insert or an update. It compares the key the procedure returns with the
            /// ResignationRequestID that was passed in.
            /// </summary>
            internal string InsertUpdateResignationRequest(int ResignationRequestID, int ResignationTypeID, int SchoolyearID,
                                        long ApplicantID, byte ApplicationByID, byte ApplicationStatusID,
                                        DateTime ApplicationDate, DateTime LastPresentDate, bool StaffLeft,
                                        string Reason, string Conduct, string Remark, int InputBy, bool IsActive,
                                        int tag1, int tag2, string tag3, string tag4, string tag5)
            {
                string strXML = "";
                // Passed unchanged to both success messages below, together with the "Output"
                // label.
                string strMessageType = "";
                int intResult = 0;
                using (SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString))
                {
                    using (SqlCommand objSqlCmd = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_HR_Resignation_Request_Modify",
                                        SqlUtil.GetParameter("@ResignationRequestID", SqlDbType.Int, ResignationRequestID),
                                        SqlUtil.GetParameter("@ResignationTypeID", SqlDbType.Int, ResignationTypeID),
                                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                                        SqlUtil.GetParameter("@ApplicantID", SqlDbType.BigInt, ApplicantID),
                                        SqlUtil.GetParameter("@ApplicationByID", SqlDbType.TinyInt, ApplicationByID),
                                        SqlUtil.GetParameter("@ApplicationStatusID", SqlDbType.TinyInt, ApplicationStatusID),
                                        SqlUtil.GetParameter("@ApplicationDate", SqlDbType.DateTime, ApplicationDate),
                                        SqlUtil.GetParameter("@LastPresentDate", SqlDbType.DateTime, LastPresentDate),
                                        SqlUtil.GetParameter("@StaffLeft", SqlDbType.Bit, StaffLeft),
                                        SqlUtil.GetParameter("@Reason", SqlDbType.VarChar, 1500, Reason),
                                        SqlUtil.GetParameter("@Conduct", SqlDbType.VarChar, 1500, Conduct),
                                        SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 1500, Remark),
                                        SqlUtil.GetParameter("@InputBy", SqlDbType.Int, InputBy),
                                        SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                        SqlUtil.GetParameter("@Tag1", SqlDbType.Int, tag1), 
                                        SqlUtil.GetParameter("@Tag2", SqlDbType.Int, tag2), 
                                        SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 2000, tag3),
                                        SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 2000, tag4),
                                        SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 2000, tag5)
                                        ))
                    {
                        try
                        {
                            objSqlConn.Open();
                            objSqlCmd.CommandTimeout = cmdTimeout;

                            object objResult = objSqlCmd.ExecuteScalar();
                            // Converting before the null check is harmless for an empty result,
                            // because Convert.ToInt32(null) returns 0. DBNull.Value or a value
                            // outside the int range throws here and ends in the general catch with
                            // UnExpectedError.
                            intResult = Convert.ToInt32(objResult);
                            if (objResult != null)
                            {
                                // Example: passing 0 and getting back 57 reports InsertSuccessful
                                // with 57. Passing 57 and getting back 57 reports
                                // UpdateSuccessful. Any returned key that differs from the one
                                // passed in counts as an insert.
                                if (ResignationRequestID != intResult)
                                {
                                    
                                    // The key goes into the message as a long, converted again
                                    // from the original scalar rather than from intResult.
                                    strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(objResult), "Output", strMessageType);
                                }
                                else
                                {
                                    strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt64(objResult), "Output", strMessageType);
                                }

                            }
                            else
                            {
                                // Only a procedure that returns no rows reaches this branch.
                                // intResult is then 0, but it is not used.
                                strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            }
                        }
                        catch (SqlException sqlErr)
                        {
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                System.Reflection.MethodBase.GetCurrentMethod().Name, sqlErr.Message);
                            // SQL failures are mapped by error number, as in the other save
                            // methods in this class.
                            strXML = SqlUtil.GetMessageXML(sqlErr.Number);
                        }
                        catch (Exception exErr)
                        {
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                System.Reflection.MethodBase.GetCurrentMethod().Name, exErr.Message);
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        }
                        finally
                        {
                            // Runs on every path, including both error paths, before the message
                            // is returned.
                            SqlUtil.CloseConnection(objSqlConn);
                        }
                    }
                }
                return strXML;
            }

            #endregion
        }
}
