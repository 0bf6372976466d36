/*
 * Wraps four payroll stored procedures in methods on the partial data-access class; each opens its
 * own connection from BaseDalc.ConnectionString, builds a stored-procedure command through
 * SqlUtil, runs it and closes the connection. Three of the methods read a single scalar: two hand
 * back an XML string, one of them also returning an ID, and the third returns a string or null.
 * The fourth fills a typed DataSet for a report. Errors raised while opening or running the
 * command are logged with Log.WriteError and turned into a message XML, a null or an unchanged
 * DataSet, so callers must inspect the return value rather than catch exceptions. The methods
 * share no state beyond the connection string and the cmdTimeout field, and they can be called in
 * any order.
 */
using System;
using System.Reflection;
using System.Data;
using System.Data.SqlClient;

using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class PayrollDalc : BaseDalc
	{
        #region "Get usp_sch_prl_staffreceipt_select"
        /// <summary>
        /// Sends every filter value as a procedure parameter and returns the first column of the
        /// first row as a string. The caller gets the procedure's output directly, a RecordNotFound
        /// message XML when no row comes back, or an error message XML when the call fails.
        /// </summary>
        internal string GetStaffReceipt
            (
             bool InsertMode, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, int ACsubdivisionID, int AccountID, byte TypeID, string EnrollmentNo, string ApplicationNo, string Receiptnumber, DateTime FromReceiptdate, DateTime ToReceiptdate, byte InstrumenttypeID, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeereceiptnumber, bool Postedtotally, bool Shoallpostedtotally, bool Cancelledentry, bool Shoallcancelledentry, DateTime FromCreateDate, DateTime ToCreateDate, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5
            )
        {
            // Every path inside the inner try assigns this, so the empty string is returned only
            // if none of them runs.
            string strXML = "";
            using (SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // The VarChar sizes given here (20, 30, 50, 300, 500) are the widths passed to the
                // helper for each string; keep them in step with the procedure's parameter
                // declarations when either side changes.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_prl_staffreceipt_select",
                    SqlUtil.GetParameter("@InsertMode", SqlDbType.Bit, InsertMode),
                    SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@ACsubdivisionID", SqlDbType.Int, ACsubdivisionID),
                    SqlUtil.GetParameter("@AccountID", SqlDbType.Int, AccountID),
                    SqlUtil.GetParameter("@TypeID", SqlDbType.TinyInt, TypeID),
                    SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                    SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),
                    SqlUtil.GetParameter("@Receiptnumber", SqlDbType.VarChar, 20, Receiptnumber),
                    SqlUtil.GetParameter("@FromReceiptdate", SqlDbType.DateTime, FromReceiptdate),
                    SqlUtil.GetParameter("@ToReceiptdate", SqlDbType.DateTime, ToReceiptdate),
                    SqlUtil.GetParameter("@InstrumenttypeID", SqlDbType.TinyInt, InstrumenttypeID),
                    SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber),
                    SqlUtil.GetParameter("@FromInstrumentdate", SqlDbType.DateTime, FromInstrumentdate),
                    SqlUtil.GetParameter("@ToInstrumentdate", SqlDbType.DateTime, ToInstrumentdate),
                    SqlUtil.GetParameter("@FromInstrumentclearancedate", SqlDbType.DateTime, FromInstrumentclearancedate),
                    SqlUtil.GetParameter("@ToInstrumentclearancedate", SqlDbType.DateTime, ToInstrumentclearancedate),
                    SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname),
                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark),
                    SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
                    SqlUtil.GetParameter("@Adjustedfeereceiptnumber", SqlDbType.VarChar, 20, Adjustedfeereceiptnumber),
                    SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally),
                    SqlUtil.GetParameter("@Shoallpostedtotally", SqlDbType.Bit, Shoallpostedtotally),
                    SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry),
                    SqlUtil.GetParameter("@Shoallcancelledentry", SqlDbType.Bit, Shoallcancelledentry),
                    SqlUtil.GetParameter("@FromCreateDate", SqlDbType.DateTime, FromCreateDate),
                    SqlUtil.GetParameter("@ToCreateDate", SqlDbType.DateTime, ToCreateDate),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                    ))
                {
                    // The inner try turns errors into a message XML, and the outer finally closes
                    // the connection afterwards whether or not an error was caught.
                    try
                    {
                        try
                        {
                            // The connection must be open before ExecuteScalar runs, and this call
                            // sits inside the try so that a failure to connect is also reported as
                            // message XML.
                            con.Open();
                            // Applies the class-wide timeout to this command only; it takes effect
                            // because it is set before the command executes.
                            cmd.CommandTimeout = this.cmdTimeout;
                            // ExecuteScalar returns null when no row comes back. A database NULL
                            // in that cell arrives as DBNull instead, passes the null check below
                            // and converts to an empty string, not to RecordNotFound.
                            Object obj = cmd.ExecuteScalar();
                            if (obj != null) strXML = Convert.ToString(obj);
                            else
                                strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                        catch (SqlException sqlEx)
                        {
                            // {0:s} writes the timestamp in sortable form, and reflection supplies
                            // the class and method names, so every log line shows which data call
                            // failed.
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name,
                            sqlEx.Message);

                            // The SQL Server error number is handed to SqlUtil so the caller
                            // receives an error document matching that number instead of an
                            // exception.
                            strXML = SqlUtil.GetMessageXML(sqlEx.Number);
                        }
                        catch (Exception ex)
                        {
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name,
                            ex.Message);

                            // Any non-SQL failure, such as one raised while opening the connection
                            // or converting the result, is collapsed into a single UnExpectedError
                            // message.
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        }
                    }
                    finally
                    {
                        // Runs on every path, including after either catch, alongside the using
                        // blocks that dispose the command and the connection.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }

            return strXML;
        }
        #endregion
        #region "Get usp_sch_prl_staffreceiptdetail_insert"
        /// <summary>
        /// Inserts or updates one detail row. The procedure must return the row's ID as a scalar,
        /// and comparing it with the ID passed in decides which message is built. lngID receives
        /// that ID on success and -1 on any failure or empty result.
        /// </summary>
        internal string InsertUpdateStaffReceiptDetail
           (
            int StaffreceiptdetailID, int FeereceiptID, long UsertemplatedetailID, int HeadID, string Headname, decimal Amounttopay, decimal Amount, decimal Interesttopay, decimal Interestamount, DateTime SalaryPeriodDate, string Entrytype, bool IsActive, string Remark, int SequenceNo, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int CreatedBy, out int lngID, long ReferenceUsertemplatedetailID
           )
        {
            // Assigned on every path through the try and both catches, which is what lets it be
            // copied into the out parameter after the blocks end.
            int retID;
            string strXML = "";
            using (SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Decimal amounts go out as Money, and this call sets no CommandTimeout, so the
                // command runs with whatever timeout it already has.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_prl_staffreceiptdetail_insert",
                    SqlUtil.GetParameter("@StaffreceiptdetailID", SqlDbType.Int, StaffreceiptdetailID)
                    , SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID)
                    , SqlUtil.GetParameter("@UsertemplatedetailID", SqlDbType.BigInt, UsertemplatedetailID)
                    , SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID)
                    , SqlUtil.GetParameter("@Headname", SqlDbType.VarChar, 200, Headname)
                    , SqlUtil.GetParameter("@Amounttopay", SqlDbType.Money, Amounttopay)
                    , SqlUtil.GetParameter("@Amount", SqlDbType.Money, Amount)
                    , SqlUtil.GetParameter("@Interesttopay", SqlDbType.Money, Interesttopay)
                    , SqlUtil.GetParameter("@Interestamount", SqlDbType.Money, Interestamount)
                    , SqlUtil.GetParameter("@SalaryPeriodDate", SqlDbType.DateTime, SalaryPeriodDate)
                    , SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100, Remark)
                    , SqlUtil.GetParameter("@Entrytype", SqlDbType.VarChar, 20, Entrytype)
                    , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                    , SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1)
                    , SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2)
                    , SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3)
                    , SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4)
                    , SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5)
                    , SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6)
                    , SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 200, Tagfield7)
                    , SqlUtil.GetParameter("@Tagfield8", SqlDbType.VarChar, 200, Tagfield8)
                    , SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo)
                    , SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                    , SqlUtil.GetParameter("@ReferenceUsertemplatedetailID", SqlDbType.BigInt, ReferenceUsertemplatedetailID)
                    ))
                {
                    try
                    {
                        try
                        {
                            con.Open();
                            // A null here means the procedure produced no row at all.
                            Object obj = cmd.ExecuteScalar();
                            if (obj != null)
                            {
                                // If the value is DBNull, or too large for an int, Convert.ToInt32
                                // throws; the general catch below then sets UnExpectedError and an
                                // ID of -1.
                                retID = Convert.ToInt32(obj);
                                // Example: passing 0 and getting back 57 builds InsertSuccessful
                                // with 57, while passing 57 and getting back 57 builds
                                // UpdateSuccessful with 57. Both branches carry the same numeric
                                // ID, once widened to long.
                                if (StaffreceiptdetailID != retID)
                                    strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(obj));
                                else
                                    strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, retID);
                            }
                            else
                            {
                                // An empty result is reported separately from a SQL failure so the
                                // caller can tell the two apart.
                                strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                                // -1 is the sentinel for "no ID" that the caller sees through
                                // lngID.
                                retID = -1;
                            }
                        }
                        catch (SqlException sqlEx)
                        {
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name,
                            sqlEx.Message);

                            // As in the select method, the SQL error number picks the message, and
                            // the ID is still forced to -1.
                            strXML = SqlUtil.GetMessageXML(sqlEx.Number);
                            retID = -1;
                        }
                        catch (Exception ex)
                        {
                            // Uses the same log format as the other methods, so failures from the
                            // insert and the selects read alike.
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name,
                            ex.Message);

                            // Also covers a result that cannot be converted to an int.
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                            // Keeps retID definitely assigned on this path as well, so the out
                            // parameter always gets a value.
                            retID = -1;
                        }
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }

            // Copied only after the connection has been closed in the finally block, so the caller
            // never receives an ID while the command is still running.
            lngID = retID;
            return strXML;
        }
        #endregion
        #region "Get usp_sch_prl_staffreceiptdetail_select"
        /// <summary>
        /// Unlike GetStaffReceipt, this method returns null both when nothing comes back and when
        /// anything fails, and it builds no message XML. Callers must null-check the result and
        /// cannot tell "no data" from "error" except through the log.
        /// </summary>
        internal string GetPrlStaffReceiptDetail
        (
            bool InsertMode, int SchoolyearID, byte ReceiptTypeID, int HeadCategoryID, long StaffID, int FeereceiptID, string Remark, int HeadID, DateTime Asondate, DateTime Calculationdate, bool Cancelledentry, bool Showall, bool ShowOnlyBalanceHeadComponent, bool ShowOnlyAdvanceHeadComponent, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID
        )
        {
            // Overwritten on every path inside the try, so the empty string itself is never
            // returned unless the assignments are skipped.
            string strXML = "";
            using (SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Most of the parameters set the scope of the selection; UserID is the only BigInt
                // besides StaffID.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_prl_staffreceiptdetail_select",
                    SqlUtil.GetParameter("@InsertMode", SqlDbType.Bit, InsertMode),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@ReceiptTypeID", SqlDbType.TinyInt, ReceiptTypeID),
                    SqlUtil.GetParameter("@HeadCategoryID", SqlDbType.Int, HeadCategoryID),
                    SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID),
                    SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID),
                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100, Remark),
                    SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID),
                    SqlUtil.GetParameter("@Asondate", SqlDbType.DateTime, Asondate),
                    SqlUtil.GetParameter("@Calculationdate", SqlDbType.DateTime, Calculationdate),
                    SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry),
                    SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                    SqlUtil.GetParameter("@ShowOnlyBalanceHeadComponent", SqlDbType.Bit, ShowOnlyBalanceHeadComponent),
                    SqlUtil.GetParameter("@ShowOnlyAdvanceHeadComponent", SqlDbType.Bit, ShowOnlyAdvanceHeadComponent),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5),
                    SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID)
                    ))
                {
                    try
                    {
                        try
                        {
                            con.Open();
                            // Uses the same class-wide timeout as the other select methods.
                            cmd.CommandTimeout = this.cmdTimeout;
                            Object obj = cmd.ExecuteScalar();
                            // A DBNull cell still passes this check and becomes an empty string
                            // rather than null.
                            if (obj != null) strXML = Convert.ToString(obj);
                            else
                                strXML = null;
                        }
                        catch (Exception ex)
                        {
                            // Logging is the only trace of which error occurred, because the
                            // return value is the same null used when nothing comes back.
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name,
                            ex.Message);

                            // Null signals failure here, so callers that dereference the result
                            // without checking will throw.
                            strXML = null;
                        }
                    }
                    finally
                    {
                        // Closes the connection on both the success path and the error path.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }

            return strXML;
        }
        #endregion

        #region "Get usp_sch_prl_template_rpt_select"
        /// <summary>
        /// Fills a typed DataSet for a template report. The DataSet is created before the
        /// connection so that it can be returned on every path: filled on success, and as it stood
        /// at the moment of failure otherwise.
        /// </summary>
        internal DataSet GetPrlsalTemplateDetailRpt(string ReportType, int PrlTemplateId, string Templatename, bool Fix, bool ShowAllFix, bool IsActive, bool ShowAllActive, string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, bool TemplateInUse, bool TemplateNotInUse, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // PrlTemplateDetail is the typed DataSet the adapter fills; its schema has to accept
            // the table name used in Fill below.
            DataSet retDS = new PrlTemplateDetail();
            using (SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // ReportType is sent as the first parameter along with the template filters; the
                // stored procedure uses it to choose what to return.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_prl_template_rpt_select",
                    SqlUtil.GetParameter("@ReportType", SqlDbType.VarChar, 50, ReportType),
                    SqlUtil.GetParameter("@PrlTemplateId", SqlDbType.Int, PrlTemplateId),
                    SqlUtil.GetParameter("@Templatename", SqlDbType.VarChar, 200, Templatename),
                    SqlUtil.GetParameter("@Fix", SqlDbType.Bit, Fix),
                    SqlUtil.GetParameter("@ShowAllFix", SqlDbType.Bit, ShowAllFix),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive),
                    SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description),
                    SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                    SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2),
                    SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3),
                    SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4),
                    SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5),
                    SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6),
                    SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 200, Tagfield7),
                    SqlUtil.GetParameter("@Tagfield8", SqlDbType.VarChar, 200, Tagfield8),
                    SqlUtil.GetParameter("@TemplateInUse", SqlDbType.Bit, TemplateInUse),
                    SqlUtil.GetParameter("@TemplateNotInUse", SqlDbType.Bit, TemplateNotInUse),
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
                        try
                        {
                            // Because the connection is already open, Fill leaves it open and the
                            // finally block closes it.
                            con.Open();
                            cmd.CommandTimeout = this.cmdTimeout;
                            // The adapter uses cmd as its select command, with the parameters and
                            // timeout already set on it.
                            SqlDataAdapter da = new SqlDataAdapter(cmd);
                            // Rows are loaded into the table named tblTemplateDetail. Extra result
                            // sets, if the procedure returns any, go into further tables that the
                            // adapter names by appending numbers to this name.
                            da.Fill(retDS, "tblTemplateDetail");
                            // Returning from inside the try still runs the finally block, so the
                            // connection is closed before the caller receives the DataSet.
                            return retDS;
                        }
                        catch (Exception ex)
                        {
                            // This catch handles every exception type, and nothing here changes
                            // retDS, so the caller cannot tell a failure from an empty report
                            // without reading the log.
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name,
                            ex.Message);
                        }
                    }
                    finally
                    {
                        // Runs after both the early return and the caught exception.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }

            // Reached only after an exception, and returns whatever rows, if any, Fill loaded
            // before the failure.
            return retDS;
        }
        #endregion
    }
}
