/*
 * Wraps stored procedures for religion and nationality records, an area list lookup and a leaving
 * certificate report as part of the shared SchoolDalc data-access class. Every method follows one
 * pattern: get a connection from SqlUtil using ConnectionString, build a stored-procedure command
 * with typed parameters, open it, apply cmdTimeout, execute, and close the connection in finally.
 * The write and lookup methods turn the single scalar result into a string from
 * SqlUtil.GetMessageXML or the procedure itself. They map an empty result, a SqlException number
 * or any other exception to a message instead of throwing. The report method fills a DataSet
 * instead, and on failure only logs and returns whatever the DataSet holds.
 */
#region namespace
using System;
using System.Data;
using System.Data.SqlClient;


using School.API.Framework;
#endregion

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region "Religion"
        /// <summary>
        /// Saves a religion through usp_sch_religion_update and reports the outcome as message XML,
        /// with the scalar returned by the procedure placed in intReligionID. intReligionID is -1
        /// on every path that does not succeed: no row back, a database error or any other
        /// exception. The ID is not put into the success message here, unlike InsertNationality, so
        /// callers must read the out value.
        /// </summary>
        internal string UpdateReligion(int ReligionID, string Name, int Createdby, out int intReligionID)
        {
            // Every branch of the try and both catches assign this, so its initial value does not
            // reach the caller.
            string strRes = "";
            // Both the connection and the command are disposed by these using blocks. If
            // GetConnection or GetSpCommand throws, that happens outside the try below, so the
            // exception is not caught or logged here.
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_religion_update",
                SqlUtil.GetParameter("@ReligionID", SqlDbType.Int, ReligionID),
                SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name),
                SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)))
            {
                try
                {
                    // The connection is opened explicitly because ExecuteScalar needs an open
                    // connection.
                    cnn.Open();
                    // The timeout is set before execution, which is when it takes effect; the same
                    // cmdTimeout is used by every method in this file.
                    cmd.CommandTimeout = cmdTimeout;
                    // ExecuteScalar returns the first column of the first row, or null when the
                    // procedure yields no row. A SQL NULL in that cell comes back as DBNull.Value,
                    // which is not null and so takes the success branch.
                    object objScalar = cmd.ExecuteScalar();
                    if (objScalar != null)
                    {
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        // Convert.ToInt32 accepts any numeric scalar, e.g. a decimal 12 becomes
                        // 12. A DBNull or non-numeric value throws here, and the general catch
                        // then replaces the success message set on the line above with
                        // UnExpectedError and -1.
                        intReligionID = Convert.ToInt32(objScalar);
                    }
                    else
                    {
                        // No row back is reported as NullReturned rather than as an exception, and
                        // -1 stands in as the ID.
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        intReligionID = -1;
                    }
                }
                catch (SqlException sqlExcep)
                {
                    // Each log line carries the time in the sortable {0:s} form, then the class
                    // and method found by reflection, e.g. [SchoolDalc:UpdateReligion], then the
                    // database message.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlExcep.Message);
                    // The SQL Server error number, not its text, selects the XML returned to the
                    // caller; the server's wording goes only to the log.
                    strRes = SqlUtil.GetMessageXML(sqlExcep.Number);
                    intReligionID = -1;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Any non-SQL failure, including a cast error from Convert.ToInt32 above,
                    // collapses to the single UnExpectedError message.
                    strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    intReligionID = -1;
                }
                finally
                {
                    // This runs on success and after either catch, before the using blocks dispose
                    // the command and the connection.
                    SqlUtil.CloseConnection(cnn);
                }
            }
            return strRes;
        }
        /// <summary>
        /// Looks up religions through usp_sch_religions_select, sending the Name filter and showall
        /// as a bit, and returns the procedure's scalar result as the string. When no row comes
        /// back, the caller gets the RecordNotFound message instead, so data and messages share one
        /// return value and must be told apart by their content.
        /// </summary>
        internal string GetReligions(string Name, bool showall)
        {
            string resultXML = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_religions_select",
                SqlUtil.GetParameter("@Name", SqlDbType.VarChar,50, Name),
                SqlUtil.GetParameter("@showall", SqlDbType.Bit, showall)))
            {
                try
                {
                    cnn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    object objScalar = cmd.ExecuteScalar();
                    if (objScalar != null)
                    {
                        // Convert.ToString passes a string through unchanged, but a DBNull cell
                        // becomes an empty string, which is returned in place of the
                        // RecordNotFound message.
                        resultXML = Convert.ToString(objScalar);
                    }
                    else
                    {
                        // Unlike the write methods, an empty result here is a normal nothing-found
                        // outcome, not NullReturned.
                        resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException sqlExcep)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlExcep.Message);
                    resultXML = SqlUtil.GetMessageXML(sqlExcep.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(cnn);
                }
            }

            return resultXML;
        }
        /// <summary>
        /// Deletes one religion via usp_sch_religion_delete. Success is judged only by the
        /// procedure returning a non-null first value; the value itself is not inspected, and no ID
        /// is handed back.
        /// </summary>
        internal string DeleteReligion(int ReligionID)
        {
            string strRes = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_religion_delete",
                SqlUtil.GetParameter("@ReligionID", SqlDbType.Int, ReligionID)))
            {
                try
                {
                    cnn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    object objScalar = cmd.ExecuteScalar();
                    if (objScalar != null)
                    {
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                    }
                    else
                    {
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException sqlExcep)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlExcep.Message);
                    strRes = SqlUtil.GetMessageXML(sqlExcep.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(cnn);
                }
            }
            return strRes;
        }
        #endregion
        #region "Nationality"
        /// <summary>
        /// Adds a nationality via usp_sch_nationality_insert. No ID is sent; the new ID comes back
        /// as the scalar result. On success the ID is both placed in intNationalityID and passed
        /// with InsertSuccessful to GetMessageXML, so the message can carry it. Every failure path
        /// sets intNationalityID to -1.
        /// </summary>
        internal string InsertNationality(string Name,int CreatedBy, out int intNationalityID)
        {
            string resultXML = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_nationality_insert",
                SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
            {
                try
                {
                    cnn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    object objScalar = cmd.ExecuteScalar();
                    if (objScalar != null)
                    {
                        // The ID is converted before the message is built because the message call
                        // needs it. If the conversion throws, the general catch supplies
                        // UnExpectedError and -1.
                        intNationalityID = Convert.ToInt32(objScalar);
                        resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, intNationalityID);
                    }
                    else
                    {
                        resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        intNationalityID = -1;
                    }
                }
                catch (SqlException sqlExcep)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlExcep.Message);
                    // As in the religion methods, the error number drives the message, and the ID
                    // is set to -1 so the out parameter is assigned on every path that returns.
                    resultXML = SqlUtil.GetMessageXML(sqlExcep.Number);
                    intNationalityID = -1;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    intNationalityID = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(cnn);
                }
            }

            return resultXML;
        }
        internal string UpdateNationality(int NationalityID, string Name, int Createdby, out int intNationalityID)
        {
            string strRes = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_nationality_update",
                SqlUtil.GetParameter("@NationalityID", SqlDbType.Int, NationalityID),
                SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, Createdby)))
            {
                try
                {
                    cnn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    object objScalar = cmd.ExecuteScalar();
                    if (objScalar != null)
                    {
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        // The message is built before this conversion, so a non-numeric scalar
                        // throws after UpdateSuccessful was set, and the general catch overwrites
                        // it.
                        intNationalityID = Convert.ToInt32(objScalar);
                    }
                    else
                    {
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        intNationalityID = -1;
                    }
                }
                catch (SqlException sqlExcep)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlExcep.Message);
                    strRes = SqlUtil.GetMessageXML(sqlExcep.Number);
                    intNationalityID = -1;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    intNationalityID = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(cnn);
                }
            }
            return strRes;
        }
        /// <summary>
        /// Nationality lookup mirroring GetReligions: the Name filter and showall bit go to
        /// usp_sch_nationality_select, and the scalar result string is returned, or RecordNotFound
        /// when no row comes back.
        /// </summary>
        internal string GetNationality(string Name, bool showall)
        {
            string resultXML = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_nationality_select",
                SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name),
                SqlUtil.GetParameter("@showall", SqlDbType.Bit, showall)))
            {
                try
                {
                    cnn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    object objScalar = cmd.ExecuteScalar();
                    if (objScalar != null)
                    {
                        resultXML = Convert.ToString(objScalar);
                    }
                    else
                    {
                        resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException sqlExcep)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlExcep.Message);
                    // Database errors still produce a message string, so callers of this lookup
                    // get a string rather than an exception.
                    resultXML = SqlUtil.GetMessageXML(sqlExcep.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(cnn);
                }
            }
            return resultXML;
        }
        /// <summary>
        /// Deletes a nationality via usp_sch_nationality_delete, using the same success test as
        /// DeleteReligion: any non-null scalar counts as DeleteSuccessful.
        /// </summary>
        internal string DeleteNationality(int NationalityID)
        {
            string strRes = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_nationality_delete",
                SqlUtil.GetParameter("@NationalityID", SqlDbType.Int, NationalityID)))
            {
                try
                {
                    cnn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    object objScalar = cmd.ExecuteScalar();
                    if (objScalar != null)
                    {
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                    }
                    else
                    {
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException sqlExcep)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlExcep.Message);
                    strRes = SqlUtil.GetMessageXML(sqlExcep.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(cnn);
                }
            }
            return strRes;
        }
        #endregion

        #region "Area List"
        
        /// <summary>
        /// Runs usp_sch_leavingcertificate_rpt_select with the full set of filter values and
        /// returns its rows as a DataSet. Strings go as VarChar with sizes from 20 to 1000, dates
        /// as DateTime, flags as Bit, and IDs as BigInt. LeaveTypeID and LeavestatusID are int
        /// arguments sent as SmallInt. Unlike the other methods, errors are not reported to the
        /// caller: they are logged and the DataSet is returned anyway.
        /// </summary>
        internal DataSet LeavingCertificate_rpt(long LeaveapplicationID, string Leaveapplicationno, long ApplicantID, long RoleuserID, int LeaveTypeID, int LeavestatusID, DateTime FromApplicationdate, DateTime ToApplicationdate, String Progress, String Conduct, String Reason, String Remarks, Boolean ShowPendingDeenrolled, Boolean ShowDeenrolled, Boolean ConsiderDeenrolldate, DateTime AsonDate, long UserID, String Boardclass, String strDivision, String Admissionstatus, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            // A Leavingcertificate instance is created up front, so a DataSet of that type is
            // returned even when the query fails; in that case it holds only what Fill loaded
            // before the failure.
            DataSet ds = new Leavingcertificate();
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_leavingcertificate_rpt_select",
                SqlUtil.GetParameter("@LeaveapplicationID", SqlDbType.BigInt, LeaveapplicationID),
                SqlUtil.GetParameter("@Leaveapplicationno", SqlDbType.VarChar, 20, Leaveapplicationno),
                SqlUtil.GetParameter("@ApplicantID", SqlDbType.BigInt, ApplicantID),
                SqlUtil.GetParameter("@RoleuserID", SqlDbType.BigInt, RoleuserID),
                SqlUtil.GetParameter("@LeaveTypeID", SqlDbType.SmallInt, LeaveTypeID),
                SqlUtil.GetParameter("@LeavestatusID", SqlDbType.SmallInt, LeavestatusID),
                SqlUtil.GetParameter("@FromApplicationdate", SqlDbType.DateTime, FromApplicationdate),
                SqlUtil.GetParameter("@ToApplicationdate", SqlDbType.DateTime, ToApplicationdate),
                SqlUtil.GetParameter("@Progress", SqlDbType.VarChar, 100, Progress),
                SqlUtil.GetParameter("@Conduct", SqlDbType.VarChar, 100, Conduct),
                SqlUtil.GetParameter("@Reason", SqlDbType.VarChar, 100, Reason),
                SqlUtil.GetParameter("@Remarks", SqlDbType.VarChar, 100, Remarks),
                SqlUtil.GetParameter("@ShowPendingDeenrolled", SqlDbType.Bit, ShowPendingDeenrolled),
                SqlUtil.GetParameter("@ShowDeenrolled", SqlDbType.Bit, ShowDeenrolled),
                SqlUtil.GetParameter("@ConsiderDeenrolldate", SqlDbType.Bit, ConsiderDeenrolldate),
                SqlUtil.GetParameter("@AsonDate", SqlDbType.DateTime, AsonDate),
                SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
                SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision),
                SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
            {
                try
                {
                    cnn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // The adapter uses the connection already opened above, so Fill leaves it open
                    // and the finally block closes it.
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    // Rows go into the table named tblleaveappication. If the DataSet already
                    // defines a table by that name, that table is filled; otherwise Fill adds a
                    // new table with that name.
                    adapter.Fill(ds, "tblleaveappication");
                    // Returning from inside the try still runs the finally block, so the
                    // connection is closed before the caller receives the DataSet.
                    return ds;
                }

                catch (SqlException sqlExcep)
                {
                    // Only logs: no message is produced, and execution falls through to the return
                    // after the using blocks.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlExcep.Message);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                }
                finally
                {
                    SqlUtil.CloseConnection(cnn);
                }
            }
            // Reached only after a caught exception, since the successful path returns inside the
            // try.
            return ds;
        }
        /// <summary>
        /// Looks up areas via usp_sch_Arealist_select, with an Area filter of up to 200 characters
        /// and the showall bit. It returns the scalar string or RecordNotFound, with the same error
        /// mapping as the other lookups.
        /// </summary>
        internal string GetArealist(string Area, bool showall)
        {
            string resultXML = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_Arealist_select",
                SqlUtil.GetParameter("@Area", SqlDbType.VarChar, 200, Area),
                SqlUtil.GetParameter("@showall", SqlDbType.Bit, showall)))
            {
                try
                {
                    cnn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    object objScalar = cmd.ExecuteScalar();
                    if (objScalar != null)
                    {
                        resultXML = Convert.ToString(objScalar);
                    }
                    else
                    {
                        resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException sqlExcep)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlExcep.Message);
                    resultXML = SqlUtil.GetMessageXML(sqlExcep.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(cnn);
                }
            }
            return resultXML;
        }
        #endregion
    }
}
