/*
 * Wraps five stored procedures for student promote/demote records, plus one that stores a
 * student's old enrollment and GR numbers, as methods of the partial SchoolDalc data-access class.
 * Every method follows the same pattern: build a stored-procedure command with typed, size-limited
 * parameters through SqlUtil, open a new connection, apply the class-level cmdTimeout, call
 * ExecuteScalar and turn the scalar into a string. The read methods return the scalar's text,
 * while the write methods return message XML built from an enMessag code and report the outcome
 * through out parameters. Exceptions raised inside each try block are logged and turned into a
 * message instead of being rethrown, and the connection is closed in finally before the using
 * blocks dispose it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Sends the student ID, the old enrollment and GR numbers and the creating user to
        /// usp_sch_student_update_old_Enrollment_GR. Success is true only when the procedure
        /// returns a scalar. Each number parameter has a size of 20, so that is the most text sent
        /// for each one.
        /// </summary>
        internal string StudentUpdate_old_Enrollment_GR(long StudentID, string OldEnrollmentNo, string OldGRnumber, int CreatedBy, out bool Success)
        {
            string msg = "";

            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_student_update_old_Enrollment_GR",
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID), SqlUtil.GetParameter("@OldEnrollmentNo", SqlDbType.VarChar, 20, OldEnrollmentNo),
                        SqlUtil.GetParameter("@OldGRnumber", SqlDbType.VarChar, 20, OldGRnumber),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        // The connection is opened inside the try block, so a failed connection
                        // attempt is caught below and returned as a message rather than thrown to
                        // the caller.
                        cnn.Open();

                        cmd.CommandTimeout = cmdTimeout;

                        // ExecuteScalar reads only the first column of the first row. It returns
                        // null when the procedure produces no rows, but DBNull.Value, which is not
                        // null, when that first cell is NULL.
                        Object result = cmd.ExecuteScalar();


                        // Because DBNull.Value is not null, a returned row whose first cell is
                        // NULL still counts as success here. Only a procedure that returns no rows
                        // reaches the else branch.
                        if (result != null)
                        {
                            msg = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful);
                            Success = true;
                        } 
                       
                        else
                        {
                            msg = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Success = false;
                        }
                    }
                    catch (SqlException ex)
                    {
                        // The SQL Server error number is passed to GetMessageXML, so the caller
                        // gets a message chosen by that number rather than the generic
                        // unexpected-error text.
                        msg = SqlUtil.GetMessageXML(ex.Number);
                        Success = false;
                        // The log entry holds a sortable timestamp (format "s"), the declaring
                        // class and method names found by reflection, and only the exception
                        // message, with no stack trace.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        msg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // This runs on every path, including both catch blocks. The using block
                        // then disposes the connection again when it exits.
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            return msg;
        }
        /// <summary>
        /// Runs usp_sch_auto_promotedemotetype_select with no parameters and returns the first cell
        /// as text. When no row comes back, it returns RecordNotFound message XML, so callers must
        /// tell a data string apart from a message.
        /// </summary>
        internal string GetPromoteDemotetype()
        {
            string msg = "";

            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_auto_promotedemotetype_select"))
                {
                    try
                    {
                        cnn.Open();

                        cmd.CommandTimeout = cmdTimeout;

                        Object result = cmd.ExecuteScalar();


                        if (result != null)
                        {
                            // Convert.ToString turns DBNull.Value into an empty string, so a NULL
                            // first cell gives "" instead of the RecordNotFound message.
                            msg = Convert.ToString(result);
                        }
                        else
                        {
                            msg = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {

                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        msg = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        msg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            return msg;
        }
        /// <summary>
        /// Passes all nineteen filter values unchanged to usp_sch_studentpromotedemote_select and
        /// returns the first cell of the result as text. The method does no checks of its own, so
        /// what a zero ID, an empty search string or an inverted date range means is decided by the
        /// procedure. Remark is limited to 200 characters, and UserType and the five search strings
        /// to 500 each.
        /// </summary>
        internal string GetStudentPromoteDemotetype(int PromotedemoteID, int SchoolyearID, long StudentID, DateTime FromPromotedemotedate, DateTime ToPromotedemotedate, byte PromotedemotetypeID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, short StudentTypeID, short HouseID, string Remark, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string msg = "";

            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_studentpromotedemote_select",
                SqlUtil.GetParameter("@PromotedemoteID", SqlDbType.Int, PromotedemoteID), SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID), SqlUtil.GetParameter("@FromPromotedemotedate", SqlDbType.DateTime, FromPromotedemotedate),
                SqlUtil.GetParameter("@ToPromotedemotedate", SqlDbType.DateTime, ToPromotedemotedate), SqlUtil.GetParameter("@PromotedemotetypeID", SqlDbType.TinyInt, PromotedemotetypeID),
                SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID), SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID), SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                SqlUtil.GetParameter("@StudentTypeID", SqlDbType.SmallInt, StudentTypeID), SqlUtil.GetParameter("@HouseID", SqlDbType.SmallInt, HouseID),
                SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), 
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                ))
            {
                try
                {
                    cnn.Open();

                    cmd.CommandTimeout = cmdTimeout;

                    Object result = cmd.ExecuteScalar();


                    if (result != null)
                    {
                        // As in GetPromoteDemotetype, a NULL first cell comes back as an empty
                        // string, and an empty result comes back as RecordNotFound XML.
                        msg = Convert.ToString(result);
                    }
                    else
                    {
                        msg = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException ex)
                {

                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    msg = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    msg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(cnn);
                }
            }
            return msg;
        }

        /// <summary>
        /// Inserts a promote/demote record through usp_sch_studentpromotedemote_insert. On success
        /// it returns the new admission ID and promote/demote ID read from the output parameters.
        /// Both out values are -1 whenever the method does not succeed. The success message carries
        /// the procedure's scalar as a number.
        /// </summary>
        internal string InsertStudentPromoteDemote(int SchoolyearID, DateTime Promotedemotedate, long PromotedemoteAdmissionID, byte PromotedemotetypeID, string Remark, long PromotedemoteStudentID, int PromotedemoteBoardclassID, int PromotedemoteBoardclassdivisionID, short PromotedemoteHouseID, short PromotedemoteStudenttypeID, DateTime PromotedemoteAdmissiondate, DateTime PromotedemoteJoiningdate, bool NewAdmission, int Createdby, out Int64 AdmissionID, out int PromotedemoteID, int PromotedemoteDivisionID)
        {
            string msg = "";
            // The out values must be assigned before the parameters below are built, because they
            // are passed as the initial values of the two output parameters. The value -1 also
            // serves as the failure marker.
            AdmissionID = -1;
            PromotedemoteID = -1;
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_studentpromotedemote_insert",
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), SqlUtil.GetParameter("@Promotedemotedate", SqlDbType.DateTime, Promotedemotedate),
                        SqlUtil.GetParameter("@PromotedemoteAdmissionID", SqlDbType.BigInt, PromotedemoteAdmissionID), SqlUtil.GetParameter("@PromotedemotetypeID", SqlDbType.TinyInt, PromotedemotetypeID),
                        SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark), SqlUtil.GetParameter("@PromotedemoteStudentID", SqlDbType.BigInt, PromotedemoteStudentID),
                        SqlUtil.GetParameter("@PromotedemoteBoardclassID", SqlDbType.Int, PromotedemoteBoardclassID), SqlUtil.GetParameter("@PromotedemoteBoardclassdivisionID", SqlDbType.Int, PromotedemoteBoardclassdivisionID),
                        SqlUtil.GetParameter("@PromotedemoteDivisionID", SqlDbType.Int, PromotedemoteDivisionID),
                        SqlUtil.GetParameter("@PromotedemoteHouseID", SqlDbType.SmallInt, PromotedemoteHouseID),
                        SqlUtil.GetParameter("@PromotedemoteStudenttypeID", SqlDbType.SmallInt, PromotedemoteStudenttypeID),
                        SqlUtil.GetParameter("@PromotedemoteAdmissiondate", SqlDbType.DateTime, PromotedemoteAdmissiondate),
                        SqlUtil.GetParameter("@PromotedemoteJoiningdate", SqlDbType.DateTime, PromotedemoteJoiningdate),
                        SqlUtil.GetParameter("@NewAdmission", SqlDbType.Bit, NewAdmission),                        
                        SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, ParameterDirection.Output, AdmissionID),
                        SqlUtil.GetParameter("@PromotedemoteID", SqlDbType.Int, ParameterDirection.Output, PromotedemoteID)))

                {

                    try
                    {
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // Output parameter values are only filled in after the result reader is
                        // closed. ExecuteScalar closes its reader before returning, which is why
                        // the parameters can be read straight after it.
                        Object result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            // If the procedure leaves an output parameter NULL, Convert.ToInt64 on
                            // DBNull.Value throws InvalidCastException. The general catch below
                            // then reports UnExpectedError even though the row may already have
                            // been inserted.
                            AdmissionID = Convert.ToInt64(cmd.Parameters["@AdmissionID"].Value);
                            PromotedemoteID = Convert.ToInt32(cmd.Parameters["@PromotedemoteID"].Value);
                            // The scalar is narrowed to int and then widened to long. For example,
                            // a returned 42 becomes 42L, while a value above int.MaxValue throws
                            // OverflowException and ends up in the general catch.
                            msg = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (long)Convert.ToInt32(result));

                        }
                        else
                        {
                            AdmissionID = -1;
                            PromotedemoteID = -1;
                            msg = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Both out values are reset in each catch block. This way an AdmissionID
                        // assigned just before a failing conversion of PromotedemoteID never
                        // reaches the caller as if it were valid.
                        AdmissionID = -1;
                        PromotedemoteID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        msg = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        AdmissionID = -1;
                        PromotedemoteID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        msg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            return msg;
        }

        /// <summary>
        /// Changes only the date, type and remark of an existing promote/demote record, recording
        /// Createdby, through usp_sch_studentpromotedemote_update. Result is true only when the
        /// procedure returns a scalar, and every failure path leaves it false.
        /// </summary>
        internal string UpdateStudentPromoteDemote(int PromotedemoteID, DateTime Promotedemotedate, byte PromotedemotetypeID, string Remark, int Createdby, out bool Result)
        {
            string msg = "";
            Result = false;
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_studentpromotedemote_update",
                SqlUtil.GetParameter("@PromotedemoteID", SqlDbType.Int, PromotedemoteID),
                    SqlUtil.GetParameter("@Promotedemotedate", SqlDbType.DateTime, Promotedemotedate),
                    SqlUtil.GetParameter("@PromotedemotetypeID", SqlDbType.TinyInt, PromotedemotetypeID),
                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark),
                    SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)))

            {

                try
                {
                    cnn.Open();
                    cmd.CommandTimeout = cmdTimeout;

                    Object result = cmd.ExecuteScalar();
                    // As in the other methods, a row whose first cell is NULL still counts as a
                    // successful update. Only an empty result gives NullReturned.
                    if (result != null)
                    {
                        Result = true;
                        msg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);

                    }
                    else
                    {
                        Result = false;
                        msg = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException ex)
                {
                    Result = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    // The SQL error number chooses the message, while the log entry keeps only the
                    // exception text.
                    msg = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Result = false;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    msg = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(cnn);
                }
            }
            return msg;
        }
    }
}
