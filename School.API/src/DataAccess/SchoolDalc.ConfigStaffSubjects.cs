/*
 * Reads and saves school configuration, staff-subject assignments and student effort grades by
 * calling stored procedures and handing back each procedure's single scalar result as an XML
 * string. Every method follows one pattern. It builds a connection from the inherited
 * ConnectionString, wraps its arguments into typed parameters through SqlUtil, and opens the
 * connection inside a try. It then runs ExecuteScalar and turns either the returned value or a
 * status from SqlUtil.GetMessageXML into the string it returns. Errors raised inside the try are
 * written to Log and converted into message XML instead of propagating, so callers must read the
 * XML to tell success from failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Runs usp_sch_getXML with a user type and five free-text search values, and returns
        /// whatever string the procedure puts in the first column of its first row. All six
        /// arguments go through unchanged as VarChar(500) parameters, and this method does not
        /// interpret them.
        /// </summary>
        internal string GetXML(string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Starts empty, but every path in the try and in both catch blocks overwrites it, so
            // the caller only sees an empty string when the procedure itself returned an empty or
            // NULL value.
            string resultXML = "";
            // The connection and command are created outside the try, so an exception thrown by
            // GetConnection or GetSpCommand is not caught by these handlers and reaches the
            // caller.
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {

                using (SqlCommand getCmd = SqlUtil.GetSpCommand(con, "usp_sch_getXML",
                       SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                       SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                       SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                       SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                       SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                       SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                       ))
                {
                    try
                    {
                        // Opening inside the try means an unreachable server or a failed login
                        // surfaces as a SqlException and comes back as message XML rather than as
                        // an exception.
                        con.Open();
                        // The timeout only has to be in place before ExecuteScalar runs, so
                        // setting it after Open works the same as setting it before.
                        getCmd.CommandTimeout = cmdTimeout;

                        // ExecuteScalar yields the first column of the first row. It returns null
                        // when the procedure returns no rows, and DBNull.Value when that cell is
                        // NULL.
                        Object result = getCmd.ExecuteScalar();
                        if (result != null)
                        {
                            // A DBNull cell passes the null check, and Convert.ToString turns it
                            // into an empty string. A NULL from the procedure is therefore
                            // returned as an empty string, not as the NullReturned message.
                            resultXML = Convert.ToString(result);
                        }
                        else
                        {
                            // Only the no-rows case lands here.
                            resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }
                    catch (SqlException se)
                    {
                        // The log line records a sortable timestamp through the {0:s} format, the
                        // declaring class and method name found through reflection, and the
                        // server's error text.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, se.Message);

                        // The SQL error number and message are both forwarded to GetMessageXML,
                        // together with a zero Int16, a zero and two empty strings. GetConfigInfo
                        // and the two save methods use the one-argument form, which passes only
                        // the number.
                        resultXML = SqlUtil.GetMessageXML(se.Number, se.Message, Convert.ToInt16(0), (0), "", "");
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                        // Any exception that is not a SqlException is reported to the caller only
                        // as UnExpectedError; its message reaches the log but not the returned
                        // XML.
                        resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        // Runs whether the call succeeded or failed, and before the using blocks
                        // dispose the command and the connection.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return resultXML;
        }

        /// <summary>
        /// Passes an id, value, group, the Active and Fix flags, four tag strings and a user id to
        /// usp_sch_config_Select, and returns the procedure's scalar as text.
        /// </summary>
        internal string GetConfigInfo(int Id, string Value, string Group,bool Active,bool Fix,string Tag2,string Tag3,string Tag4,string Tag5, int UserID)
        {
            string resultXML = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {

                using (SqlCommand getCmd = SqlUtil.GetSpCommand(con, "usp_sch_config_Select",
                       SqlUtil.GetParameter("@Id", SqlDbType.Int, Id),
                       SqlUtil.GetParameter("@Value", SqlDbType.VarChar, 1000, Value),
                       SqlUtil.GetParameter("@Group", SqlDbType.VarChar, 1000, Group),
                       SqlUtil.GetParameter("@Active", SqlDbType.Bit, Active),
                       SqlUtil.GetParameter("@Fix", SqlDbType.Bit, Fix),
                       SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 500, Tag2),
                       SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 500, Tag3),
                       SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 500, Tag4),
                       SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 500, Tag5),
                       SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID)
                       ))
                {
                    try
                    {
                        con.Open();                        

                        Object result = getCmd.ExecuteScalar();
                        if (result != null)
                        {
                            // As in GetXML, a NULL cell converts to an empty string instead of
                            // reaching the else branch.
                            resultXML = Convert.ToString(result);
                        }
                        else
                        {
                            // No rows is reported here as RecordNotFound, whereas GetXML and
                            // GetStaffSubject report the same case as NullReturned. Callers that
                            // branch on the message need to know which method produced it.
                            resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }

                    }
                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, se.Message);

                        // Only the SQL error number goes to GetMessageXML, so the server's message
                        // text appears in the log but not in the returned XML.
                        resultXML = SqlUtil.GetMessageXML(se.Number);
                    }
                    catch (Exception ee)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ee.Message);

                        resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return resultXML;
        }


        /// <summary>
        /// Fetches staff-subject data from usp_sch_StaffSubject_SELECT, forwarding all 28 arguments
        /// as typed parameters. The result handling matches GetXML: a NULL cell becomes an empty
        /// string, no rows gives NullReturned, and SQL errors use the form of GetMessageXML that
        /// carries the error message.
        /// </summary>
        internal string GetStaffSubject(long StaffSubjectID, long StudentID, long AdmissionID, long StaffBGDID, int BoardClassID, int DivisionID, long DivisionsubjectID, int ActivityTypeID,bool ShowAllIsCurrent, bool IsCurrent,string ShowAllIsClassTeacher,string IsClassTeacher, DateTime AppliedDate, int SubjectTypeID,int SubjectID,int Createdby, string UserTypeID, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, string Tag6, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string resultXML = "";
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {

                // The int ActivityTypeID is sent as TinyInt, which holds only 0 to 255. The two
                // class-teacher values travel as VarChar(10) strings, while ShowAllIsCurrent and
                // IsCurrent are Bit. The three ID fields for staff subject, student and admission,
                // as well as StaffBGDID and DivisionsubjectID, are BigInt; the class, division,
                // subject and creator IDs are Int.
                using (SqlCommand getCmd = SqlUtil.GetSpCommand(con, "usp_sch_StaffSubject_SELECT",
                       SqlUtil.GetParameter("@StaffSubjectID", SqlDbType.BigInt, StaffSubjectID),
                       SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                       SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),                      
                       SqlUtil.GetParameter("@StaffBGDID", SqlDbType.BigInt, StaffBGDID),
                       SqlUtil.GetParameter("@BoardClassID", SqlDbType.Int, BoardClassID),
                       SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                       SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                       SqlUtil.GetParameter("@ActivityTypeID", SqlDbType.TinyInt, ActivityTypeID),
                       SqlUtil.GetParameter("@ShowAllIsCurrent", SqlDbType.Bit, ShowAllIsCurrent),
                       SqlUtil.GetParameter("@IsCurrent", SqlDbType.Bit, IsCurrent),
                       SqlUtil.GetParameter("@ShowAllIsClassTeacher", SqlDbType.VarChar,10, ShowAllIsClassTeacher),
                       SqlUtil.GetParameter("@IsClassTeacher", SqlDbType.VarChar,10, IsClassTeacher),
                       SqlUtil.GetParameter("@AppliedDate", SqlDbType.DateTime, AppliedDate),
                       SqlUtil.GetParameter("@SubjectTypeID", SqlDbType.Int, SubjectTypeID),
                       SqlUtil.GetParameter("@SubjectID", SqlDbType.Int, SubjectID),
                       SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby),
                       SqlUtil.GetParameter("@UserTypeID", SqlDbType.VarChar, 10, UserTypeID),
                       SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 200, Tag1),
                       SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 200, Tag2),
                       SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 200, Tag3),
                       SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 200, Tag4),
                       SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 200, Tag5),
                       SqlUtil.GetParameter("@Tag6", SqlDbType.VarChar, 200, Tag6),
                       SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                       SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                       SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                       SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                       SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                       ))
                {
                    try
                    {
                        con.Open();
                        getCmd.CommandTimeout = cmdTimeout;

                        Object result = getCmd.ExecuteScalar();
                        if (result != null)
                        {
                            resultXML = Convert.ToString(result);
                        }
                        else
                        {
                            resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                    }
                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, se.Message);

                        resultXML = SqlUtil.GetMessageXML(se.Number, se.Message, Convert.ToInt16(0), (0), "", "");
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                        resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return resultXML;
        }

        /// <summary>
        /// Saves one staff-subject assignment through usp_sch_StaffSubject_Modify. It reports
        /// whether the row was updated or inserted by comparing the ID the procedure returns with
        /// the StaffSubjectID passed in.
        /// </summary>
        internal string InsertUpdateStaffSubject(long StaffSubjectID, long AdmissionID,long StaffBGDID, long DivisionsubjectID, int ActivityTypeID,bool IsCurrent, string IsClassTeacher, DateTime AppliedDate, int CreateBy,
            string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, string Tag6)
        {
            string resultXML = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // Unlike the select, this call sends no student, class, division, subject or
                // search values. The CreateBy argument is bound to the @Createdby parameter.
                using (SqlCommand updateCmd = SqlUtil.GetSpCommand(con, "usp_sch_StaffSubject_Modify",
                       SqlUtil.GetParameter("@StaffSubjectID", SqlDbType.BigInt,StaffSubjectID),
                       SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                       SqlUtil.GetParameter("@StaffBGDID", SqlDbType.BigInt, StaffBGDID),
                       SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                        SqlUtil.GetParameter("@ActivityTypeID", SqlDbType.TinyInt, ActivityTypeID),
                         SqlUtil.GetParameter("@IsCurrent", SqlDbType.Bit, IsCurrent),
                         SqlUtil.GetParameter("@IsClassTeacher", SqlDbType.VarChar, 10,IsClassTeacher),
                         SqlUtil.GetParameter("@AppliedDate", SqlDbType.DateTime, AppliedDate),
                         SqlUtil.GetParameter("@Createdby", SqlDbType.Int, CreateBy),
                       SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 200, Tag1),
                       SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 200, Tag2),
                       SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 200, Tag3),
                       SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 200, Tag4),
                       SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 200, Tag5),
                       SqlUtil.GetParameter("@Tag6", SqlDbType.VarChar, 200, Tag6)
                       ))
                {
                    try
                    {
                        con.Open();

                        updateCmd.CommandTimeout = cmdTimeout;
                        // No null check comes first, so the conversion below decides what a
                        // missing or NULL scalar means.
                        Object result = updateCmd.ExecuteScalar();

                        // Convert.ToUInt32 turns null (no rows) into 0, throws
                        // InvalidCastException for DBNull and OverflowException for a negative
                        // value; the last two end in the general catch as UnExpectedError. The
                        // uint is widened to long for the comparison. Example: saving 12 when the
                        // procedure returns 12 gives UpdateSuccessful with 12, and saving 0 when
                        // it returns 57 gives InsertSuccessful with 57. With no rows the result is
                        // 0, so a call with StaffSubjectID 0 then reports UpdateSuccessful with 0.
                        if (Convert.ToUInt32(result) == StaffSubjectID)
                        {
                            resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, (StaffSubjectID));
                        }
                        else
                        {
                            // The scalar is converted a second time here, and the message carries
                            // the new ID returned by the procedure, not the StaffSubjectID
                            // argument.
                            resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToUInt32(result));
                        }
                    }
                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, se.Message);

                        // As in GetConfigInfo, only the SQL error number reaches the caller; the
                        // server's message text stays in the log.
                        resultXML = SqlUtil.GetMessageXML(se.Number);
                        StaffSubjectID = -1;
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);

                        resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        StaffSubjectID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return resultXML;
        }


        /// <summary>
        /// Changes the value of one configuration entry through usp_sch_config_update and reports
        /// the outcome twice: as message XML, and as the integer written to Result. Result stays -1
        /// on any failure and when no row comes back.
        /// </summary>
        internal string UpdateConfigInfo(int Id, string Value,  int ModifyBy, out int Result)
        {
            string resultXML = "";
            // Assigned before anything else, so every path, including both catch blocks, leaves a
            // defined value; -1 stands for failure throughout the method.
            Result = -1;
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {

                using (SqlCommand getCmd = SqlUtil.GetSpCommand(con, "usp_sch_config_update",
                       SqlUtil.GetParameter("@Id", SqlDbType.Int, Id),
                       SqlUtil.GetParameter("@Value", SqlDbType.VarChar, 1000, Value),                   
                       SqlUtil.GetParameter("@ModifiedBy", SqlDbType.Int, ModifyBy)
                       ))
                {
                    try
                    {
                        con.Open();
                        getCmd.CommandTimeout = cmdTimeout;

                        Object result = getCmd.ExecuteScalar();
                        if (result != null)
                        {
                            // Convert.ToInt32 runs before Result is set. If the scalar is DBNull
                            // or outside the Int32 range, the exception leaves Result at -1 and
                            // the general catch reports UnExpectedError. Example: a returned 7
                            // yields UpdateSuccessful carrying 7 as a long, and Result becomes 7.
                            resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, (long)Convert.ToInt32(result));
                            Result = Convert.ToInt32(result);
                        }
                        else
                        {
                            resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Result = -1;
                        }

                    }
                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, se.Message);

                        // Only the error number is kept in the XML, and the caller also sees -1 in
                        // Result.
                        resultXML = SqlUtil.GetMessageXML(se.Number);
                        Result = -1;
                    }
                    catch (Exception ee)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ee.Message);

                        resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Result = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return resultXML;
        }
        /// <summary>
        /// Saves one student's effort grade for a term and a division subject through
        /// usp_sch_studenteffortgrading_insertupdate, together with ten free-text Disc fields and
        /// the creating user. It reports insert or update by comparing the returned ID with
        /// BCDSTID.
        /// </summary>
        internal string InsertUpdateStudenteffortgrading(long BCDSTID,long AdmissionID,int TermID,long DivisionsubjectID,string EffortGrade,string Disc1,
            string Disc2,string Disc3, string Disc4, string Disc5, string Disc6, string Disc7, string Disc8, string Disc9, string Disc10,int Createdby)
        {
            string resultXML = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // Each Disc field is sent with its own size: the fixed ones range from 20 to 500
                // characters, and Disc2 is given a size of -1. EffortGrade is limited to
                // VarChar(20).
                using (SqlCommand updateCmd = SqlUtil.GetSpCommand(con, "usp_sch_studenteffortgrading_insertupdate",
                       SqlUtil.GetParameter("@BCDSTID", SqlDbType.BigInt, BCDSTID),
                       SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                       SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                       SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                       SqlUtil.GetParameter("@EffortGrade", SqlDbType.VarChar, 20, EffortGrade),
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
                       SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)
                       ))
                {
                    try
                    {
                        con.Open();

                        updateCmd.CommandTimeout = cmdTimeout;
                        Object result = updateCmd.ExecuteScalar();

                        // The same rules apply as in the staff subject save, except that no rows
                        // gives NullReturned. DBNull or a negative scalar throws into the
                        // general catch. Only a returned value equal to BCDSTID counts as an
                        // update, and the insert message carries the returned ID.
                        if (result == null)
                        {
                            resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                        else if (Convert.ToUInt32(result) == BCDSTID)
                        {
                            // Example: BCDSTID 41 with a returned 41 gives UpdateSuccessful with
                            // 41, while BCDSTID 0 with a returned 41 gives InsertSuccessful with
                            // 41.
                            resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, (BCDSTID));
                        }
                        else
                        {
                            resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToUInt32(result));
                        }
                    }
                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, se.Message);

                        // As in the staff subject save, only the SQL error number is returned; the
                        // message text goes to the log.
                        resultXML = SqlUtil.GetMessageXML(se.Number);
                        BCDSTID = -1;
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);

                        // Also reached when the scalar is DBNull or negative, because the
                        // conversion above throws before any message is built.
                        resultXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        BCDSTID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return resultXML;
        }
    }

}
