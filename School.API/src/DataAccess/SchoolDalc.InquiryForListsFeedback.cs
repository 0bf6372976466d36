/*
 * Wraps six SQL Server stored procedures for the data-access layer: four that return a single XML
 * string, for inquiry-for, inquiry-for-school, mode-of-contact and feedback lookups, and two that
 * fill a DataSet for report and summary screens. Every method follows the same pattern: open a
 * connection through SqlUtil, build a stored-procedure command from a parameter array, run it, and
 * close the connection in finally. The string methods never throw to the caller; success, an empty
 * result and failures all come back as XML, with failures converted by SqlUtil.GetMessageXML. The
 * DataSet methods log failures and still return their DataSet object.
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
        #region  Class Methods



        #region usp_sch_pm_inquiry_for_select

        /// <summary>
        /// Calls usp_sch_auto_InqFor_select and returns the first cell of its first row as a
        /// string, or an XML message when there is no row or the call fails. Callers must inspect
        /// the string itself to tell data from an error message, because no exception escapes this
        /// method.
        /// </summary>
        internal string GetInquiryForlist(
			int InquiryForId,
			string InquiryFor,
			int TagField1,
			int TagField2,
			string TagField3,
			string TagField4,
			string TagField5
			)
        {
            //get SqlConnection conntection
            string xmlString = "";

            // The outer using disposes the connection and the inner using disposes the command.
            // Both disposals run after the finally block below has already called CloseConnection,
            // so the connection is closed before it is disposed. The length passed to GetParameter
            // for each VarChar, such as 50 or 200, is the parameter size, and SqlClient sends at
            // most that many characters; a 60-character InquiryFor would reach the procedure as
            // its first 50 characters.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_auto_InqFor_select",
				new SqlParameter[] {
					SqlUtil.GetParameter("@InquiryForId", SqlDbType.Int, InquiryForId),
					SqlUtil.GetParameter("@InquiryFor", SqlDbType.VarChar, 50, InquiryFor),
					SqlUtil.GetParameter("@TagField1", SqlDbType.Int, TagField1),
					SqlUtil.GetParameter("@TagField2", SqlDbType.Int, TagField2),
					SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3),
					SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 200, TagField4),
					SqlUtil.GetParameter("@TagField5", SqlDbType.VarChar, 200, TagField5)
				})) 
            {
                // The SqlException catch has to come before the general Exception catch, because
                // SqlException derives from Exception. With the order reversed the compiler would
                // reject the unreachable handler.
                try
                {

                    conn.Open();
                    // The timeout only has to be set before ExecuteScalar runs, so setting it
                    // after Open has no effect on the connection itself.
                    cmd.CommandTimeout = cmdTimeout;

                    // ExecuteScalar reads only column one of row one. Any further rows or columns
                    // the procedure returns are ignored.
                    object ret = cmd.ExecuteScalar();
                    // ExecuteScalar returns null only when there is no row at all. A database NULL
                    // in the first cell arrives as DBNull.Value, which is not null, so that case
                    // takes the conversion branch below and is not reported as RecordNotFound.
                    if (ret != null)
                    {
                        xmlString = Convert.ToString(ret);
                    }
                    else
                    {
                        // An empty result set is not treated as an error; it becomes the standard
                        // RecordNotFound message XML so callers always receive a parseable string.
                        xmlString = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // The {0:s} format writes the timestamp in the sortable date-time pattern.
                    // Reflection fills the bracket with the class and method name, for example
                    // [SchoolDalc:GetInquiryForlist], so the same log line can be pasted into
                    // every method without editing.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    // The SQL Server error number, not the message text, picks the XML returned,
                    // so the caller sees a message keyed to that number while the full text goes
                    // only to the log.
                    xmlString = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (System.Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Any non-SQL failure, including a failed Open or a conversion error,
                    // collapses into the single UnExpectedError message.
                    xmlString = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // The finally block runs on every path, including after a catch, so the
                    // connection is released even when an error XML is returned.
                    SqlUtil.CloseConnection(conn);
                }
            }
            // xmlString starts empty, but every path through the try/catch assigns it before this
            // return.
            return xmlString;
        }
        #endregion usp_sch_pm_inquiry_for_select

        #region usp_sch_pm_inquiry_for_school_select

        /// <summary>
        /// Works exactly like GetInquiryForlist but calls usp_sch_auto_InqForSch_select, with the
        /// school id and a school name limited to 50 characters as the first two parameters. It has
        /// the same rules for null results, SQL errors and other errors.
        /// </summary>
        internal string GetInquiryForSchlist(
			int InquiryForSchoolId,
			string InquiryForSchool,
			int TagField1,
			int TagField2,
			string TagField3,
			string TagField4,
			string TagField5
			)
        {
            //get SqlConnection conntection
            string xmlString = "";

            // Parameter names must match the procedure's own parameter names, because SqlClient
            // binds stored-procedure arguments by name and not by their order in this array.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_auto_InqForSch_select",
				new SqlParameter[] {
					SqlUtil.GetParameter("@InquiryForSchoolId", SqlDbType.Int, InquiryForSchoolId),
					SqlUtil.GetParameter("@InquiryForSchool", SqlDbType.VarChar, 50, InquiryForSchool),
					SqlUtil.GetParameter("@TagField1", SqlDbType.Int, TagField1),
					SqlUtil.GetParameter("@TagField2", SqlDbType.Int, TagField2),
					SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3),
					SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 200, TagField4),
					SqlUtil.GetParameter("@TagField5", SqlDbType.VarChar, 200, TagField5)
				})) 
            {
                try
                {

                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;

                    object ret = cmd.ExecuteScalar();
                    if (ret != null)
                    {
                        xmlString = Convert.ToString(ret);
                    }
                    else
                    {
                        xmlString = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    xmlString = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (System.Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    xmlString = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }
            return xmlString;
        }
        #endregion usp_sch_pm_inquiry_for_school_select

        #region usp_sch_pm_mode_of_contact_select

        /// <summary>
        /// Works exactly like GetInquiryForlist but calls usp_sch_auto_ModeOfContact_select with a
        /// contact-mode id and name. A missing row yields RecordNotFound XML, and failures yield
        /// XML chosen by error number or UnExpectedError.
        /// </summary>
        internal string GetContactModeList(
			int ModeOfContactId,
			string ModeOfContact,
			int TagField1,
			int TagField2,
			string TagField3,
			string TagField4,
			string TagField5
			)
        {
            //get SqlConnection conntection
            string xmlString = "";

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_auto_ModeOfContact_select",
				new SqlParameter[] {
					SqlUtil.GetParameter("@ModeOfContactId", SqlDbType.Int, ModeOfContactId),
					SqlUtil.GetParameter("@ModeOfContact", SqlDbType.VarChar, 50, ModeOfContact),
					SqlUtil.GetParameter("@TagField1", SqlDbType.Int, TagField1),
					SqlUtil.GetParameter("@TagField2", SqlDbType.Int, TagField2),
					SqlUtil.GetParameter("@TagField3", SqlDbType.VarChar, 200, TagField3),
					SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 200, TagField4),
					SqlUtil.GetParameter("@TagField5", SqlDbType.VarChar, 200, TagField5)
				})) 
            {
                try
                {

                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;

                    object ret = cmd.ExecuteScalar();
                    if (ret != null)
                    {
                        xmlString = Convert.ToString(ret);
                    }
                    else
                    {
                        xmlString = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    xmlString = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (System.Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    xmlString = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }
            return xmlString;
        }
        #endregion usp_sch_pm_mode_of_contact_select

        #region usp_sch_promote_demote_rpt_list
        /// <summary>
        /// Runs usp_sch_promote_demote_rpt_list with 23 filter parameters and loads its result into
        /// a StudentData instance under the table name DeEnrollReEnroll. Unlike the string methods,
        /// errors produce no message for the caller; they are only logged, and the same DataSet
        /// object is returned either way.
        /// </summary>
        internal DataSet PromoteDemote_rpt_list(
            int SchoolyearID,
            long StudentID,
            long AdmissionID,
            string Firstname,
            string Lastname,
            string Fathername,
            string Mothername,
            string EnrollmentNo,
            string GRnumber,
            Boolean ShowNewAdmission,
            Boolean Showall_NewAdmission,
            Boolean ConsiderOnlyOptionalFee,
            Boolean ConsiderOnlyRegularFee,
            long UserID,
            string Boardclass,
            string ReceiptType,
            string Admissionstatus,
            string UserType,
            string Search1,
            string Search2,
            string Search3,
            string Search4,
            string Search5
            )
        {
            //get SqlConnection conntection
            DataSet ds = new StudentData();

            // The flag parameters go to the procedure as Bit, and the free-text filters such as
            // Boardclass and Search1 to Search5 are VarChar capped at 2000 characters each.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_promote_demote_rpt_list",
				new SqlParameter[] {
					SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
					SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
					SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
					SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 30, Firstname),
					SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 30, Lastname),
					SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 30, Fathername),
					SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 30, Mothername),
					SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
					SqlUtil.GetParameter("@GRnumber", SqlDbType.VarChar, 20, GRnumber),
					SqlUtil.GetParameter("@ShowNewAdmission", SqlDbType.Bit, ShowNewAdmission),
					SqlUtil.GetParameter("@Showall_NewAdmission", SqlDbType.Bit, Showall_NewAdmission),
					SqlUtil.GetParameter("@ConsiderOnlyOptionalFee", SqlDbType.Bit, ConsiderOnlyOptionalFee),
					SqlUtil.GetParameter("@ConsiderOnlyRegularFee", SqlDbType.Bit, ConsiderOnlyRegularFee),
					SqlUtil.GetParameter("@UserID", SqlDbType.BigInt,UserID),
					SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 2000, Boardclass),
					SqlUtil.GetParameter("@ReceiptType", SqlDbType.VarChar, 2000, ReceiptType),
					SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 2000, Admissionstatus),
					SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 2000, UserType),
					SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 2000, Search1),
					SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 2000, Search2),
					SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 2000, Search3),
					SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 2000, Search4),
					SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 2000, Search5)
				})) 
            {

                try
                {

                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;

                    // The adapter uses the already-open connection. Because Fill finds the
                    // connection open, it leaves it open, and the finally block closes it.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // Fill names the first result table DeEnrollReEnroll. Any further result sets
                    // are added as tables with that name plus a numeric suffix. Code that reads
                    // the result looks up this exact table name.
                    da.Fill(ds, "DeEnrollReEnroll");
                    // Returning from inside try still runs the finally block, so the connection is
                    // closed before the caller gets the DataSet.
                    return ds;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // No value is set here. After logging, control falls through to the final
                    // return, which hands back the same DataSet. That DataSet may be empty, or
                    // partly filled if the error came during Fill.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                }
                catch (System.Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }
            // This return is reached only after an exception. The caller gets the same object type
            // as on success and cannot tell a failure from an empty report without checking the
            // log.
            return ds;
        }

        #endregion usp_sch_promote_demote_rpt_list

        #region usp_sch_SubjectSummaryForCenter
        /// <summary>
        /// Runs usp_sch_SubjectSummary_Centers with class, division, subject, term and center
        /// filters, and fills a StudentPaper instance under the table name CentersStudentPaper.
        /// Like PromoteDemote_rpt_list, it logs errors and returns the DataSet anyway, so an empty
        /// result can mean either no data or a failure.
        /// </summary>
        internal DataSet CenterClassSubjectVerify(
            int SchoolyearboardID,
            int BoardclassID,
            int BoardclassdivisionID,
            Int16 SubjecttypeID,
            int TermID,
            long DivisionsubjectID,
            string Usedfor,
            string UserType,
            long UserID,
            string BoardClass,
            string HIghBoardClass,
            string KidsBoardClass,
            string CenterID,
            string CenterCode,
            string CenterSequenceNo,
            string Centers,
            string Tag1,
            string Tag2,
            string Tag3,
            string Tag4,
            string Tag5,
            string Search1,
            string Search2,
            string Search3,
            string Search4,
            string Search5
            )
        {
            //get SqlConnection conntection
            DataSet ds = new StudentPaper();

            // The board-class and center-id parameters are passed with length -1, which SqlClient
            // uses to mean a max-length varchar, so long delimited lists are not cut off. The
            // other text filters are capped at 500 characters. SubjecttypeID goes as SmallInt to
            // match its Int16 type.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_SubjectSummary_Centers",
				new SqlParameter[] {
					SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
					SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
					SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
					SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.SmallInt, SubjecttypeID),
					SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
					SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
					SqlUtil.GetParameter("@Usedfor", SqlDbType.VarChar, 10, Usedfor),
					SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
					SqlUtil.GetParameter("@UserID", SqlDbType.BigInt,UserID),
					SqlUtil.GetParameter("@BoardClass", SqlDbType.VarChar, -1, BoardClass),
					SqlUtil.GetParameter("@HIghBoardClass", SqlDbType.VarChar, -1, HIghBoardClass),
					SqlUtil.GetParameter("@KidsBoardClass", SqlDbType.VarChar, -1, KidsBoardClass),
					SqlUtil.GetParameter("@CenterID", SqlDbType.VarChar, -1, CenterID),
					SqlUtil.GetParameter("@CenterCode", SqlDbType.VarChar, -1, CenterCode),
					SqlUtil.GetParameter("@CenterSequenceNo", SqlDbType.VarChar, 500, CenterSequenceNo),
					SqlUtil.GetParameter("@Centers", SqlDbType.VarChar, 500, Centers),
					SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 500, Tag1),
					SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 500, Tag2),
					SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 500, Tag3),
					SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 500, Tag4),
					SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 500, Tag5),
					SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
					SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
					SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
					SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
					SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
				})) 
            {

                try
                {

                    conn.Open();

                    // The command timeout must be set before the adapter runs the command, because
                    // Fill executes it with whatever timeout is on the command at that moment.
                    cmd.CommandTimeout = this.cmdTimeout;


                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // The table name CentersStudentPaper is the key callers use to read the
                    // summary rows from the returned StudentPaper.
                    da.Fill(ds, "CentersStudentPaper");
                    return ds;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                }
                catch (System.Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }
            // As in PromoteDemote_rpt_list, this return is reached only after a logged exception,
            // and it returns the DataSet in whatever state Fill left it.
            return ds;
        }

        #endregion usp_sch_SubjectSummaryForCenter

        #region usp_sch_pf_feedback_select

        /// <summary>
        /// Calls usp_sch_pf_feedback_select and returns the first cell as a string, or message XML
        /// for no row, a SQL error or any other error. It follows the same pattern as
        /// GetInquiryForlist, with feedback fields as filters.
        /// </summary>
        internal string GetFeedback(
			long FeedbackID,
			long UserID,
			string FeedbckSubject,
			string Observation,
			string Followup,
			int Mobile,
			string Email,
			int TagField1,
			int TagField2,
			int TagField3,
			string TagField4,
			string TagField5
			)
        {
            //get SqlConnection conntection
            string xmlString = "";

            // The square brackets around the procedure name are T-SQL identifier delimiters, so
            // the server resolves it to the same procedure as the unbracketed name. Observation
            // and Followup use length -1, meaning a max-length varchar.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "[usp_sch_pf_feedback_select]",
				new SqlParameter[] {
					SqlUtil.GetParameter("@FeedbackID", SqlDbType.Int,FeedbackID),
					SqlUtil.GetParameter("@UserID", SqlDbType.Int,UserID),
					SqlUtil.GetParameter("@FeedbckSubject", SqlDbType.VarChar, 100, FeedbckSubject),
					SqlUtil.GetParameter("@Observation", SqlDbType.VarChar, -1, Observation),
					SqlUtil.GetParameter("@Followup", SqlDbType.VarChar, -1, Followup),
					SqlUtil.GetParameter("@Mobile", SqlDbType.Int, Mobile),
					SqlUtil.GetParameter("@Email", SqlDbType.VarChar, 50, Email),
					SqlUtil.GetParameter("@TagField1", SqlDbType.Int, TagField1),
					SqlUtil.GetParameter("@TagField2", SqlDbType.Int, TagField2),
					SqlUtil.GetParameter("@TagField3", SqlDbType.Int, TagField3),
					SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 50, TagField4),
					SqlUtil.GetParameter("@TagField5", SqlDbType.VarChar, 50, TagField5)
				})) 
            {
                try
                {
                    conn.Open();
                    // No CommandTimeout is assigned in this method, so the command runs with
                    // whatever timeout GetSpCommand left on it, not the class's cmdTimeout used by
                    // the other methods.
                    object ret = cmd.ExecuteScalar();
                    if (ret != null)
                    {
                        xmlString = Convert.ToString(ret);
                    }
                    else
                    {
                        xmlString = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    // As in the other string methods, ex.Number decides which message XML the
                    // caller receives, and the full error text goes only to the log.
                    xmlString = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (System.Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    xmlString = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Runs after the try or either catch, so the connection is closed before the
                    // using blocks dispose the command and the connection.
                    SqlUtil.CloseConnection(conn);
                }
            }
            // Always holds either the procedure's scalar converted to a string or one of the
            // GetMessageXML results. Every path assigns it before this return.
            return xmlString;
        }

        #endregion usp_sch_pf_feedback_select

        #endregion

    }
}
