/*
 * Wraps four stored procedures, for student mentors, personal engagement subjects, and principal
 * and coordinator assignments, and turns each procedure's single scalar result into a string for
 * the caller. Every method follows the same path. It builds the parameter array through SqlUtil,
 * opens a connection from ConnectionString, applies the shared cmdTimeout and calls ExecuteScalar.
 * It then maps the value, or any exception caught inside the try, to a message string, mostly from
 * SqlUtil.GetMessageXML. Errors are logged through Log, and the connection is closed in a finally
 * block before the using blocks dispose it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Reflection;

namespace School.API.DataAccess
{
    /// <summary>
    /// This data access class manages data for School Service.
    /// </summary>
    internal partial class SchoolDalc : BaseDalc
    {

        /// <summary>
        /// This method is used to insert/update student mentor
        /// </summary>
        /// <param name="AdmissionID"></param>
        /// <param name="StaffID"></param>
        /// <param name="Fromdate"></param>
        /// <param name="Todate"></param>
        /// <param name="Rollnumber"></param>
        /// <param name="IsActive"></param>
        /// <param name="CreatedBy"></param>
        /// <param name="PartofTransaction"></param>
        /// <param name="Ds1"></param>
        /// <param name="Ds2"></param>
        /// <param name="Ds3"></param>
        /// <param name="Ds4"></param>
        /// <param name="Ds5"></param>
        /// <param name="Ds6"></param>
        /// <param name="Ds7"></param>
        /// <param name="Ds8"></param>
        /// <param name="Ds9"></param>
        /// <param name="Ds10"></param>
        /// <param name="intstudentmentorID"></param>
        /// <returns>studentmentor insertion message</returns>
        internal string InsertStudentmentor(long AdmissionID, long StaffID, DateTime Fromdate, DateTime Todate, byte Rollnumber, bool IsActive, int CreatedBy, bool PartofTransaction, string Ds1, string Ds2, string Ds3, string Ds4, string Ds5, string Ds6, string Ds7, string Ds8, string Ds9, string Ds10, out int intstudentmentorID)
        {
            // Starts empty and stays empty only if no branch below assigns it; every path through
            // the try and catch blocks sets it before the return.
            string strResult = "";
            // Any exception thrown while the connection or the command is being built escapes to
            // the caller, because it happens before the try block is entered.
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                // The using statement has no braces, so the whole try/catch/finally below is its
                // body and the command is disposed only after the connection has been closed.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_studentmentor_insert",
                                new SqlParameter[] {
						SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
						SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID),
						SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
						SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
						SqlUtil.GetParameter("@Rollnumber", SqlDbType.TinyInt, Rollnumber),
						SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
						SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
						SqlUtil.GetParameter("@PartofTransaction", SqlDbType.Bit, false),
						SqlUtil.GetParameter("@Ds1", SqlDbType.VarChar, 500, Ds1),
						SqlUtil.GetParameter("@Ds2", SqlDbType.VarChar, -1, Ds2),
						SqlUtil.GetParameter("@Ds3", SqlDbType.VarChar, 500, Ds3),
						SqlUtil.GetParameter("@Ds4", SqlDbType.VarChar, 20, Ds4),
						SqlUtil.GetParameter("@Ds5", SqlDbType.VarChar, 200, Ds5),
						SqlUtil.GetParameter("@Ds6", SqlDbType.VarChar, 100, Ds6),
						SqlUtil.GetParameter("@Ds7", SqlDbType.VarChar, 100, Ds7),
						SqlUtil.GetParameter("@Ds8", SqlDbType.VarChar, 500, Ds8),
						SqlUtil.GetParameter("@Ds9", SqlDbType.VarChar, 500, Ds9),
						SqlUtil.GetParameter("@Ds10", SqlDbType.VarChar, 500, Ds10)
						}))

                    try
                    {
                        // Opening inside the try means a failed open is caught, logged and turned
                        // into a message instead of reaching the caller.
                        cnn.Open();
                        // The timeout is set after the command is built and before it runs;
                        // cmdTimeout is shared by every method in this file.
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar reads only the first column of the first row, and returns
                        // null when the procedure yields no rows at all.
                        object objID = cmd.ExecuteScalar();
                        // A database NULL arrives as DBNull.Value, not null, so it takes this
                        // branch; Convert.ToInt32 then throws InvalidCastException and the general
                        // catch reports an unexpected error with an id of -1.
                        if (objID != null)
                        {
                            // The new row's id is both handed back through the out parameter and
                            // embedded in the success message, so callers can use either one.
                            intstudentmentorID = Convert.ToInt32(objID);
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, intstudentmentorID);
                        }
                        else
                        {
                            // -1 marks "no id" for the out parameter whenever no row came back,
                            // and the catch blocks below use the same value.
                            intstudentmentorID = -1;
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        // The out parameter must be set on every path that returns normally; -1
                        // keeps failure distinguishable from a real id.
                        intstudentmentorID = -1;
                        // The format "{0:s}" writes the timestamp in sortable ISO form, and
                        // MethodBase supplies the class and method names so each log line names
                        // its source without hard-coded strings.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // The SQL Server error number is passed on, so the message reflects the
                        // specific database error instead of a generic failure.
                        strResult = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        // Non-SQL failures, such as a cast error on the returned value, end here,
                        // again with -1 as the id.
                        intstudentmentorID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The exception text goes only to the log; the caller sees just the
                        // generic unexpected-error message.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closing here runs on success and on every caught failure alike, before
                        // the surrounding using blocks dispose the command and the connection.
                        SqlUtil.CloseConnection(cnn);
                    }
            }
            // The result is always a message string; callers must read the out id or parse the
            // message to learn whether the insert took place.
            return strResult;
        }

        /// <summary>
        /// This method is used to for personal engagement subject insertion/updation
        /// </summary>
        /// <param name="Subjectname"></param>
        /// <param name="ParentSubjectID"></param>
        /// <param name="SubjectTypeID"></param>
        /// <param name="BoardID"></param>
        /// <param name="ClassID"></param>
        /// <param name="BoardclassdivisionID"></param>
        /// <param name="Allowaccesment"></param>
        /// <param name="CreatedBy"></param>
        /// <param name="Tag1"></param>
        /// <param name="Tag2"></param>
        /// <param name="Tag3"></param>
        /// <param name="Tag4"></param>
        /// <param name="Tag5"></param>
        /// <param name="Ds1"></param>
        /// <param name="Ds2"></param>
        /// <param name="Ds3"></param>
        /// <param name="Ds4"></param>
        /// <param name="Ds5"></param>
        /// <param name="Ds6"></param>
        /// <param name="Ds7"></param>
        /// <param name="Ds8"></param>
        /// <param name="Ds9"></param>
        /// <param name="Ds10"></param>
        /// <param name="newid"></param>
        /// <returns>personal engagement subject insertion message</returns>
        internal string InsertPersonalengagementSubject(string Subjectname, short ParentSubjectID, short SubjectTypeID, string BoardID, string ClassID, string BoardclassdivisionID, bool Allowaccesment,
                                                         int CreatedBy, string Tag1, string Tag2, string Tag3, string Tag4, int Tag5
                                                        , string Ds1, string Ds2, string Ds3, string Ds4, string Ds5
                                                        , string Ds6, string Ds7, string Ds8, string Ds9, string Ds10
                                                        , int SubjectID, bool IsOptional, int SequenceNo, string strTerm, int DivisionsubjectID, bool AddedatStudentLevel
                                                        , string GradeGroupname, int SubjectGroupID, int DSTag1, string DSTag2, string DSTag3, string DSTag4, string DSTag5, string Updatetype
                                                        , string DSDs1, string DSDs2, string DSDs3, string DSDs4, string DSDs5
                                                        , string DSDs6, string DSDs7, string DSDs8, string DSDs9, string DSDs10, string Search1, string Search2
                                                        , string Search3, string Search4, string Search5,int newid)
        {
            // The result string is chosen below from the scalar value together with Search2, which
            // acts as the operation selector for the message.
            string strResult = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                // Three sizes appear in this array: a size of -1 marks a varchar(max) parameter,
                // other sizes cap the text length, and entries without a size are fixed-width
                // numeric or bit values.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_PersonalengagementSubject_insertupdate",
                                new SqlParameter[] {
						SqlUtil.GetParameter("@Subjectname", SqlDbType.VarChar, -1, Subjectname),
						SqlUtil.GetParameter("@ParentSubjectID", SqlDbType.SmallInt, ParentSubjectID),
						SqlUtil.GetParameter("@SubjectTypeID", SqlDbType.SmallInt, SubjectTypeID),
						SqlUtil.GetParameter("@BoardID", SqlDbType.VarChar, 500, BoardID),
						SqlUtil.GetParameter("@ClassID", SqlDbType.VarChar, 500, ClassID),
						SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.VarChar, 500, BoardclassdivisionID),
						SqlUtil.GetParameter("@Allowaccesment", SqlDbType.Bit, Allowaccesment),
						SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 200, Tag1),
						SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 200, Tag2),
						SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 200, Tag3),
						SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 200, Tag4),
						SqlUtil.GetParameter("@Tag5", SqlDbType.SmallInt, Tag5),
						SqlUtil.GetParameter("@Ds1", SqlDbType.VarChar, 500, Ds1),
						SqlUtil.GetParameter("@Ds2", SqlDbType.VarChar, -1, Ds2),
						SqlUtil.GetParameter("@Ds3", SqlDbType.VarChar, 500, Ds3),
						SqlUtil.GetParameter("@Ds4", SqlDbType.VarChar, 500, Ds4),
						SqlUtil.GetParameter("@Ds5", SqlDbType.VarChar, 500, Ds5),
						SqlUtil.GetParameter("@Ds6", SqlDbType.VarChar, 500, Ds6),
						SqlUtil.GetParameter("@Ds7", SqlDbType.VarChar, 500, Ds7),
						SqlUtil.GetParameter("@Ds8", SqlDbType.VarChar, 500, Ds8),
						SqlUtil.GetParameter("@Ds9", SqlDbType.VarChar, 500, Ds9),
						SqlUtil.GetParameter("@Ds10", SqlDbType.VarChar, 500, Ds10),
						SqlUtil.GetParameter("@SubjectID", SqlDbType.SmallInt, SubjectID),
						SqlUtil.GetParameter("@IsOptional", SqlDbType.Bit, IsOptional),
						SqlUtil.GetParameter("@AddedatStudentLevel", SqlDbType.Bit, AddedatStudentLevel),
                        SqlUtil.GetParameter("@SequenceNo", SqlDbType.SmallInt, SequenceNo),
                        SqlUtil.GetParameter("@Term", SqlDbType.VarChar,100, strTerm),
                        SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                        SqlUtil.GetParameter("@GradeGroupname", SqlDbType.VarChar,100, GradeGroupname),
                        SqlUtil.GetParameter("@SubjectGroupID", SqlDbType.Int, SubjectGroupID),
                        SqlUtil.GetParameter("@DSTag1", SqlDbType.Int, DSTag1),
                        SqlUtil.GetParameter("@DSTag2", SqlDbType.VarChar,2000, DSTag2),
                        SqlUtil.GetParameter("@DSTag3", SqlDbType.VarChar,2000, DSTag3),
                        SqlUtil.GetParameter("@DSTag4", SqlDbType.VarChar, -1, DSTag4),
                        SqlUtil.GetParameter("@DSTag5", SqlDbType.VarChar, -1, DSTag5),
                        SqlUtil.GetParameter("@Updatetype", SqlDbType.VarChar, -1, Updatetype),
						SqlUtil.GetParameter("@DSDs1", SqlDbType.VarChar, 500, DSDs1),
						SqlUtil.GetParameter("@DSDs2", SqlDbType.VarChar, -1, DSDs2),
						SqlUtil.GetParameter("@DSDs3", SqlDbType.VarChar, 500, DSDs3),
						SqlUtil.GetParameter("@DSDs4", SqlDbType.VarChar, 500, DSDs4),
						SqlUtil.GetParameter("@DSDs5", SqlDbType.VarChar, 500, DSDs5),
						SqlUtil.GetParameter("@DSDs6", SqlDbType.VarChar, 500, DSDs6),
						SqlUtil.GetParameter("@DSDs7", SqlDbType.VarChar, 500, DSDs7),
						SqlUtil.GetParameter("@DSDs8", SqlDbType.VarChar, 500, DSDs8),
						SqlUtil.GetParameter("@DSDs9", SqlDbType.VarChar, 500, DSDs9),
						SqlUtil.GetParameter("@DSDs10", SqlDbType.VarChar, 500, DSDs10),
						SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
						SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
						SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
						SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
						SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5),
						SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
						SqlUtil.GetParameter("@newID", SqlDbType.Int, newid)}))

                    try
                    {
                        // The open, execute and conversion all sit inside the try, so any failure
                        // in them becomes a logged error message.
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // A missing row gives null here, and Convert.ToInt32(null) yields 0, so
                        // that case falls through to the final else branch instead of failing.
                        object objID = cmd.ExecuteScalar();
                        // A non-numeric scalar makes Convert throw a FormatException, which the
                        // general catch turns into the unexpected-error message.
                        int output = Convert.ToInt32(objID);
                        // Only a scalar of exactly 1 counts as success. For example, Search2 "0"
                        // with 1 returned gives the insert message, while Search2 "0" with 5
                        // returned falls to the final else.
                        if (Search2 == "0" && output == 1)
                        {
                            // Because output has to equal 1 to reach this point, the id placed in
                            // the message is always 1, never a real new key.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt16(objID));
                        }
                        else if (Search2 == "1" && output == 1)
                        {
                            // The check order matters little: Search2 can match only one literal,
                            // so at most one of these branches applies for a given call.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt16(objID));
                        }
                        else if (Search2 == "2" && output == 1)
                        {
                            // The delete message carries no id, unlike the insert and update
                            // messages above.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            // Any other combination of Search2 and output ends here with a
                            // hand-built message whose code, error code and id are all 0. For
                            // example, Search2 "1" with 0 returned, or a null Search2, gives this
                            // text.
                            strResult = "<message code=\"" + 0 + "\" errorcode=\"" + 0 + "\"" + " msg=\"Record's Inserted / Updated" + "\" id=\"" + 0 + "\" />";

                        }                  
                    }
                    
                    catch (SqlException sqlex)
                    {
                        // The same log format as the other methods is used here, so entries from
                        // every method in the class can be read the same way.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // Unlike the mentor insert, this method has no out id, so only the
                        // returned message reports the failure.
                        strResult = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Unexpected failures, including conversion errors from the scalar, are
                        // reported with the generic message while the detail stays in the log.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is released here before the result is returned, whichever
                        // branch above produced that result.
                        SqlUtil.CloseConnection(cnn);
                    }
            }
            // The caller gets either a status message or the hand-built fallback text, never an
            // exception from the execution itself.
            return strResult;
        }

        /// <summary>
        /// This method is used to for Gettting Principal & coordinator 
        /// </summary>
        /// <param name="SchoolyearboardID"></param>
        /// <param name="StaffID"></param>
        /// <param name="BoardclassID"></param>
        /// <param name="Divisionsubjectid"></param>
        /// <param name="UserType"></param>
        /// <param name="Fromdate"></param>
        /// <param name="Todate"></param>
        /// <param name="IsActive"></param>
        /// <param name="Showall"></param>
        /// <param name="Ds1"></param>
        /// <param name="Ds2"></param>
        /// <param name="Ds3"></param>
        /// <param name="Ds4"></param>
        /// <param name="Ds5"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        /// <returns>Principal & coordinator Data</returns>
        internal string GetPrincipal_CoordinatorData(int SchoolyearboardID, long StaffID, Int64 BoardclassID, Int64 Divisionsubjectid, string UserType, DateTime Fromdate, DateTime Todate, bool IsActive, bool Showall
                                                    , string Ds1, string Ds2, string Ds3, string Ds4, string Ds5
                                                    , string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Unlike the insert methods, the result here is normally the data itself, taken
            // directly from the scalar value.
            string strResult = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                // All nineteen arguments are passed through unchanged, and every string parameter
                // is capped at 500 characters.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_staffpricor_select",
                                new SqlParameter[] {
						SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
						SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID),
						SqlUtil.GetParameter("@BoardclassID", SqlDbType.BigInt, BoardclassID),
						SqlUtil.GetParameter("@Divisionsubjectid", SqlDbType.BigInt, Divisionsubjectid),
						SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
						SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
						SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
						SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
						SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
						SqlUtil.GetParameter("@Ds1", SqlDbType.VarChar, 500, Ds1),
						SqlUtil.GetParameter("@Ds2", SqlDbType.VarChar, 500, Ds2),
						SqlUtil.GetParameter("@Ds3", SqlDbType.VarChar, 500, Ds3),
						SqlUtil.GetParameter("@Ds4", SqlDbType.VarChar, 500, Ds4),
						SqlUtil.GetParameter("@Ds5", SqlDbType.VarChar, 500, Ds5),
						SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
						SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
						SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
						SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
						SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)}))

                    try
                    {
                        // Failures while opening or executing are logged and mapped to message
                        // strings, the same way as in the insert methods.
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The procedure is expected to return its whole result as one scalar
                        // value, and only the first column of the first row is read.
                        object objID = cmd.ExecuteScalar();
                        // Only the no-rows case takes the not-found branch. A database NULL is
                        // DBNull.Value, which Convert.ToString turns into an empty string, so that
                        // case returns "" instead.
                        if (objID != null)
                        {

                            // The value is returned as is, so the caller must tell data apart from
                            // the message strings that the other branches produce.
                            strResult = Convert.ToString(objID);
                            
                        }
                        else
                        {
                            // The not-found message is returned only when no row came back, not
                            // when a row came back empty.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // The caller receives the message for this SQL error number in place of
                        // data.
                        strResult = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Conversion or other runtime failures are reported with the generic
                        // message, and the detail goes only to the log.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed on every path before the result leaves the
                        // method.
                        SqlUtil.CloseConnection(cnn);
                    }
            }
            // The result is either the procedure's data or a message string, and both share the
            // same string return type.
            return strResult;
        }

        /// <summary>
        /// This method is used to for insert/update Principal & coordinator 
        /// </summary>
        /// <param name="StaffID"></param>
        /// <param name="BoardclassID"></param>
        /// <param name="Divisionsubjectid"></param>
        /// <param name="UserType"></param>
        /// <param name="StaffName"></param>
        /// <param name="Fromdate"></param>
        /// <param name="Todate"></param>
        /// <param name="IsActive"></param>
        /// <param name="Ds1"></param>
        /// <param name="Ds2"></param>
        /// <param name="Ds3"></param>
        /// <param name="Ds4"></param>
        /// <param name="Ds5"></param>
        /// <param name="CreatedBy"></param>
        /// <param name="PartofTransaction"></param>
        /// <returns>Principal & coordinator insertion message</returns>
        internal string InsertUpdatePrincipal_CoordinatorData(long StaffID, Int64 BoardclassID, Int64 Divisionsubjectid, string UserType, string StaffName
                                                    ,DateTime Fromdate, DateTime Todate, bool IsActive
                                                    , string Ds1, string Ds2, string Ds3, string Ds4, string Ds5
                                                    ,long CreatedBy, bool PartofTransaction)
        {
            // The result message is the only thing returned to the caller.
            string strResult = "";
            // Holds the id read from the scalar, or -1 when none came back or a failure was
            // caught; it is used only inside this method.
            int intstaffpricorID = 0;
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                // The UserType and StaffName strings are capped at 500 characters, Ds2 is
                // varchar(max), and Ds4 and Ds5 are limited to 20 and 200 characters.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_staffpricor_insert",
                                new SqlParameter[] {
						SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID),
						SqlUtil.GetParameter("@BoardclassID", SqlDbType.BigInt, BoardclassID),
						SqlUtil.GetParameter("@Divisionsubjectid", SqlDbType.BigInt, Divisionsubjectid),
						SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
						SqlUtil.GetParameter("@Staffname", SqlDbType.VarChar, 500, StaffName),
						SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
						SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
						SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
						SqlUtil.GetParameter("@Ds1", SqlDbType.VarChar, 500, Ds1),
						SqlUtil.GetParameter("@Ds2", SqlDbType.VarChar, -1, Ds2),
						SqlUtil.GetParameter("@Ds3", SqlDbType.VarChar, 500, Ds3),
						SqlUtil.GetParameter("@Ds4", SqlDbType.VarChar, 20, Ds4),
						SqlUtil.GetParameter("@Ds5", SqlDbType.VarChar, 200, Ds5),
						SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
						SqlUtil.GetParameter("@PartofTransaction", SqlDbType.Bit, PartofTransaction)}))

                    try
                    {
                        // Opening inside the try keeps connection failures within the logged,
                        // message-returning path.
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Only the first column of the first row comes back, and it is expected to
                        // be the new record's id.
                        object objID = cmd.ExecuteScalar();

                        // As in the mentor insert, a database NULL is not null, so Convert.ToInt32
                        // throws and the general catch handles it.
                        if (objID != null)
                        {
                            intstaffpricorID = Convert.ToInt32(objID);
                            // The new id is embedded in the success message, which is the only way
                            // this method reports it to the caller.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, intstaffpricorID);
                        }
                        else
                        {
                            // With no row returned, the null-returned message tells the caller
                            // that nothing was reported back.
                            intstaffpricorID = -1;
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        // The SQL error number, not the exception text, decides the message the
                        // caller receives.
                        intstaffpricorID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // The exception text is kept only in the log written above.
                        strResult = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception ex)
                    {
                        intstaffpricorID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any other failure, such as an invalid cast of the returned value, is
                        // reported with the generic message.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed on every caught path before the using blocks
                        // dispose it.
                        SqlUtil.CloseConnection(cnn);
                    }
            }
            // The caller must parse this message to find the new id or the outcome.
            return strResult;
        }
    }
}
