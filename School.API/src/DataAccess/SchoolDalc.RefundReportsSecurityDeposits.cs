/*
 * Wraps five stored-procedure calls: one fee-refund report query that fills a DataSet, one update
 * of a refund's Postedtotally flag, one student-tag save, and two security-deposit lookups that
 * each return a single string. Every method follows the same path: get a connection from SqlUtil
 * using ConnectionString, build the command with typed parameters, open it, apply cmdTimeout,
 * execute, and close the connection in finally. Errors raised inside each try block are logged
 * through Log.WriteError and not rethrown. Failure is reported through the return value or an out
 * flag, so callers must inspect those. The methods share only ConnectionString and cmdTimeout and
 * need no call order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Data.Common;
using School.API.Framework;
namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// List of Fee Refund
        /// </summary>
        /// <param name="FeerefundID"></param>
        /// <param name="Feerefundnumber"></param>
        /// <param name="FromRefunddate"></param>
        /// <param name="ToRefunddate"></param>
        /// <param name="Referencenumber"></param>
        /// <param name="FeerefundrequestID"></param>
        /// <param name="SchoolyearID"></param>
        /// <param name="AdmissionID"></param>
        /// <param name="StudentID"></param>
        /// <param name="RefundTypeID"></param>
        /// <param name="RefundRequeststatusID"></param>
        /// <param name="EnrollmentNo"></param>
        /// <param name="ApplicationNo"></param>
        /// <param name="FromRefundamount"></param>
        /// <param name="ToRefundamount"></param>
        /// <param name="InstrumenttypeID"></param>
        /// <param name="Instrumentnumber"></param>
        /// <param name="FromInstrumentdate"></param>
        /// <param name="ToInstrumentdate"></param>
        /// <param name="FromInstrumentclearancedate"></param>
        /// <param name="ToInstrumentclearancedate"></param>
        /// <param name="Bankname"></param>
        /// <param name="Postedtotally"></param>
        /// <param name="Shoallpostedtotally"></param>
        /// <param name="MaxChequebounce"></param>
        /// <param name="MinChequebounce"></param>
        /// <param name="Remark"></param>
        /// <param name="Tagfield1"></param>
        /// <param name="Cancel"></param>
        /// <param name="ShoallCancel"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        internal DataSet GetFeeRefundlist_rpt(int FeerefundID, string Feerefundnumber, DateTime FromRefunddate, DateTime ToRefunddate, string Referencenumber, int FeerefundrequestID, int SchoolyearID, Int64 AdmissionID, Int64 StudentID, Byte RefundTypeID, Byte RefundRequeststatusID, string EnrollmentNo, string ApplicationNo, double FromRefundamount, double ToRefundamount, Byte InstrumenttypeID, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, bool Postedtotally, bool Shoallpostedtotally, Byte MaxChequebounce, Byte MinChequebounce, string Remark, string Tagfield1, bool Cancel, bool ShoallCancel, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {

            // The DataSet is created before the connection so the final return still has an object
            // to hand back when a step inside the try fails. If the failure came before Fill ran,
            // the DataSet holds no tables.
            DataSet Ds = new DataSet();
            // The connection and command sit in using blocks, so both are disposed on every exit
            // path, including the early return inside the try.
            using (SqlConnection SqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                // Each filter goes to usp_sch_feerefund_rpt_select as a typed parameter. The
                // From/To pairs give ranges for refund date, refund amount, instrument date and
                // clearance date, and MaxChequebounce/MinChequebounce bound the bounce count. Byte
                // arguments map to TinyInt, so they range from 0 to 255, and the double amounts
                // are sent as Money. This method applies no defaulting of its own, so how zero
                // IDs, default dates or empty strings filter the rows is decided by the procedure.
                using (SqlCommand SqlCmd = SqlUtil.GetSpCommand(SqlConn, "usp_sch_feerefund_rpt_select",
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
                    // Everything that talks to the server is inside this try, so a failure to open
                    // the connection is caught too. Building the connection and command above runs
                    // outside it, so an exception there reaches the caller.
                    try
                    {

                        // The connection is opened explicitly before the adapter runs. Fill leaves
                        // an already open connection open, and the finally block below closes it.
                        SqlConn.Open();
                        // The timeout only has to be set before the command executes, so setting
                        // it after Open is enough.
                        SqlCmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter Sqlda = new SqlDataAdapter(SqlCmd);
                        // Fill loads every result set the procedure returns. The first becomes the
                        // table named tbl_feerefund, and any further ones get that name with a
                        // number appended (tbl_feerefund1, tbl_feerefund2 and so on), which is how
                        // callers must look them up.
                        Sqlda.Fill(Ds, "tbl_feerefund");
                        // Returning from inside the try still runs the finally block, so the
                        // connection is closed before the caller receives the DataSet.
                        return Ds;
                    }
                    catch (SqlException ex)
                    {
                        // SQL Server errors are logged with a sortable date-time, the class name
                        // and this method's name, then swallowed. Execution falls through to the
                        // final return.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                        DateTime.Now,
                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        MethodBase.GetCurrentMethod().Name,
                                        ex.Message);
                    }

                    catch (Exception ex)
                    {
                        // Any other exception is logged the same way and also swallowed, so this
                        // method signals failure only through a DataSet that may lack its tables.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                        DateTime.Now,
                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        MethodBase.GetCurrentMethod().Name,
                                        ex.Message);
                    }
                    finally
                    {
                        // Runs on success, after a caught error and after the early return alike.
                        SqlUtil.CloseConnection(SqlConn);
                    }
                }
            }
            // This line is reached only after a caught exception, because the success path returns
            // inside the try. Callers must check Ds.Tables to tell a failed call from an empty
            // report.
            return Ds;
        }
        /// <summary>
        /// Fee Refund Post to Tally
        /// </summary>
        /// <param name="FeerefundID"></param>
        /// <param name="Postedtotally"></param>
        /// <param name="Success"></param>
        internal void FeeRefundPostedtoTally(int FeerefundID, bool Postedtotally, out bool Success)
        {
            // Holds the procedure's scalar. Its value is never used; only whether it is null
            // matters.
            object objresult;
            using (SqlConnection sqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // Only the refund ID and the new Postedtotally value are sent, so each call sets
                // or clears the flag for one refund.
                using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_feerefund_postedtotally",
                                                                                  SqlUtil.GetParameter("@FeerefundID", SqlDbType.Int, FeerefundID),
                                                                                  SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally)
                        ))
                {


                    try
                    {
                        sqlConnection.Open();
                        // The timeout comes from the class-level cmdTimeout, the same value every
                        // method here uses.
                        sqlCommand.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns the first column of the first row, or null when
                        // the procedure yields no rows at all.
                        objresult = sqlCommand.ExecuteScalar();
                        // Success means a row came back. A NULL first column arrives as
                        // DBNull.Value, which is not null, so it still sets Success to true. Zero
                        // rows set it to false.
                        if (objresult != null)
                        {
                            Success = true;
                        }
                        else
                        {
                            Success = false;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                        DateTime.Now,
                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        MethodBase.GetCurrentMethod().Name,
                                        ex.Message);
                        // Each catch assigns Success because an out parameter must be set on every
                        // path that returns normally. A SQL error yields false.
                        Success = false;
                    }

                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                        DateTime.Now,
                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        MethodBase.GetCurrentMethod().Name,
                                        ex.Message);
                        // Any other failure also yields false, so callers cannot tell a database
                        // error from a procedure that returned no row.
                        Success = false;
                    }
                    finally
                    {
                        // Closes the connection whether the call succeeded or failed.
                        SqlUtil.CloseConnection(sqlConnection);
                    }
                }
            }
        }
        /// <summary>
        /// Modify Student Tag
        /// </summary>
        /// <param name="StudenttagID"></param>
        /// <param name="StudentID"></param>
        /// <param name="AdmissionID"></param>
        /// <param name="Tag1"></param>
        /// <param name="Tag2"></param>
        /// <param name="IsActive"></param>
        /// <param name="CreatedBy"></param>
        /// <param name="Result"></param>
        internal string ModifyStudentTag(Int64 StudenttagID, Int64 StudentID, Int64 AdmissionID, string Tag1, string Tag2, bool IsActive, Int32 CreatedBy, out bool Result)
        {
            // Starts empty, but every path through the try and catches below replaces it with a
            // message from SqlUtil.GetMessageXML. Callers therefore get a message string alongside
            // Result whenever the method returns.
            string rst = "";
            using (SqlConnection SqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand SqlCmd = SqlUtil.GetSpCommand(SqlConn, "usp_sch_studenttag_modify",
                    SqlUtil.GetParameter("@StudenttagID", SqlDbType.BigInt, StudenttagID),
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 100, Tag1),
                    SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100, Tag2),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)


                    ))
                {
                    // Result is an out parameter, so the success branch, the null branch and both
                    // catches each assign it before the method can return.
                    try
                    {
                        SqlConn.Open();
                        SqlCmd.CommandTimeout = cmdTimeout;
                        // The scalar is treated as the saved row's ID and goes into the success
                        // message.
                        object objid = SqlCmd.ExecuteScalar();
                        if (objid != null)
                        {
                            // Convert.ToInt32 throws on DBNull.Value, and it overflows for values
                            // above Int32.MaxValue, for example a returned 3000000000, even though
                            // the ID parameters are Int64. Either exception lands in the general
                            // catch, which yields UnExpectedError with Result false.
                            rst = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(objid));
                            Result = true;
                        }
                        else
                        {
                            // When the procedure returns no row, the result is the NullReturned
                            // message with Result false, not an error code.
                            rst = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            Result = false;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                        DateTime.Now,
                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        MethodBase.GetCurrentMethod().Name,
                                        ex.Message);
                        // After logging, the SQL Server error number is passed to GetMessageXML to
                        // build the returned message, and Result is set to false.
                        rst = SqlUtil.GetMessageXML(ex.Number);
                        Result = false;

                    }

                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                        DateTime.Now,
                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        MethodBase.GetCurrentMethod().Name,
                                        ex.Message);
                        // Non-SQL failures, including the conversion exceptions from the success
                        // branch, map to UnExpectedError.
                        rst = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        Result = false;
                    }
                    finally
                    {
                        // Closes the connection after the message and Result have been set, on
                        // every path.
                        SqlUtil.CloseConnection(SqlConn);
                    }
                }
            }
            // The returned message and Result always agree: Result is true only together with the
            // InsertSuccessful message.
            return rst;
        }
        /// <summary>
        /// SecurityDepositestudent List
        /// </summary>
        /// <param name="SchoolyearID"></param>
        /// <param name="SchoolyearboardID"></param>
        /// <param name="BoardclassID"></param>
        /// <param name="BoardclassdivisionID"></param>
        /// <param name="TypeID"></param>
        /// <param name="AdmissionID"></param>
        /// <param name="StudentID"></param>
        /// <param name="EnrollmentNo"></param>
        /// <param name="ApplicationNo"></param>
        /// <param name="DivisionID"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        internal string GetSecurityDepositestudent(int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, Byte TypeID, Int64 AdmissionID, Int64 StudentID, string EnrollmentNo, string ApplicationNo, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Ends up holding either the procedure's scalar as text or a GetMessageXML message.
            // Both travel in the same string, so callers cannot tell them apart by type.
            string rst = "";
            using (SqlConnection SqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                // The argument order differs from this list: DivisionID is the method's tenth
                // argument but the fifth parameter built here. Callers must follow the method
                // signature, not this list.
                using (SqlCommand SqlCmd = SqlUtil.GetSpCommand(SqlConn, "usp_sch_securitydeposit_student_select",
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@TypeID", SqlDbType.TinyInt, 100, TypeID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                    SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 30, EnrollmentNo),
                    SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 30, ApplicationNo),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        SqlConn.Open();
                        SqlCmd.CommandTimeout = cmdTimeout;
                        // Only the first column of the first row is read. Any further rows or
                        // columns the procedure returns are discarded.
                        object objresult = SqlCmd.ExecuteScalar();
                        if (objresult != null)
                        {
                            // Convert.ToString turns a DBNull.Value first column into an empty
                            // string, so a NULL result returns "" rather than RecordNotFound.
                            rst = Convert.ToString(objresult);

                        }
                        else
                        {
                            // When the procedure returns no rows at all, the result is the
                            // RecordNotFound message.
                            rst = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                        DateTime.Now,
                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        MethodBase.GetCurrentMethod().Name,
                                        ex.Message);
                        // Database errors become a message built from the server's error number.
                        // There is no out flag here, so the message text is the only failure
                        // signal.
                        rst = SqlUtil.GetMessageXML(ex.Number);

                    }

                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                        DateTime.Now,
                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        MethodBase.GetCurrentMethod().Name,
                                        ex.Message);
                        // Any other exception becomes the UnExpectedError message.
                        rst = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(SqlConn);
                    }
                }
            }
            // Every path, success or failure, reaches this line, because this method has no return
            // inside the try.
            return rst;
        }
        /// <summary>
        /// SecurityDepositeamount List
        /// </summary>
        /// <param name="SchoolyearID"></param>
        /// <param name="SchoolyearboardID"></param>
        /// <param name="BoardclassID"></param>
        /// <param name="BoardclassdivisionID"></param>
        /// <param name="DivisionID"></param>
        /// <param name="TypeID"></param>
        /// <param name="AdmissionID"></param>
        /// <param name="StudentID"></param>
        /// <param name="EnrollmentNo"></param>
        /// <param name="ApplicationNo"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        internal string GetSecurityDepositeamount(int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, Byte TypeID, Int64 AdmissionID, Int64 StudentID, string EnrollmentNo, string ApplicationNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Same result contract as GetSecurityDepositestudent: the procedure's text on success,
            // a GetMessageXML message otherwise.
            string rst = "";
            using (SqlConnection SqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                // The parameter set matches the student lookup; only the procedure differs. Here
                // DivisionID is also fifth in the method signature, so the two lookups take their
                // arguments in different orders despite sharing parameter names.
                using (SqlCommand SqlCmd = SqlUtil.GetSpCommand(SqlConn, "usp_sch_securitydeposit_amount_select",
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@TypeID", SqlDbType.TinyInt, 100, TypeID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                    SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 30, EnrollmentNo),
                    SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 30, ApplicationNo),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        SqlConn.Open();
                        SqlCmd.CommandTimeout = cmdTimeout;
                        // The single scalar is the whole result. Extra rows or columns are
                        // ignored.
                        object objresult = SqlCmd.ExecuteScalar();
                        if (objresult != null)
                        {
                            // A NULL first column yields an empty string, not RecordNotFound.
                            rst = Convert.ToString(objresult);

                        }
                        else
                        {
                            // When the procedure returns no rows at all, the result is
                            // RecordNotFound.
                            rst = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                        DateTime.Now,
                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        MethodBase.GetCurrentMethod().Name,
                                        ex.Message);
                        // After logging, SQL errors become a message built from ex.Number.
                        rst = SqlUtil.GetMessageXML(ex.Number);

                    }

                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                        DateTime.Now,
                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        MethodBase.GetCurrentMethod().Name,
                                        ex.Message);
                        // Any other exception becomes UnExpectedError.
                        rst = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(SqlConn);
                    }
                }
            }
            // Single exit point; the finally block has already closed the connection.
            return rst;
        }
    }
}
