/*
 * Runs SQL Server stored procedures for inquiry and fee reports, for holiday records and for
 * student remarks. Each method opens its own connection from ConnectionString and closes it in a
 * finally block. The report methods fill a DataSet under a fixed table name and return it even
 * when a failure was only logged, so a caller cannot tell an error from an empty result. The write
 * and lookup methods return a string instead: a GetMessageXML message for success, a missing row
 * or a failure, or, in SelectHoliday, the scalar value itself. Calls share nothing but
 * ConnectionString, cmdTimeout and Log, and no call needs another to run first.
 */
namespace School.API.DataAccess
{
    using School.API.Framework;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Reflection;

    internal partial class SchoolDalc : BaseDalc 
    {
        /// <summary>
        /// Each filter goes to usp_sch_inquiry_rpt_select as its own typed parameter. This code
        /// never skips a filter, so how an empty string, a zero id or a default date is treated is
        /// decided by the procedure, not here.
        /// </summary>
        internal DataSet SelectInquiry_rpt(Int64 InquiryID, int SchoolyearID, String InquiryNo, String Referencenumber, String Firstname, String Lastname, DateTime FromDateofbirth, DateTime ToDateofbirth, String Area, String Pincode, String Residenceno, String Mobileno, String Email, Int32 SchoolID, Int32 AcademicYearID, Int32 BoardID, Int32 ClassID, DateTime Attendedstartdate, DateTime Attendedenddate, Byte AdmissionStatusID, String Kitnumber, Boolean InquirywithKit, Boolean InquirywithoutKit, Byte InquirysourceID, String InquiryForAcademicYear, String Tagfield, String Tagfield1, int InqForSchId, int InqForId, int ContactModeId)
        {
            // The DataSet is created before the connection, so this same object is returned at the
            // end whether Fill succeeded, stopped partway or never ran.
            DataSet DSInquiry = new AdmissionInquiry();
            using (SqlConnection SCon = SqlUtil.GetConnection(ConnectionString)) 
            {
                // InqForSchId, InqForId and ContactModeId are ints but are declared as TinyInt,
                // whose range is 0 to 255, and AdmissionStatusID and InquirysourceID are already
                // bytes.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(SCon, "usp_sch_inquiry_rpt_select", SqlUtil.GetParameter("@InquiryID", SqlDbType.BigInt, InquiryID), SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), SqlUtil.GetParameter("@InquiryNo", SqlDbType.VarChar, 20, InquiryNo), SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber), SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname), SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname), SqlUtil.GetParameter("@FromDateofbirth", SqlDbType.DateTime, FromDateofbirth), SqlUtil.GetParameter("@ToDateofbirth", SqlDbType.DateTime, ToDateofbirth), SqlUtil.GetParameter("@Area", SqlDbType.VarChar, 50, Area), SqlUtil.GetParameter("@Pincode", SqlDbType.VarChar, 10, Pincode), SqlUtil.GetParameter("@Residenceno", SqlDbType.VarChar, 12, Residenceno), SqlUtil.GetParameter("@Mobileno", SqlDbType.VarChar, 30, Mobileno), SqlUtil.GetParameter("@Email", SqlDbType.VarChar, 50, Email), SqlUtil.GetParameter("@SchoolID", SqlDbType.Int, SchoolID), SqlUtil.GetParameter("@AcademicYearID", SqlDbType.Int, AcademicYearID), SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID), SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID), SqlUtil.GetParameter("@Attendedstartdate", SqlDbType.DateTime, Attendedstartdate), SqlUtil.GetParameter("@Attendedenddate", SqlDbType.DateTime, Attendedenddate), SqlUtil.GetParameter("@AdmissionStatusID", SqlDbType.TinyInt, AdmissionStatusID), SqlUtil.GetParameter("@Kitnumber", SqlDbType.VarChar, 30, Kitnumber), SqlUtil.GetParameter("@InquirywithKit", SqlDbType.Bit, InquirywithKit), SqlUtil.GetParameter("@InquirywithoutKit", SqlDbType.Bit, InquirywithoutKit), SqlUtil.GetParameter("@InquirysourceID", SqlDbType.TinyInt, InquirysourceID), SqlUtil.GetParameter("@InquiryForAcademicYear", SqlDbType.VarChar, 20, InquiryForAcademicYear), SqlUtil.GetParameter("@InqForSchId", SqlDbType.TinyInt, InqForSchId), SqlUtil.GetParameter("@InqForId", SqlDbType.TinyInt, InqForId), SqlUtil.GetParameter("@ContactModeId", SqlDbType.TinyInt, ContactModeId), SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 200, Tagfield), SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1)))
                {
                    try
                    {
                        // Open sits inside the try, so a connection failure is logged and
                        // swallowed like a query failure rather than thrown to the caller.
                        SCon.Open();
                        // The timeout only has to be set before Fill runs; setting it after Open
                        // is fine.
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter SDA = new SqlDataAdapter(cmd);
                        // Fill writes the first result set into the table tbladmissioninquiry,
                        // creating it if the DataSet lacks it. If the procedure returns more
                        // result sets, the later ones go to tables with an added number, such as
                        // tbladmissioninquiry1.
                        SDA.Fill(DSInquiry, "tbladmissioninquiry");
                    }
                    catch (SqlException SqlEx)
                    {
                        // The {0:s} format writes the time in the sortable yyyy-MM-ddTHH:mm:ss
                        // pattern. GetCurrentMethod supplies the class and method name, so the log
                        // line shows SchoolDalc and the failing method.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SqlEx.Message);
                    }
                    catch (Exception Ex)
                    {
                        // This catches everything except SqlException, which must be caught first,
                        // such as a parameter value that cannot be converted when the command
                        // runs. The DataSet is still returned, with no sign of the error.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Ex.Message);
                    }
                    finally
                    {
                        // This runs on success and after either catch, so the connection is closed
                        // before the using blocks dispose the command and connection.
                        SqlUtil.CloseConnection(SCon);
                    }
                }
            }
            // The caller gets whatever rows Fill added before any failure; an empty table or a
            // missing table can both mean an error was logged.
            return DSInquiry;
        }

        /// <summary>
        /// Takes only the inquiry id and fills tbladmissioninquirysource in a new AdmissionInquiry.
        /// This is a separate object from the one SelectInquiry_rpt returns, so a caller that needs
        /// both gets two DataSets.
        /// </summary>
        internal DataSet SelectInquirysource_rpt(Int64 InquiryID)
        {
            DataSet DSInquiry = new AdmissionInquiry();
            using (SqlConnection SCon = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(SCon, "usp_sch_inquirysource_rpt_select", SqlUtil.GetParameter("@InquiryID", SqlDbType.BigInt, InquiryID)))
                {
                    try
                    {
                        SCon.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter SDA = new SqlDataAdapter(cmd);
                        SDA.Fill(DSInquiry, "tbladmissioninquirysource");
                    }
                    catch (SqlException SqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SqlEx.Message);
                    }
                    catch (Exception Ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(SCon);
                    }
                }
            }
            return DSInquiry;
        }
        /// <summary>
        /// Sends one as-of date, a user type and five free search strings, each up to 500
        /// characters, to usp_sch_studentfee_rpt_summary. How the search strings are read is
        /// decided by the procedure, not here.
        /// </summary>
        internal DataSet GetRptStudentFeeSummary(Int32 SchoolyearID, DateTime Asondate, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            DataSet DSStudentFeeSummary = new RptDataSet();
            using (SqlConnection SCon = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(SCon, "usp_sch_studentfee_rpt_summary", SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), SqlUtil.GetParameter("@Asondate", SqlDbType.DateTime, Asondate), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        SCon.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter SDA = new SqlDataAdapter(cmd);
                        // Rows go to tblStudentFee in a new RptDataSet. As with the other reports,
                        // a logged failure still returns the DataSet, with that table empty or
                        // missing.
                        SDA.Fill(DSStudentFeeSummary, "tblStudentFee");                     
                    }
                    catch (SqlException SqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SqlEx.Message);
                    }
                    catch (Exception Ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(SCon);
                    }
                }
            }
            return DSStudentFeeSummary;
        }

        /// <summary>
        /// Returns a GetMessageXML string rather than throwing. It reports success with the id the
        /// procedure returns, NullReturned when no row comes back, or a message built from the SQL
        /// error number or UnExpectedError.
        /// </summary>
        internal string InsertHoliday(int HolidayID, int BoardclassID, DateTime Fromdate, DateTime Todate, int CreatedBy, string Description)
        {
            // Every path that reaches the return overwrites this empty string, so callers never
            // see it.
            string strResult = "";
            using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_holiday_insert", SqlUtil.GetParameter("@HolidayID", System.Data.SqlDbType.Int, HolidayID), SqlUtil.GetParameter("@BoardclassID", System.Data.SqlDbType.Int, BoardclassID), SqlUtil.GetParameter("@Fromdate", System.Data.SqlDbType.DateTime, Fromdate), SqlUtil.GetParameter("@Todate", System.Data.SqlDbType.DateTime, Todate), SqlUtil.GetParameter("@Createdby", System.Data.SqlDbType.Int, CreatedBy), SqlUtil.GetParameter("@Description", System.Data.SqlDbType.VarChar, -1, Description)))
                {
                    try
                    {
                        sqlConn.Open();
                        sqlComm.CommandTimeout = cmdTimeout;
                        // ExecuteScalar reads the first column of the first row and returns null
                        // only when the procedure returns no row. A NULL column value comes back
                        // as DBNull, not null.
                        object objRes = sqlComm.ExecuteScalar();
                        if (objRes != null)
                        {
                            // Convert.ToInt32 throws for DBNull, which falls into the general catch
                            // and is reported as UnExpectedError even though the insert may already
                            // have happened.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(objRes));
                        }
                        else
                        {
                            // A procedure that ends without a select lands here, regardless of
                            // whether it changed any rows.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // The server's error number is passed to GetMessageXML in place of an
                        // enMessag value, so the caller's message depends on that number, for
                        // example a key or constraint violation.
                        strResult = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any other failure, such as a failed Open or the conversion noted above,
                        // is reported only as UnExpectedError, and its details go to the log
                        // alone.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }
            }

            return strResult;

        }

        /// <summary>
        /// Success is judged only by whether any row comes back: the value in it is never read, and
        /// DBNull counts as success. Whether a holiday was actually removed is up to the procedure.
        /// </summary>
        internal string DeleteHoliday(int HolidayID)
        {
            string strResult = "";
            using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_holiday_delete", SqlUtil.GetParameter("@HolidayID", System.Data.SqlDbType.Int, HolidayID)))
                {
                    try
                    {
                        sqlConn.Open();
                        sqlComm.CommandTimeout = cmdTimeout;
                        // The returned value is used only for its null check: a row means
                        // DeleteSuccessful and no row means NullReturned.
                        object objRes = sqlComm.ExecuteScalar();
                        if (objRes != null)
                        {
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strResult = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }
            }

            return strResult;

        }

        /// <summary>
        /// On success this returns the raw scalar as a string. The caller gets either the data or a
        /// GetMessageXML message in the same string, and must tell them apart by content.
        /// </summary>
        internal string SelectHoliday(Int64 HolidayID,int BoardclassID)
        {
            string strResult = "";
            using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                // HolidayID goes as BigInt here while InsertHoliday and DeleteHoliday send Int,
                // and BoardclassID is sent alongside it. How the two filters combine is decided by
                // the procedure.
                using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_holiday_select", SqlUtil.GetParameter("@HolidayID", System.Data.SqlDbType.BigInt, HolidayID), SqlUtil.GetParameter("@BoardclassID", System.Data.SqlDbType.Int, BoardclassID)))
                {
                    try
                    {
                        sqlConn.Open();
                        sqlComm.CommandTimeout = cmdTimeout;
                        object objRes = sqlComm.ExecuteScalar();
                        if (objRes != null)
                        {
                            // Convert.ToString turns DBNull into an empty string, so a row whose
                            // first column is NULL returns "" rather than RecordNotFound.
                            strResult = Convert.ToString(objRes);
                        }
                        else
                        {
                            // RecordNotFound is chosen only when no row at all comes back.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strResult = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }
            }
            return strResult;
        }

        /// <summary>
        /// Sends the remark, the class teacher, mentor and admin remarks, and five tag values to
        /// usp_sch_studentremark_insert. The returned id is reported the same way as in
        /// InsertHoliday.
        /// </summary>
        internal String InsertRemarks(Int64 RemarkID, Int32 TermID, Int64 AdmissionID, String Remark, Int32 CreatedBy, Int64 TeacherID, Int64 DivisionsubjectID, String ClassTeacherRemark, String MentorRemark, String AdminRemark, int Tag1, String Tag2, String Tag3, String Tag4, String Tag5, String IsRemark)
        {
            string strResult = "";
            using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                // TermID is an Int32 sent as SmallInt, so it must fit in -32768 to 32767. The four
                // remark texts are sent with size -1, while the tags and IsRemark are limited to
                // 2000.
                using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_studentremark_insert", SqlUtil.GetParameter("@RemarkID", System.Data.SqlDbType.BigInt, RemarkID), SqlUtil.GetParameter("@TermID", System.Data.SqlDbType.SmallInt, TermID), SqlUtil.GetParameter("@AdmissionID", System.Data.SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@Remark", System.Data.SqlDbType.VarChar, -1, Remark), SqlUtil.GetParameter("@CreatedBy", System.Data.SqlDbType.Int, CreatedBy), SqlUtil.GetParameter("@TeacherID", System.Data.SqlDbType.BigInt, TeacherID), SqlUtil.GetParameter("@DivisionsubjectID", System.Data.SqlDbType.BigInt, DivisionsubjectID), SqlUtil.GetParameter("@ClassTeacherRemark", System.Data.SqlDbType.VarChar, -1, ClassTeacherRemark), SqlUtil.GetParameter("@MentorRemark", System.Data.SqlDbType.VarChar, -1, MentorRemark), SqlUtil.GetParameter("@AdminRemark", System.Data.SqlDbType.VarChar, -1, AdminRemark), SqlUtil.GetParameter("@Tag1", System.Data.SqlDbType.Int, Tag1), SqlUtil.GetParameter("@Tag2", System.Data.SqlDbType.VarChar, 2000, Tag2), SqlUtil.GetParameter("@Tag3", System.Data.SqlDbType.VarChar, 2000, Tag3), SqlUtil.GetParameter("@Tag4", System.Data.SqlDbType.VarChar, 2000, Tag4), SqlUtil.GetParameter("@Tag5", System.Data.SqlDbType.VarChar, 2000, Tag5), SqlUtil.GetParameter("@IsRemark", System.Data.SqlDbType.VarChar, 2000, IsRemark)))
                {
                    try
                    {
                        sqlConn.Open();
                        sqlComm.CommandTimeout = this.cmdTimeout;
                        object objRes = sqlComm.ExecuteScalar();
                        if (objRes != null)
                        {
                            // The returned id is read as Int64, the type of RemarkID.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(objRes));
                        }
                        else
                        {
                            // As with holidays, NullReturned means the procedure returned no row,
                            // not that nothing was written.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strResult = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }
            }

            // Every path into this return has set strResult through GetMessageXML, so the caller
            // always receives a message string.
            return strResult;
        }
    }
}
