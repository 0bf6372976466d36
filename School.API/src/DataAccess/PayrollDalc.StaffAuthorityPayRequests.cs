/*
 * Reads and writes payroll records by running one SQL Server stored procedure per method through
 * the SqlUtil helpers: staff-to-authority assignments, pay requests and request payments. Each
 * method opens its own connection from ConnectionString, builds a stored-procedure command from
 * its arguments, calls ExecuteScalar and closes the connection in a finally block. The write
 * method turns the scalar into an XML status message from SqlUtil.GetMessageXML and passes the
 * affected id back through an out parameter. The three read methods return the scalar as a string,
 * or null on failure. No state is kept between calls.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class PayrollDalc : BaseDalc
    {
        /// <summary>
        /// Saves one staff authority row through usp_sch_prl_staffauthority_modify and returns a
        /// status message built by SqlUtil.GetMessageXML. The id the procedure returns goes back
        /// through intStaffAuthorityID, or -1 when nothing came back or an error was caught.
        /// Whether the call counts as an insert or an update is decided only by comparing that
        /// returned id with the StaffAuthorityID passed in.
        /// </summary>
        internal string InsertUpdatePrlStaffAuthority(long StaffAuthorityID, long StaffID, long AuthorityID, System.DateTime FromDate, System.DateTime ToDate, string Remark, int SequenceNo, bool Mapped, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int CreatedBy, out long intStaffAuthorityID)
        {
            // Every branch below assigns this, so it is definitely set when it is copied to the
            // out parameter after the using blocks.
            long iReturn;
            string strReturn = "";
            // The connection is disposed by using and also closed explicitly in the finally block,
            // so it is released on both the success and the error paths.
            using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                // Parameters are built before the try block starts. An exception thrown while
                // creating the command or its parameters therefore reaches the caller instead of
                // being turned into an error message.
                using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_prl_staffauthority_modify"
                            , SqlUtil.GetParameter("@StaffAuthorityID", SqlDbType.Int, StaffAuthorityID)
                            , SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID)
                            , SqlUtil.GetParameter("@AuthorityID", SqlDbType.BigInt, AuthorityID)
                            , SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate)
                            , SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate)
                            , SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark)
                            , SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo)
                            , SqlUtil.GetParameter("@Mapped", SqlDbType.Bit, Mapped)
                            , SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 500, Tagfield1)
                            , SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 500, Tagfield2)
                            , SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 500, Tagfield3)
                            , SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 500, Tagfield4)
                            , SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 500, Tagfield5)
                            , SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 500, Tagfield6)
                            , SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 500, Tagfield7)
                            , SqlUtil.GetParameter("@Tagfield8", SqlDbType.VarChar, 500, Tagfield8)
                            , SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    // Opening the connection sits inside the try, so a failed connection is logged
                    // and reported like any other SQL error.
                    try
                    {
                        sqlConn.Open();
                        // ExecuteScalar returns the first column of the first row, which the
                        // procedure is expected to fill with the saved row's id, and null when
                        // there is no row at all.
                        Object objResult = sqlComm.ExecuteScalar();
                        if (objResult != null)
                        {
                            // A NULL in that cell arrives as DBNull.Value, not null, so it passes
                            // the check above. Convert.ToInt64 then throws InvalidCastException,
                            // which the general catch reports as UnExpectedError.
                            iReturn = Convert.ToInt64(objResult);

                            // Example: passing 0 for a new row and getting back 57 gives the
                            // InsertSuccessful message with 57. Passing 57 and getting 57 back
                            // gives UpdateSuccessful.
                            if (StaffAuthorityID == iReturn)
                                strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, iReturn);
                            else
                                strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, iReturn);
                        }
                        else
                        {
                            // No row came back, so no id exists; -1 tells the caller through the
                            // out parameter that nothing was saved.
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            iReturn = -1;
                        }
                    }
                    catch (SqlException sqlExc)
                    {
                        // Logs a sortable timestamp ({0:s}), the class and method names found by
                        // reflection, and the exception text, so the log line points back to this
                        // method.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}"
                        , DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name
                        , System.Reflection.MethodInfo.GetCurrentMethod().Name, sqlExc.Message);
                        // The message is chosen from the SQL Server error number, so different
                        // server errors can produce different messages for the caller.
                        strReturn = SqlUtil.GetMessageXML(sqlExc.Number);
                        iReturn = -1;
                    }
                    catch (Exception exc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}"
                                , DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name
                                , System.Reflection.MethodInfo.GetCurrentMethod().Name, exc.Message);
                        // Any non-SQL failure, including the conversion failure above, collapses
                        // into one generic message with -1 as the id.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        iReturn = -1;
                    }

                    finally
                    {
                        // Runs after either catch as well as on success, so the connection is
                        // closed before the message is returned.
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }
            }
            // The out parameter is assigned only here, after the connection is released, and
            // always mirrors iReturn.
            intStaffAuthorityID = iReturn;
            return strReturn;
        }

        /// <summary>
        /// Searches pay requests through usp_sch_prl_payrequest_select and returns whatever single
        /// value the procedure produces, as a string. Every argument is forwarded unchanged as a
        /// filter; From/To pairs give date ranges and Search1–5 are free-text parameters. Null is
        /// returned both when the query yields no row and when any exception occurs.
        /// </summary>
        internal string GetPrlpayrequest(int PayrequestID, string Payrequestnumber, System.DateTime FromPaydate, System.DateTime ToPaydate, string Referencenumber, int PrlRequestTypeID, string RequestTypeDesc, int StaffRequestID, string StaffRequestNumber, long StaffID, int HeadID, string Headname, int HeadCategoryID, string HeadCategory, long UsertemplatedetailID, int SchoolyearID, float Approvedamount, int InstrumenttypeID, string Instrumentnumber, System.DateTime FromInstrumentdate, System.DateTime ToInstrumentdate, System.DateTime FromInsclearancedate, System.DateTime ToInsclearancedate, string Bankname, bool Cancel, bool ShowAllCancel, int DrAccountID, int CrAccountID, bool Postedtotally, bool AllPostedtotally, int NoofChequebounce, string Remark, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, float Requestedamount, string Infavorof, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {

            string strReturn = "";
            using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                // The two float amounts are sent as Money parameters, and PrlRequestTypeID goes as
                // TinyInt. Values the server cannot store in those types fail at execution and end
                // in the catch below.
                using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_prl_payrequest_select"
                            , SqlUtil.GetParameter("@PayrequestID", SqlDbType.BigInt, PayrequestID)
                            , SqlUtil.GetParameter("@Payrequestnumber", SqlDbType.VarChar, 30, Payrequestnumber)
                            , SqlUtil.GetParameter("@FromPaydate", SqlDbType.DateTime, FromPaydate)
                            , SqlUtil.GetParameter("@ToPaydate", SqlDbType.DateTime, ToPaydate)
                            , SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 30, Referencenumber)
                            , SqlUtil.GetParameter("@PrlRequestTypeID", SqlDbType.TinyInt, PrlRequestTypeID)
                            , SqlUtil.GetParameter("@RequestTypeDesc", SqlDbType.VarChar, 50, RequestTypeDesc)
                            , SqlUtil.GetParameter("@StaffRequestID", SqlDbType.Int, StaffRequestID)
                            , SqlUtil.GetParameter("@StaffRequestNumber", SqlDbType.VarChar, 30, StaffRequestNumber)
                            , SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID)
                            , SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID)
                            , SqlUtil.GetParameter("@Headname", SqlDbType.VarChar, 100, Headname)
                            , SqlUtil.GetParameter("@HeadCategoryID", SqlDbType.Int, HeadCategoryID)
                            , SqlUtil.GetParameter("@HeadCategory", SqlDbType.VarChar, 100, HeadCategory)
                            , SqlUtil.GetParameter("@UsertemplatedetailID", SqlDbType.BigInt, UsertemplatedetailID)
                            , SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                            , SqlUtil.GetParameter("@Approvedamount", SqlDbType.Money, Approvedamount)
                            , SqlUtil.GetParameter("@InstrumenttypeID", SqlDbType.Int, InstrumenttypeID)
                            , SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber)
                            , SqlUtil.GetParameter("@FromInstrumentdate", SqlDbType.DateTime, FromInstrumentdate)
                            , SqlUtil.GetParameter("@ToInstrumentdate", SqlDbType.DateTime, ToInstrumentdate)
                            , SqlUtil.GetParameter("@FromInsclearancedate", SqlDbType.DateTime, FromInsclearancedate)
                            , SqlUtil.GetParameter("@ToInsclearancedate", SqlDbType.DateTime, ToInsclearancedate)
                            , SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname)
                            , SqlUtil.GetParameter("@Cancel", SqlDbType.Bit, Cancel)
                            , SqlUtil.GetParameter("@ShowAllCancel", SqlDbType.Bit, ShowAllCancel)
                            , SqlUtil.GetParameter("@DrAccountID", SqlDbType.Int, DrAccountID)
                            , SqlUtil.GetParameter("@CrAccountID", SqlDbType.Int, CrAccountID)
                            , SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally)
                            , SqlUtil.GetParameter("@AllPostedtotally", SqlDbType.Bit, AllPostedtotally)
                            , SqlUtil.GetParameter("@NoofChequebounce", SqlDbType.Int, NoofChequebounce)
                            , SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark)
                            , SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1)
                            , SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2)
                            , SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3)
                            , SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4)
                            , SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5)
                            , SqlUtil.GetParameter("@Requestedamount", SqlDbType.Money, Requestedamount)
                            , SqlUtil.GetParameter("@Infavorof", SqlDbType.VarChar, 100, Infavorof)
                            , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                            , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                            , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                            , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                            , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                            , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        sqlConn.Open();
                        // Unlike the write method, each read sets the command timeout from
                        // cmdTimeout before executing.
                        sqlComm.CommandTimeout = cmdTimeout;
                        // The procedure is expected to put its whole result into one cell. Only
                        // the first column of the first row is read; any further rows or columns
                        // are ignored.
                        Object objResult = sqlComm.ExecuteScalar();
                        // No row gives null. A row whose cell is NULL gives DBNull.Value, which
                        // Convert.ToString turns into an empty string, so a caller sees "" for
                        // that case and null for none.
                        if (objResult != null)
                            strReturn = System.Convert.ToString(objResult);
                        else
                            strReturn = null;
                    }

                    catch (Exception exc)
                    {
                        // Same log format as the write method, but no message XML is built; the
                        // caller only gets null.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}"
                                , DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name
                                , System.Reflection.MethodInfo.GetCurrentMethod().Name, exc.Message);
                        // Errors and empty results both come back as null, so a caller cannot tell
                        // them apart from the return value alone.
                        strReturn = null;
                    }

                    finally
                    {
                        // Closes the connection on every path before the method returns its
                        // string.
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }
            }
            return strReturn;
        }

        /// <summary>
        /// Searches staff payment requests through usp_sch_prl_requestpayment_select using the same
        /// single-value read pattern as GetPrlpayrequest. The filters cover request dates, approval
        /// dates (AppFromDate/AppToDate), status, the sent-to-authority flags and amounts.
        /// Tagfield7 to Tagfield9 are integers here and are sent as Int, while Tagfield1 to
        /// Tagfield6 are strings.
        /// </summary>
        internal string GetPrlrequestpayment(int StaffRequestID, string StaffRequestNumber, System.DateTime FromRequestDate, System.DateTime ToRequestDate, string Referencenumber, int PrlRequestTypeID, string RequestTypeDesc, int SchoolyearID, long StaffID, int HeadID, string Headname, int HeadCategoryID, string HeadCategory, long UsertemplatedetailID, string Status, System.DateTime Fromdate, System.DateTime Todate, float Requestedamount, string Infavorof, bool Cancel, bool ShowAllCancel, string Remark, bool SentToAuth, bool AllSentToAuth, System.DateTime AppFromDate, System.DateTime AppToDate, float Approvedamount, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, int Tagfield7, int Tagfield8, int Tagfield9, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {

            string strReturn = "";
            using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                // StaffRequestID is an int argument but is declared as a BigInt parameter.
                // Widening a value from int to bigint does not change it.
                using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_prl_requestpayment_select"
                            , SqlUtil.GetParameter("@StaffRequestID", SqlDbType.BigInt, StaffRequestID)
                            , SqlUtil.GetParameter("@StaffRequestNumber", SqlDbType.VarChar, 30, StaffRequestNumber)
                            , SqlUtil.GetParameter("@FromRequestDate", SqlDbType.DateTime, FromRequestDate)
                            , SqlUtil.GetParameter("@ToRequestDate", SqlDbType.DateTime, ToRequestDate)
                            , SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 30, Referencenumber)
                            , SqlUtil.GetParameter("@PrlRequestTypeID", SqlDbType.TinyInt, PrlRequestTypeID)
                            , SqlUtil.GetParameter("@RequestTypeDesc", SqlDbType.VarChar, 50, RequestTypeDesc)
                            , SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                            , SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID)
                            , SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID)
                            , SqlUtil.GetParameter("@Headname", SqlDbType.VarChar, 100, Headname)
                            , SqlUtil.GetParameter("@HeadCategoryID", SqlDbType.Int, HeadCategoryID)
                            , SqlUtil.GetParameter("@HeadCategory", SqlDbType.VarChar, 100, HeadCategory)
                            , SqlUtil.GetParameter("@UsertemplatedetailID", SqlDbType.BigInt, UsertemplatedetailID)
                            , SqlUtil.GetParameter("@Status", SqlDbType.VarChar, 50, Status)
                            , SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate)
                            , SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate)
                            , SqlUtil.GetParameter("@Requestedamount", SqlDbType.Money, Requestedamount)
                            , SqlUtil.GetParameter("@Infavorof", SqlDbType.VarChar, 100, Infavorof)
                            , SqlUtil.GetParameter("@Cancel", SqlDbType.Bit, Cancel)
                            , SqlUtil.GetParameter("@ShowAllCancel", SqlDbType.Bit, ShowAllCancel)
                            , SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark)
                            , SqlUtil.GetParameter("@SentToAuth", SqlDbType.Bit, SentToAuth)
                            , SqlUtil.GetParameter("@AllSentToAuth", SqlDbType.Bit, AllSentToAuth)
                            , SqlUtil.GetParameter("@AppFromDate", SqlDbType.DateTime, AppFromDate)
                            , SqlUtil.GetParameter("@AppToDate", SqlDbType.DateTime, AppToDate)
                            , SqlUtil.GetParameter("@Approvedamount", SqlDbType.Money, Approvedamount)
                            , SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1)
                            , SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2)
                            , SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3)
                            , SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4)
                            , SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5)
                            , SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6)
                            , SqlUtil.GetParameter("@Tagfield7", SqlDbType.Int, Tagfield7)
                            , SqlUtil.GetParameter("@Tagfield8", SqlDbType.Int, Tagfield8)
                            , SqlUtil.GetParameter("@Tagfield9", SqlDbType.Int, Tagfield9)
                            , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                            , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                            , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                            , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                            , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                            , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        sqlConn.Open();
                        // Uses the same cmdTimeout as the other reads, so a long-running search
                        // hits the same time limit.
                        sqlComm.CommandTimeout = cmdTimeout;
                        Object objResult = sqlComm.ExecuteScalar();
                        // As in GetPrlpayrequest, null means no row and an empty string means the
                        // cell itself was NULL.
                        if (objResult != null)
                            strReturn = System.Convert.ToString(objResult);
                        else
                            strReturn = null;
                    }

                    catch (Exception exc)
                    {
                        // The reflected method name in this log line is GetPrlrequestpayment,
                        // which separates its failures from the other reads.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}"
                                , DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name
                                , System.Reflection.MethodInfo.GetCurrentMethod().Name, exc.Message);
                        // A failed search returns null, just as an empty one does, so callers must
                        // allow for null.
                        strReturn = null;
                    }

                    finally
                    {
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }
            }
            return strReturn;
        }

        internal string GetPrlStaffAuthority(string ResultType, long AuthorityID, long StaffID, System.DateTime ApplicableDate, bool ShowMapped, bool ShowUnMapped, bool NonMappedAsOnDate, string strRole, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {

            string strReturn = "";
            using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                // Here @Role allows up to 2000 characters and @UserType up to 200, which differ
                // from the 500 used for UserType in the other reads.
                using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_prl_staffauthority_select"
                            , SqlUtil.GetParameter("@ResultType", SqlDbType.VarChar, 10, ResultType)
                            , SqlUtil.GetParameter("@AuthorityID", SqlDbType.BigInt, AuthorityID)
                            , SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID)
                            , SqlUtil.GetParameter("@ApplicableDate", SqlDbType.DateTime, ApplicableDate)
                            , SqlUtil.GetParameter("@ShowMapped", SqlDbType.Bit, ShowMapped)
                            , SqlUtil.GetParameter("@ShowUnMapped", SqlDbType.Bit, ShowUnMapped)
                            , SqlUtil.GetParameter("@NonMappedAsOnDate", SqlDbType.Bit, NonMappedAsOnDate)
                            , SqlUtil.GetParameter("@Role", SqlDbType.VarChar, 2000, strRole)
                            , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 200, UserType)
                            , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                            , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                            , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                            , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                            , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                            , SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID)))
                {
                    try
                    {
                        sqlConn.Open();
                        sqlComm.CommandTimeout = cmdTimeout;
                        // Only the first cell of the result is read, so any shaping of the output
                        // by ResultType must happen inside the procedure.
                        Object objResult = sqlComm.ExecuteScalar();
                        if (objResult != null)
                            strReturn = System.Convert.ToString(objResult);
                        else
                            strReturn = null;
                    }

                    catch (Exception exc)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}"
                                , DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name
                                , System.Reflection.MethodInfo.GetCurrentMethod().Name, exc.Message);
                        // Logs the failure and returns null, the same result the caller gets when
                        // the procedure returns no row.
                        strReturn = null;
                    }

                    finally
                    {
                        // Closes the connection before the value is returned, whatever happened in
                        // the try.
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }
            }
            // The value is null, an empty string or the procedure's text; callers need to handle
            // all three.
            return strReturn;
        }
    }
}
