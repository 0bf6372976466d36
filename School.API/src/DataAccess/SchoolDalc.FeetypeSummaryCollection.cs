/*
 * Runs two fee-receipt report stored procedures on SQL Server and returns their rows as DataSets.
 * Each method packs its long list of filter arguments into a parameter array and opens a
 * connection from the shared connection string. It then fills a DataSet subclass through a
 * SqlDataAdapter and closes the connection in a finally block. The two methods have the same shape
 * and nearly the same filters, but they call different procedures and fill different table names,
 * and the collection query sends no fee-type filter. Failures while opening or filling are logged
 * rather than thrown, so callers get a DataSet back and must check its rows instead of catching
 * exceptions.
 */
#region Use
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Reflection;
#endregion
#region Comment
/*
============================
Module 		: -- DAL
Type		: -- Partial class
Name 		: -- SchoolDalc.cs
Description	: -- this class defines the trasaction of School functions
============================================================================
*/
#endregion
namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region Public methods
        #region GetSummary_FeetypeWise
        /// <summary>
        /// Method to GetSummary_FeetypeWise
        /// </summary>
        /// <returns>Returns DataSet</returns>
        internal DataSet GetSummary_FeetypeWise(Int32 FeereceiptID, Int64 AdmissionID, Int64 StudentID, Int32 SchoolyearID, String EnrollmentNo, String ApplicationNo, String Firstname, String Lastname,
                                    Int32 FromReceiptNumber, Int32 ToReceiptNumber, DateTime FromReceiptdate, DateTime ToReceiptdate, String Instrumentnumber, DateTime FromInstrumentdate,
                                    DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, String Bankname, String Remark, String Referencenumber,
                                    String Adjustedfeereceiptnumber, bool ClearedReceipts, bool ShowallClearedReceipts, bool ChequeBounced, bool ShowallChequeBounced, bool Postedtotally, bool Showallpostedtotally,
                                    bool Cancelledentry, bool Showallcancelledentry, DateTime FromEntryDate, DateTime ToEntryDate, Int64 UserID, String Boardclass, String strDivision, String Admissionstatus, String Instrumenttype,
                                    String Receipttype, String Feetype, String Columns, String Area, String Address, DateTime FromModifyDate, DateTime ToModifyDate, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            // The result starts as a Studentfee instance, a DataSet subclass, so any tables and
            // columns it predefines shape what Fill loads. The same object is returned on success
            // and on a logged failure, so the caller never receives null from this path.
            DataSet dsSummaryFeetypewise = new Studentfee();
            // The connection string comes from BaseDalc.ConnectionString. This using block
            // disposes the connection after the finally block below has already closed it,
            // including when a catch block logs and falls through.
            using (SqlConnection objConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Builds the command for usp_sch_feereceipt_summary_feetypewise with one parameter
                // per filter argument, and @Division takes the strDivision argument.
                // @ACsubdivisionID and @AccountID are always sent as 0 whatever the caller passes,
                // so this method cannot filter on them. DateTime is a value type and bool maps to
                // Bit 0 or 1, so every date bound and flag always reaches the procedure as a
                // concrete value. Each VarChar entry carries its own length, for example 20 for
                // @EnrollmentNo and 2000 for @Feetype and @Columns.
                using (SqlCommand cmdSummaryFeetypewise = SqlUtil.GetSpCommand(
                       objConnection, "usp_sch_feereceipt_summary_feetypewise",
                                                                             new SqlParameter[] {
                                                                             SqlUtil.GetParameter("@FeereceiptID",System.Data.SqlDbType.Int,FeereceiptID),
                                                                             SqlUtil.GetParameter("@AdmissionID",System.Data.SqlDbType.BigInt,AdmissionID),
                                                                             SqlUtil.GetParameter("@StudentID",System.Data.SqlDbType.BigInt,StudentID),
                                                                             SqlUtil.GetParameter("@SchoolyearID",System.Data.SqlDbType.Int,SchoolyearID),
                                                                             SqlUtil.GetParameter("@ACsubdivisionID",System.Data.SqlDbType.Int,0),
                                                                             SqlUtil.GetParameter("@AccountID",System.Data.SqlDbType.Int,0),
                                                                             SqlUtil.GetParameter("@EnrollmentNo", System.Data.SqlDbType.VarChar,20, EnrollmentNo),
                                                                             SqlUtil.GetParameter("@ApplicationNo", System.Data.SqlDbType.VarChar,20, ApplicationNo),
                                                                             SqlUtil.GetParameter("@Firstname", System.Data.SqlDbType.VarChar,50, Firstname),
                                                                             SqlUtil.GetParameter("@Lastname", System.Data.SqlDbType.VarChar,50, Lastname),
                                                                             SqlUtil.GetParameter("@FromReceiptNumber",System.Data.SqlDbType.Int,FromReceiptNumber),
                                                                             SqlUtil.GetParameter("@ToReceiptNumber",System.Data.SqlDbType.Int,ToReceiptNumber),
                                                                             SqlUtil.GetParameter("@FromReceiptdate",System.Data.SqlDbType.DateTime,FromReceiptdate),
                                                                             SqlUtil.GetParameter("@ToReceiptdate",System.Data.SqlDbType.DateTime,ToReceiptdate),
                                                                             SqlUtil.GetParameter("@Instrumentnumber",System.Data.SqlDbType.VarChar,30,Instrumentnumber),
                                                                             SqlUtil.GetParameter("@FromInstrumentdate",System.Data.SqlDbType.DateTime,FromInstrumentdate),
                                                                             SqlUtil.GetParameter("@ToInstrumentdate",System.Data.SqlDbType.DateTime,ToInstrumentdate),
                                                                             SqlUtil.GetParameter("@FromInstrumentclearancedate",System.Data.SqlDbType.DateTime,FromInstrumentclearancedate),
                                                                             SqlUtil.GetParameter("@ToInstrumentclearancedate",System.Data.SqlDbType.DateTime,ToInstrumentclearancedate),
                                                                             SqlUtil.GetParameter("@Bankname",System.Data.SqlDbType.VarChar,50,Bankname),
                                                                             SqlUtil.GetParameter("@Remark",System.Data.SqlDbType.VarChar,100,Remark),
                                                                             SqlUtil.GetParameter("@Referencenumber",System.Data.SqlDbType.VarChar,20,Referencenumber),
                                                                             SqlUtil.GetParameter("@Adjustedfeereceiptnumber",System.Data.SqlDbType.VarChar,20,Adjustedfeereceiptnumber),
                                                                             SqlUtil.GetParameter("@ClearedReceipts",System.Data.SqlDbType.Bit,ClearedReceipts),
                                                                             SqlUtil.GetParameter("@ShowallClearedReceipts",System.Data.SqlDbType.Bit,ShowallClearedReceipts),
                                                                             SqlUtil.GetParameter("@ChequeBounced",System.Data.SqlDbType.Bit,ChequeBounced),
                                                                             SqlUtil.GetParameter("@ShowallChequeBounced",System.Data.SqlDbType.Bit,ShowallChequeBounced),
                                                                             SqlUtil.GetParameter("@Postedtotally",System.Data.SqlDbType.Bit,Postedtotally),
                                                                             SqlUtil.GetParameter("@Showallpostedtotally",System.Data.SqlDbType.Bit,Showallpostedtotally),
                                                                             SqlUtil.GetParameter("@Cancelledentry",System.Data.SqlDbType.Bit,Cancelledentry),
                                                                             SqlUtil.GetParameter("@Showallcancelledentry",System.Data.SqlDbType.Bit,Showallcancelledentry),
                                                                             SqlUtil.GetParameter("@FromEntryDate",System.Data.SqlDbType.DateTime,FromEntryDate),
                                                                             SqlUtil.GetParameter("@ToEntryDate",System.Data.SqlDbType.DateTime,ToEntryDate),
                                                                             SqlUtil.GetParameter("@UserID",System.Data.SqlDbType.BigInt,UserID),
                                                                             SqlUtil.GetParameter("@Boardclass",System.Data.SqlDbType.VarChar, 1000, Boardclass),
                                                                             SqlUtil.GetParameter("@Division",System.Data.SqlDbType.VarChar, 200, strDivision),
                                                                             SqlUtil.GetParameter("@Admissionstatus",System.Data.SqlDbType.VarChar, 200, Admissionstatus),
                                                                             SqlUtil.GetParameter("@Instrumenttype",System.Data.SqlDbType.VarChar, 200, Instrumenttype),
                                                                             SqlUtil.GetParameter("@Receipttype",System.Data.SqlDbType.VarChar, 200, Receipttype),
                                                                             SqlUtil.GetParameter("@Feetype",System.Data.SqlDbType.VarChar, 2000, Feetype),
                                                                             SqlUtil.GetParameter("@Columns",System.Data.SqlDbType.VarChar, 2000, Columns),
                                                                             SqlUtil.GetParameter("@Area",System.Data.SqlDbType.VarChar, 200, Area),
                                                                             SqlUtil.GetParameter("@Address",System.Data.SqlDbType.VarChar, 500,Address),
                                                                             SqlUtil.GetParameter("@FromModifyDate",System.Data.SqlDbType.DateTime,FromModifyDate),
                                                                             SqlUtil.GetParameter("@ToModifyDate",System.Data.SqlDbType.DateTime,ToModifyDate),
                                                                             SqlUtil.GetParameter("@UserType",System.Data.SqlDbType.VarChar, 500,UserType),
                                                                             SqlUtil.GetParameter("@Search1",System.Data.SqlDbType.VarChar, 500,Search1),
                                                                             SqlUtil.GetParameter("@Search2",System.Data.SqlDbType.VarChar, 500,Search2),
                                                                             SqlUtil.GetParameter("@Search3",System.Data.SqlDbType.VarChar, 500,Search3),
                                                                             SqlUtil.GetParameter("@Search4",System.Data.SqlDbType.VarChar, 500,Search4),
                                                                             SqlUtil.GetParameter("@Search5",System.Data.SqlDbType.VarChar, 500,Search5)

                                                                             }))
                {
                    // Only opening and filling sit inside this try. An exception while building
                    // the command in the using header above is not caught here and reaches the
                    // caller.
                    try
                    {
                        // The connection is opened explicitly before the adapter runs. Because it
                        // is already open, Fill leaves it open, and closing it is the job of the
                        // finally block.
                        objConnection.Open();
                        // CommandTimeout is measured in seconds and is set from the shared
                        // cmdTimeout value instead of the SqlCommand default of 30. When it
                        // elapses, a SqlException is raised and handled by the first catch.
                        cmdSummaryFeetypewise.CommandTimeout = cmdTimeout;
                        // The adapter only reads through this command. It is used for a single
                        // Fill, and no insert, update or delete commands are set on it.
                        SqlDataAdapter daSummaryFeetypewise = new SqlDataAdapter(cmdSummaryFeetypewise);
                        // Fill loads the procedure's first result set into the table named
                        // tblStudentFee, reusing that table if Studentfee already defines it. If
                        // the procedure returns a second result set, it goes into tblStudentFee1,
                        // a third into tblStudentFee2, and so on.
                        daSummaryFeetypewise.Fill(dsSummaryFeetypewise, "tblStudentFee");
                        // Returning from inside the try still runs the finally block first, so the
                        // connection is closed before the caller receives the filled DataSet.
                        return dsSummaryFeetypewise;
                    }
                    catch (SqlException ex)
                    {
                        // SQL Server errors, including command timeouts, are logged with a
                        // sortable timestamp ({0:s}, pattern yyyy-MM-ddTHH:mm:ss), the class and
                        // method names taken through reflection, and the message text only. The
                        // exception is not rethrown, so control falls through to the return at the
                        // end of the method.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        // Any other exception type is logged in the same format and likewise not
                        // rethrown. Only the message is recorded, not the exception type or stack
                        // trace.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // This runs on success, after either catch, and before the early return.
                        // The connection is therefore released as soon as the query ends instead
                        // of waiting for the using block to dispose it.
                        SqlUtil.CloseConnection(objConnection);
                    }
                }
            }
            // Reached only after an exception was caught and logged. The DataSet then holds
            // whatever Fill loaded before the failure, often no rows, so an empty result can mean
            // either no matching receipts or a logged error.
            return dsSummaryFeetypewise;
        }
        #endregion // GetSummary_FeetypeWise
        #region GetFeereceipt_Collection
        /// <summary>
        /// Method to GetFeereceipt_Collection
        /// </summary>
        /// <returns>Returns DataSet</returns>
        internal DataSet GetFeereceipt_Collection(Int32 FeereceiptID, Int64 AdmissionID, Int64 StudentID, Int32 SchoolyearID, String EnrollmentNo, String ApplicationNo, String Firstname, String Lastname,
                                            Int32 FromReceiptNumber, Int32 ToReceiptNumber, DateTime FromReceiptdate, DateTime ToReceiptdate, String Instrumentnumber, DateTime FromInstrumentdate,
                                            DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, String Bankname, String Remark, String Referencenumber,
                                            String Adjustedfeereceiptnumber, bool ClearedReceipts, bool ShowallClearedReceipts, bool ChequeBounced, bool ShowallChequeBounced, bool Postedtotally, bool Showallpostedtotally,
                                            bool Cancelledentry, bool Showallcancelledentry, DateTime FromEntryDate, DateTime ToEntryDate, Int64 UserID, String Boardclass, String strDivision, String Admissionstatus, String Instrumenttype,
                                            String Receipttype, String Column, String Area, String Address, DateTime FromModifyDate, DateTime ToModifyDate, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            // The collection result starts as a FeeReceipt instance, a DataSet subclass. As in
            // GetSummary_FeetypeWise, the same object is returned whether or not the query
            // succeeds.
            DataSet dsfeereceiptcollection = new FeeReceipt();
            // Each call opens its own connection from the shared connection string. The two
            // methods share only that string and the timeout value, not any connection or command.
            using (SqlConnection objConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Builds the command for usp_sch_feereceipt_collection with the summary's filter
                // set minus @Feetype, and the Column argument feeds @Columns. @ACsubdivisionID and
                // @AccountID are again fixed at 0. The parameter names are string literals, so a
                // renamed procedure parameter shows up only at run time, as a logged SqlException.
                using (SqlCommand cmdfeereceiptcollection = SqlUtil.GetSpCommand(
                       objConnection, "usp_sch_feereceipt_collection",
                                                                             new SqlParameter[] {
                                                                             SqlUtil.GetParameter("@FeereceiptID",System.Data.SqlDbType.Int,FeereceiptID),
                                                                             SqlUtil.GetParameter("@AdmissionID",System.Data.SqlDbType.BigInt,AdmissionID),
                                                                             SqlUtil.GetParameter("@StudentID",System.Data.SqlDbType.BigInt,StudentID),
                                                                             SqlUtil.GetParameter("@SchoolyearID",System.Data.SqlDbType.Int,SchoolyearID),
                                                                             SqlUtil.GetParameter("@ACsubdivisionID",System.Data.SqlDbType.Int,0),
                                                                             SqlUtil.GetParameter("@AccountID",System.Data.SqlDbType.Int,0),
                                                                             SqlUtil.GetParameter("@EnrollmentNo", System.Data.SqlDbType.VarChar,20, EnrollmentNo),
                                                                             SqlUtil.GetParameter("@ApplicationNo", System.Data.SqlDbType.VarChar,20, ApplicationNo),
                                                                             SqlUtil.GetParameter("@Firstname", System.Data.SqlDbType.VarChar,50, Firstname),
                                                                             SqlUtil.GetParameter("@Lastname", System.Data.SqlDbType.VarChar,50, Lastname),
                                                                             SqlUtil.GetParameter("@FromReceiptNumber",System.Data.SqlDbType.Int,FromReceiptNumber),
                                                                             SqlUtil.GetParameter("@ToReceiptNumber",System.Data.SqlDbType.Int,ToReceiptNumber),
                                                                             SqlUtil.GetParameter("@FromReceiptdate",System.Data.SqlDbType.DateTime,FromReceiptdate),
                                                                             SqlUtil.GetParameter("@ToReceiptdate",System.Data.SqlDbType.DateTime,ToReceiptdate),
                                                                             SqlUtil.GetParameter("@Instrumentnumber",System.Data.SqlDbType.VarChar,30,Instrumentnumber),
                                                                             SqlUtil.GetParameter("@FromInstrumentdate",System.Data.SqlDbType.DateTime,FromInstrumentdate),
                                                                             SqlUtil.GetParameter("@ToInstrumentdate",System.Data.SqlDbType.DateTime,ToInstrumentdate),
                                                                             SqlUtil.GetParameter("@FromInstrumentclearancedate",System.Data.SqlDbType.DateTime,FromInstrumentclearancedate),
                                                                             SqlUtil.GetParameter("@ToInstrumentclearancedate",System.Data.SqlDbType.DateTime,ToInstrumentclearancedate),
                                                                             SqlUtil.GetParameter("@Bankname",System.Data.SqlDbType.VarChar,50,Bankname),
                                                                             SqlUtil.GetParameter("@Remark",System.Data.SqlDbType.VarChar,100,Remark),
                                                                             SqlUtil.GetParameter("@Referencenumber",System.Data.SqlDbType.VarChar,20,Referencenumber),
                                                                             SqlUtil.GetParameter("@Adjustedfeereceiptnumber",System.Data.SqlDbType.VarChar,20,Adjustedfeereceiptnumber),
                                                                             SqlUtil.GetParameter("@ClearedReceipts",System.Data.SqlDbType.Bit,ClearedReceipts),
                                                                             SqlUtil.GetParameter("@ShoallClearedReceipts",System.Data.SqlDbType.Bit,ShowallClearedReceipts),
                                                                             SqlUtil.GetParameter("@ChequeBounced",System.Data.SqlDbType.Bit,ChequeBounced),
                                                                             SqlUtil.GetParameter("@ShoallChequeBounced",System.Data.SqlDbType.Bit,ShowallChequeBounced),
                                                                             SqlUtil.GetParameter("@Postedtotally",System.Data.SqlDbType.Bit,Postedtotally),
                                                                             SqlUtil.GetParameter("@Shoallpostedtotally",System.Data.SqlDbType.Bit,Showallpostedtotally),
                                                                             SqlUtil.GetParameter("@Cancelledentry",System.Data.SqlDbType.Bit,Cancelledentry),
                                                                             SqlUtil.GetParameter("@Shoallcancelledentry",System.Data.SqlDbType.Bit,Showallcancelledentry),
                                                                             SqlUtil.GetParameter("@FromEntryDate",System.Data.SqlDbType.DateTime,FromEntryDate),
                                                                             SqlUtil.GetParameter("@ToEntryDate",System.Data.SqlDbType.DateTime,ToEntryDate),
                                                                             SqlUtil.GetParameter("@UserID",System.Data.SqlDbType.BigInt,UserID),
                                                                             SqlUtil.GetParameter("@Boardclass",System.Data.SqlDbType.VarChar, 1000, Boardclass),
                                                                             SqlUtil.GetParameter("@Division",System.Data.SqlDbType.VarChar, 200, strDivision),
                                                                             SqlUtil.GetParameter("@Admissionstatus",System.Data.SqlDbType.VarChar, 200, Admissionstatus),
                                                                             SqlUtil.GetParameter("@Instrumenttype",System.Data.SqlDbType.VarChar, 200, Instrumenttype),
                                                                             SqlUtil.GetParameter("@Receipttype",System.Data.SqlDbType.VarChar, 200, Receipttype),
                                                                             SqlUtil.GetParameter("@Columns",System.Data.SqlDbType.VarChar, 2000, Column),
                                                                             SqlUtil.GetParameter("@Area",System.Data.SqlDbType.VarChar, 200, Area),
                                                                             SqlUtil.GetParameter("@Address",System.Data.SqlDbType.VarChar, 500,Address),
                                                                             SqlUtil.GetParameter("@FromModifyDate",System.Data.SqlDbType.DateTime,FromModifyDate),
                                                                             SqlUtil.GetParameter("@ToModifyDate",System.Data.SqlDbType.DateTime,ToModifyDate),
                                                                             SqlUtil.GetParameter("@UserType",System.Data.SqlDbType.VarChar, 500,UserType),
                                                                             SqlUtil.GetParameter("@Search1",System.Data.SqlDbType.VarChar, 500,Search1),
                                                                             SqlUtil.GetParameter("@Search2",System.Data.SqlDbType.VarChar, 500,Search2),
                                                                             SqlUtil.GetParameter("@Search3",System.Data.SqlDbType.VarChar, 500,Search3),
                                                                             SqlUtil.GetParameter("@Search4",System.Data.SqlDbType.VarChar, 500,Search4),
                                                                             SqlUtil.GetParameter("@Search5",System.Data.SqlDbType.VarChar, 500,Search5)

                                                                             }))
                {
                    // As in the summary method, opening and filling are guarded here, but building
                    // the parameters above is not. An exception raised there reaches the caller
                    // unlogged.
                    try
                    {
                        // Opened explicitly so the connection stays open across Fill and is closed
                        // only by the finally block.
                        objConnection.Open();
                        // Applies the shared timeout in seconds. A collection query that runs past
                        // this limit ends in a SqlException caught below.
                        cmdfeereceiptcollection.CommandTimeout = cmdTimeout;
                        // A fresh adapter is created for each call and wraps the prepared command
                        // for reading only.
                        SqlDataAdapter dafeereceiptcollection = new SqlDataAdapter(cmdfeereceiptcollection);
                        // Rows go into the table named FeeReceipt: if the FeeReceipt DataSet
                        // already defines a table by that name it is filled in place, otherwise
                        // Fill creates it. Extra result sets become FeeReceipt1, FeeReceipt2 and
                        // so on.
                        dafeereceiptcollection.Fill(dsfeereceiptcollection, "FeeReceipt");
                        // The finally block closes the connection before this value reaches the
                        // caller.
                        return dsfeereceiptcollection;
                    }
                    catch (SqlException ex)
                    {
                        // Database errors, timeouts included, are logged with the timestamp, class
                        // name, method name and message. They are then swallowed so execution
                        // reaches the final return.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        // Other exception types are logged in the same format and likewise not
                        // passed on to the caller.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // Runs on every path out of the try, including the early return, so the
                        // connection is closed promptly whatever the outcome.
                        SqlUtil.CloseConnection(objConnection);
                    }
                }
            }
            // Reached only after a logged failure. The caller gets the FeeReceipt DataSet with
            // whatever rows were loaded, possibly none, and cannot tell this apart from a query
            // that matched nothing.
            return dsfeereceiptcollection;
        }
        #endregion // GetFeereceipt_Collection
        #endregion // Public methods
    }
}
