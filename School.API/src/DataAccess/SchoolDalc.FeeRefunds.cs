/*
 * Reads and writes fee refund requests and fee refunds in SQL Server through stored procedures,
 * and turns every outcome into an XML string for the caller. Each method opens its own connection
 * from ConnectionString and binds its arguments to typed procedure parameters. It then runs the
 * procedure with ExecuteScalar under the class's cmdTimeout and closes the connection in a finally
 * block. The two Get methods pass the procedure's single returned value through as their result.
 * InsertFeeRefund and UpdateFeeRefund read that value as a row ID, return it through out
 * parameters and wrap it in a status message from SqlUtil.GetMessageXML. No state is kept between
 * calls, so the methods can run in any order.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
#endregion

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
	{
        #region Internal Functions

        // Get - Table -FeeRefundRequest
        internal string GetFeerefundRequest(int FeerefundrequestID, Int64 AdmissionID, Int64 StudentID, int SchoolyearID, byte RefundTypeID, byte RefundRequeststatusID, string EnrollmentNo, string ApplicationNo, string Referencenumber, string Feerequestnumber, DateTime FromRequestdate, DateTime ToRequestdate, string Remark, string Tagfield1, Boolean Cancel, Boolean ShoallCancel, string Infavorof, Boolean ConsiderClearanceDate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The empty initial value only satisfies definite assignment; every branch of the try
            // below overwrites it.
            string xmlOut = "";
            // The using disposes the connection even if building the command throws. That building
            // happens outside the try, so such an exception reaches the caller instead of becoming
            // message XML.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Every argument is forwarded unchanged, and the procedure alone decides how zero
                // IDs, empty strings, the From/To date pair and the Cancel/ShoallCancel flags
                // narrow the search. Parameter names must match the procedure's declaration, or
                // SQL Server raises an error that lands in the SqlException catch.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_feerefundrequest_select",
                        SqlUtil.GetParameter("@FeerefundrequestID", SqlDbType.Int, FeerefundrequestID),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                        SqlUtil.GetParameter("@RefundTypeID", SqlDbType.TinyInt, RefundTypeID),
                        SqlUtil.GetParameter("@RefundRequeststatusID", SqlDbType.TinyInt, RefundRequeststatusID),
                        SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                        SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),
                        SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 30, Referencenumber),
                        SqlUtil.GetParameter("@Feerequestnumber", SqlDbType.VarChar, 30, Feerequestnumber),
                        SqlUtil.GetParameter("@FromRequestdate", SqlDbType.DateTime, FromRequestdate),
                        SqlUtil.GetParameter("@ToRequestdate", SqlDbType.DateTime, ToRequestdate),
                        SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),
                        SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                        SqlUtil.GetParameter("@Cancel", SqlDbType.Bit, Cancel),
                        SqlUtil.GetParameter("@ShoallCancel", SqlDbType.Bit, ShoallCancel),
                        SqlUtil.GetParameter("@Infavorof", SqlDbType.VarChar, 100, Infavorof),
                        SqlUtil.GetParameter("@ConsiderClearanceDate", SqlDbType.Bit, ConsiderClearanceDate),
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    // The try covers opening, executing and reading the result, so database and
                    // conversion failures come back as message XML instead of propagating.
                    try
                    {
                        // The connection is opened only just before execution and closed in
                        // finally, so it is held for this single call.
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns the first column of the first row and ignores
                        // everything else, so whatever the procedure puts in that cell becomes the
                        // method's result.
                        object objResult = cmd.ExecuteScalar();

                        // null means the procedure returned no rows. A row whose cell is SQL NULL
                        // gives DBNull.Value instead, which passes this check; Convert.ToString
                        // turns it into an empty string, so the caller then gets "" rather than
                        // the RecordNotFound message.
                        if (objResult != null)
                        {
                            xmlOut = Convert.ToString(objResult);
                        }
                        else { xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound); }
                    }
                    catch (SqlException sqlexc)
                    {
                        // Logs the local time in the sortable "s" format together with the class
                        // and method names, which are taken by reflection at run time so the same
                        // line works unchanged in every method.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        // The server's error number, not its text, goes into the returned XML, so
                        // callers can tell error kinds apart while the message text stays in the
                        // log.
                        xmlOut = SqlUtil.GetMessageXML(sqlexc.Number);
                    }
                    catch (Exception exc)
                    {
                        // This catch must follow the SqlException one, because C# rejects a catch
                        // for a derived type placed after a catch for its base type. Any other
                        // failure, such as an error from Open, becomes the generic UnExpectedError
                        // message.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                        xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on success and after either catch. The surrounding using disposes
                        // the connection afterwards, and closing an already closed SqlConnection
                        // does nothing.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // The result is either the procedure's own output or a message XML, and no exception
            // or flag separates the two, so callers must inspect the content.
            return xmlOut;
        }


        // Insert - Table -FeeRefund
        internal string InsertFeeRefund(DateTime Refunddate, string Refundnumber, string Referencenumber, int FeerefundrequestID, int SchoolyearID, decimal Refundamount, byte InstrumenttypeID, string Instrumentnumber, DateTime Instrumentdate, DateTime Instrumentclearancedate, string Bankname, Boolean Cancel, int ACsubdivisionID, int AccountID, Boolean Postedtotally, byte NoofChequebounce, string Remark, string Tagfield1, int CreatedBy, string CostCenterCategory, string OH_CostCenter, out int intFeeRefundID, out string strRefundnumber, out string strRemoteID, string Costclass)
        {
            // Every path that returns must have assigned all three out parameters; each branch of
            // the try below does so.
            string xmlOut = "";
            // strRemoteID is an out parameter and is read just below as the starting value of
            // @RemoteID. C# forbids reading an out parameter before it is assigned, so this line
            // must stay ahead of the command construction.
            strRemoteID = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // @Feerefundnumber and @RemoteID are bound with ParameterDirection.Output, so
                // their values are read back from the command after execution. The Refundnumber
                // argument serves only as @Feerefundnumber's starting value.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_feerefund_insert",
                        SqlUtil.GetParameter("@Refunddate", SqlDbType.DateTime, Refunddate),
                        SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 30, Referencenumber),
                        SqlUtil.GetParameter("@FeerefundrequestID", SqlDbType.Int, FeerefundrequestID),
                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                        SqlUtil.GetParameter("@Refundamount", SqlDbType.Money, Refundamount),
                        SqlUtil.GetParameter("@InstrumenttypeID", SqlDbType.TinyInt, InstrumenttypeID),
                        SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber),
                        SqlUtil.GetParameter("@Instrumentdate", SqlDbType.DateTime, Instrumentdate),
                        SqlUtil.GetParameter("@Instrumentclearancedate", SqlDbType.DateTime, Instrumentclearancedate),
                        SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname),
                        SqlUtil.GetParameter("@Cancel", SqlDbType.Bit, Cancel),
                        SqlUtil.GetParameter("@ACsubdivisionID", SqlDbType.Int, ACsubdivisionID),
                        SqlUtil.GetParameter("@AccountID", SqlDbType.Int, AccountID),
                        SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally),
                        SqlUtil.GetParameter("@NoofChequebounce", SqlDbType.TinyInt, NoofChequebounce),
                        SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),
                        SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                        SqlUtil.GetParameter("@Feerefundnumber", SqlDbType.VarChar, 20, ParameterDirection.Output, Refundnumber),
                        SqlUtil.GetParameter("@RemoteID", SqlDbType.UniqueIdentifier, ParameterDirection.Output, strRemoteID),
                        SqlUtil.GetParameter("@Costclass", SqlDbType.VarChar, 100, Costclass),
                        SqlUtil.GetParameter("@CostCenterCategory", SqlDbType.VarChar, 200, CostCenterCategory),
                        SqlUtil.GetParameter("@OH_CostCenter", SqlDbType.VarChar, 200, OH_CostCenter)))
                {
                    // Every branch inside sets intFeeRefundID, strRefundnumber and strRemoteID, so
                    // the method can return from any path.
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Output parameter values are only readable after the results have been
                        // consumed; ExecuteScalar closes its reader before returning, so both
                        // outputs can be read right after it.
                        object objResult = cmd.ExecuteScalar();
                        // A non-null scalar is taken as the new FeeRefund ID. If that cell is SQL
                        // NULL, DBNull passes this check and Convert.ToInt32 throws
                        // InvalidCastException, which reaches the general catch, where the out
                        // values are reset.
                        if (objResult != null)
                        {
                            // Reassigning the by-value Refundnumber parameter does not reach the
                            // caller; the number flows back through strRefundnumber instead. A
                            // NULL output value becomes "" here.
                            Refundnumber = Convert.ToString(cmd.Parameters["@Feerefundnumber"].Value);
                            // A UniqueIdentifier output comes back as a Guid object and is stored
                            // in its standard hyphenated string form; a NULL output becomes "".
                            strRemoteID = Convert.ToString(cmd.Parameters["@RemoteID"].Value);
                            strRefundnumber = Refundnumber;
                            intFeeRefundID = Convert.ToInt32(objResult);
                            // For example, a scalar of 57 with @Feerefundnumber set gives
                            // intFeeRefundID 57 and strRefundnumber equal to that number, and both
                            // go into the InsertSuccessful message together with the label
                            // "Output".
                            xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, intFeeRefundID, "Output", Refundnumber);
                        }
                        else
                        {
                            // -1 with two empty strings is the failure result shared by this
                            // branch and both catch blocks, so callers can test intFeeRefundID
                            // instead of parsing the XML.
                            intFeeRefundID = -1;
                            strRefundnumber = "";
                            strRemoteID = "";
                            xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlexc)
                    {
                        // The reset is needed because the exception may arrive after the success
                        // branch already set strRefundnumber and strRemoteID.
                        intFeeRefundID = -1;
                        strRefundnumber = "";
                        strRemoteID = "";
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        xmlOut = SqlUtil.GetMessageXML(sqlexc.Number);
                    }
                    catch (Exception exc)
                    {
                        // Same reset for non-SQL failures, including a failed ID conversion after
                        // the outputs were read.
                        intFeeRefundID = -1;
                        strRefundnumber = "";
                        strRemoteID = "";
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                        xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs after the out values are final, so closing never changes what the
                        // caller receives.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // On success the caller holds the procedure's ID, refund number and remote ID;
            // otherwise it holds -1, "" and "".
            return xmlOut;
        }


        // Update - Table -FeeRefund
        internal string UpdateFeeRefund(int FeerefundID, DateTime Refunddate, decimal Refundamount, byte InstrumenttypeID, string Instrumentnumber, DateTime Instrumentdate, DateTime Instrumentclearancedate, string Bankname, Boolean Cancel, int ACsubdivisionID, int AccountID, Boolean Postedtotally, byte NoofChequebounce, string Remark, string Tagfield1, int CreatedBy, string CostCenterCategory, string OH_CostCenter, out int intFeeRefundID, string Costclass)
        {
            // Unlike the insert, no output parameters are bound; only the row ID comes back, read
            // from the scalar result.
            string xmlOut = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // FeerefundID selects the row to update. Refundnumber, Referencenumber,
                // FeerefundrequestID and SchoolyearID are not among the parameters sent.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_feerefund_update",
                        SqlUtil.GetParameter("@FeerefundID", SqlDbType.Int, FeerefundID),
                        SqlUtil.GetParameter("@Refunddate", SqlDbType.DateTime, Refunddate),
                        SqlUtil.GetParameter("@Refundamount", SqlDbType.Money, Refundamount),
                        SqlUtil.GetParameter("@InstrumenttypeID", SqlDbType.TinyInt, InstrumenttypeID),
                        SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber),
                        SqlUtil.GetParameter("@Instrumentdate", SqlDbType.DateTime, Instrumentdate),
                        SqlUtil.GetParameter("@Instrumentclearancedate", SqlDbType.DateTime, Instrumentclearancedate),
                        SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname),
                        SqlUtil.GetParameter("@Cancel", SqlDbType.Bit, Cancel),
                        SqlUtil.GetParameter("@ACsubdivisionID", SqlDbType.Int, ACsubdivisionID),
                        SqlUtil.GetParameter("@AccountID", SqlDbType.Int, AccountID),
                        SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally),
                        SqlUtil.GetParameter("@NoofChequebounce", SqlDbType.TinyInt, NoofChequebounce),
                        SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),
                        SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                        SqlUtil.GetParameter("@Costclass", SqlDbType.VarChar, 100, Costclass),
                        SqlUtil.GetParameter("@CostCenterCategory", SqlDbType.VarChar, 200, CostCenterCategory),
                        SqlUtil.GetParameter("@OH_CostCenter", SqlDbType.VarChar, 200, OH_CostCenter)))
                {
                    try
                    {
                        // Opening inside the try turns connection failures into message XML with
                        // intFeeRefundID set to -1.
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object objResult = cmd.ExecuteScalar();
                        // The returned ID comes from the procedure's result, not from the
                        // FeerefundID argument. A null result means no row came back and yields -1
                        // with NullReturned; a SQL NULL cell makes Convert.ToInt32 throw and ends
                        // in the general catch.
                        if (objResult != null)
                        {
                            intFeeRefundID = Convert.ToInt32(objResult);
                            // If the procedure returns 42, the caller gets intFeeRefundID 42 and
                            // an UpdateSuccessful message carrying 42.
                            xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, intFeeRefundID);
                        }
                        else
                        {
                            intFeeRefundID = -1;
                            xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlexc)
                    {
                        // The out parameter must be assigned before leaving; -1 marks the failure
                        // for callers that check the ID rather than the XML.
                        intFeeRefundID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        xmlOut = SqlUtil.GetMessageXML(sqlexc.Number);
                    }
                    catch (Exception exc)
                    {
                        // Same -1 sentinel for failures other than SqlException.
                        intFeeRefundID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                        xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closes on every path, including both catches, before the using disposes
                        // the connection.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Returns UpdateSuccessful, NullReturned or an error message; intFeeRefundID is -1 in
            // every case except the first.
            return xmlOut;
        }


        // Get - Table -FeeRefund
        internal string GetFeeRefund(int FeerefundID, string Feerefundnumber, DateTime FromRefunddate, DateTime ToRefunddate, string Referencenumber, int FeerefundrequestID, int SchoolyearID, Int64 AdmissionID, Int64 StudentID, byte RefundTypeID, byte RefundRequeststatusID, string EnrollmentNo, string ApplicationNo, float FromRefundamount, float ToRefundamount, byte InstrumenttypeID, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, Boolean Postedtotally, Boolean Shoallpostedtotally, byte MaxChequebounce, byte MinChequebounce, string Remark, string Tagfield1, Boolean Cancel, Boolean ShoallCancel, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Follows the same flow as GetFeerefundRequest but over fee refunds, with a wider
            // filter set. Ranges go as From/To pairs for refund date, amount, instrument date and
            // clearance date, while Max/Min bound the cheque-bounce count.
            string xmlOut = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // The amount bounds arrive as float arguments and are bound as Money.
                // Postedtotally and Cancel each travel next to their Shoall flag, and the
                // procedure decides how each pair combines.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_feerefund_select",
                        SqlUtil.GetParameter("@FeerefundID", SqlDbType.Int, FeerefundID),
                        SqlUtil.GetParameter("@Feerefundnumber", SqlDbType.VarChar, 20, Feerefundnumber),
                        SqlUtil.GetParameter("@FromRefunddate", SqlDbType.DateTime, FromRefunddate),
                        SqlUtil.GetParameter("@ToRefunddate", SqlDbType.DateTime, ToRefunddate),
                        SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 30, Referencenumber),
                        SqlUtil.GetParameter("@FeerefundrequestID", SqlDbType.Int, FeerefundrequestID),
                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                        SqlUtil.GetParameter("@RefundTypeID", SqlDbType.TinyInt, RefundTypeID),
                        SqlUtil.GetParameter("@RefundRequeststatusID", SqlDbType.TinyInt, RefundRequeststatusID),
                        SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                        SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),
                        SqlUtil.GetParameter("@FromRefundamount", SqlDbType.Money, FromRefundamount),
                        SqlUtil.GetParameter("@ToRefundamount", SqlDbType.Money, ToRefundamount),
                        SqlUtil.GetParameter("@InstrumenttypeID", SqlDbType.TinyInt, InstrumenttypeID),
                        SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber),
                        SqlUtil.GetParameter("@FromInstrumentdate", SqlDbType.DateTime, FromInstrumentdate),
                        SqlUtil.GetParameter("@ToInstrumentdate", SqlDbType.DateTime, ToInstrumentdate),
                        SqlUtil.GetParameter("@FromInstrumentclearancedate", SqlDbType.DateTime, FromInstrumentclearancedate),
                        SqlUtil.GetParameter("@ToInstrumentclearancedate", SqlDbType.DateTime, ToInstrumentclearancedate),
                        SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname),
                        SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally),
                        SqlUtil.GetParameter("@Shoallpostedtotally", SqlDbType.Bit, Shoallpostedtotally),
                        SqlUtil.GetParameter("@MaxChequebounce", SqlDbType.TinyInt, MaxChequebounce),
                        SqlUtil.GetParameter("@MinChequebounce", SqlDbType.TinyInt, MinChequebounce),
                        SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),
                        SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                        SqlUtil.GetParameter("@Cancel", SqlDbType.Bit, Cancel),
                        SqlUtil.GetParameter("@ShoallCancel", SqlDbType.Bit, ShoallCancel),
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    // The try turns execution and conversion failures into message XML for the
                    // caller.
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Only the first cell of the first row is kept, so the procedure must
                        // deliver the whole result in that single value.
                        object objResult = cmd.ExecuteScalar();

                        // No rows gives RecordNotFound, while a SQL NULL cell passes this check
                        // and returns "".
                        if (objResult != null)
                        {
                            xmlOut = Convert.ToString(objResult);
                        }
                        else { xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound); }
                    }
                    catch (SqlException sqlexc)
                    {
                        // Logs with the method name found by reflection, so the entry names
                        // GetFeeRefund.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        xmlOut = SqlUtil.GetMessageXML(sqlexc.Number);
                    }
                    catch (Exception exc)
                    {
                        // Any failure other than SqlException becomes UnExpectedError, with its
                        // text kept only in the log.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exc.Message);
                        xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Releases the connection whether the query succeeded or failed.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Returns the procedure's XML, RecordNotFound, an error message for the server's error
            // number, or UnExpectedError.
            return xmlOut;
        }


        #endregion



    }
}
