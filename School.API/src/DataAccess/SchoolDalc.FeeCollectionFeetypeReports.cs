/*
 * Runs the fee reports for the school data layer. Each method opens its own SQL Server connection,
 * calls one stored procedure with its arguments passed as typed parameters, and fills the results
 * into a new typed DataSet under a fixed table name. The methods share only the ConnectionString
 * and cmdTimeout members and the Log writer, so they can be called in any order and hold nothing
 * between calls. Each method closes its connection in a finally block before the dataset reaches
 * the caller, so the returned data is disconnected. GetRptFeereceipt_reconcile logs and rethrows
 * errors; the other six log the error and return the dataset they created.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.CompilerServices;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region "Methods"

        /// <summary>
        /// Calls usp_sch_feereceipt_reconcile_rpt with sixteen filter values and returns the result
        /// in a FeeReceipt dataset. The values are eight IDs, a receipt date range and six bit
        /// flags, each sent under a parameter of the same name. The procedure decides how zero IDs
        /// or combinations of the flags narrow the rows; this method passes them through unchanged.
        /// </summary>
        internal DataSet GetRptFeereceipt_reconcile(int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID,
        int DivisionID, int FeereceiptID, Int64 AdmissionID, Int64 StudentID,
        DateTime FromReceiptdate, DateTime ToReceiptdate, bool ShowBounced, bool ShowCleared, bool ShowNotConciled, bool Showall, bool Cancelledentry, bool Shoallcancelledentry)
        {
            // The typed dataset is created before the try so that every normal exit returns a non-null
            // DataSet. When the procedure fails, the error is logged and rethrown to the caller,
            // so a failed query is not mistaken for "no matching receipts".
            DataSet ds = new FeeReceipt();

            // The using block disposes the connection on every exit, and SqlUtil.CloseConnection
            // in the finally below runs before that disposal.
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // A stored-procedure command binds arguments by name, so each parameter name here
                // must match the procedure's declaration. AdmissionID and StudentID go as BigInt
                // to hold their Int64 values, the flags go as Bit and the dates as DateTime.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_feereceipt_reconcile_rpt",
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID),
                SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                SqlUtil.GetParameter("@FromReceiptdate", SqlDbType.DateTime, FromReceiptdate),
                SqlUtil.GetParameter("@ToReceiptdate", SqlDbType.DateTime, ToReceiptdate),
                SqlUtil.GetParameter("@ShowBounced", SqlDbType.Bit, ShowBounced),
                SqlUtil.GetParameter("@ShowCleared", SqlDbType.Bit, ShowCleared),
                SqlUtil.GetParameter("@ShowNotConciled", SqlDbType.Bit, ShowNotConciled),
                SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry),
                SqlUtil.GetParameter("@Shoallcancelledentry", SqlDbType.Bit, Shoallcancelledentry)))
                {
                    // The try covers opening, filling and returning, so a failure at any of these
                    // steps reaches the same logging and the same finally.
                    try
                    {
                        // The connection is opened here and not left to Fill. Fill leaves an
                        // already open connection open, so closing stays with the finally block.
                        cn.Open();
                        // This is set before Fill runs the command. Because cmdTimeout is a shared
                        // member, every report in this class waits for the same limit, counted in
                        // seconds as SqlCommand.CommandTimeout counts it.
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The first result set goes to the table named FeeReceipt. If the
                        // procedure returns more result sets, ADO.NET names them FeeReceipt1,
                        // FeeReceipt2 and so on. Under the default MissingSchemaAction, any column
                        // the typed table lacks is added as the rows are read.
                        da.Fill(ds, "FeeReceipt");
                        // A return inside the try still runs the finally first, so the connection
                        // is closed by the time the caller holds the dataset.
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // The {0:s} format writes the local time in the sortable date-time
                        // pattern. The class and method names come from reflection, so the same
                        // log statement reports the right method wherever it appears.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        // A bare throw keeps the original stack trace. The finally still runs
                        // before the exception leaves the method.
                        throw;
                    }
                    catch (Exception ex)
                    {
                        // Any other failure, such as a bad connection string or a timeout surfaced
                        // as a non-SQL error, is logged the same way and then rethrown to the
                        // caller.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        throw;
                    }
                    finally
                    {
                        // This runs on the successful return and on both catch paths.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // This line is not reached: failures are rethrown, and the successful path has
            // already returned the same instance from inside the try.
            return ds;
        }



        /// <summary>
        /// Calls usp_sch_feereceiptReceiptWise_rpt_schoolFees with a user, fee type, receipt date
        /// range, the Boardclass and Instrumenttype strings, a user type and five search strings.
        /// It returns a StudentFeecollection dataset with the rows in tblStudentschoolfee. Errors
        /// are logged and not rethrown.
        /// </summary>
        internal DataSet GetFeeCollection(Int64 UserID, short FeetypeID,
      DateTime FromFeereceiptdate, DateTime ToFeereceiptdate, string Boardclass, string Instrumenttype, string UserType, string Search1, string Search2
      , string Search3, string Search4, string Search5)
        {
            // The dataset is created before the try because it is also the value returned after a
            // logged failure. In that case the caller gets an empty or partly filled dataset, not
            // null.
            DataSet ds = new StudentFeecollection();

            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // UserID goes as BigInt and FeetypeID as SmallInt to match their Int64 and short
                // arguments. The string parameters carry a declared length with their VarChar
                // type: 1000 for Boardclass, 200 for Instrumenttype and 500 for the rest. How
                // these strings are split or matched is decided by the procedure.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_feereceiptReceiptWise_rpt_schoolFees",
                SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
                SqlUtil.GetParameter("@FromFeereceiptdate", SqlDbType.DateTime, FromFeereceiptdate),
                SqlUtil.GetParameter("@ToFeereceiptdate", SqlDbType.DateTime, ToFeereceiptdate),
                SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
                SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype),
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
                        // The connection is opened before Fill, as in the reconcile report, so
                        // Fill does not close it on its own.
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The rows are placed in tblStudentschoolfee, and the caller must read
                        // them by that table name. GetFeeCollectionlist fills a different table in
                        // a separate instance of the same dataset type.
                        da.Fill(ds, "tblStudentschoolfee");
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // Neither catch branch rethrows. Control leaves the try, runs the finally
                        // and reaches the return at the end of the method.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        // This logs the same line as the SqlException branch, so a log reader
                        // cannot tell the two kinds of error apart by format.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // By the time the caller gets the dataset, on success or after a logged
                        // error, the connection has been closed here.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // This is reached only after a caught exception. The dataset may be empty or may hold
            // rows read before the error, and the caller sees it just as a report with no matches.
            return ds;
        }

        /// <summary>
        /// Takes the same twelve arguments as GetFeeCollection but calls
        /// usp_sch_feereceiptStudentWise_rpt_schoolFees and fills tblstudentcollection. Each call
        /// returns a new StudentFeecollection.
        /// </summary>
        internal DataSet GetFeeCollectionlist(Int64 UserID, short FeetypeID,
     DateTime FromFeereceiptdate, DateTime ToFeereceiptdate, string Boardclass, string Instrumenttype, string UserType, string Search1, string Search2
     , string Search3, string Search4, string Search5)
        {
            DataSet ds = new StudentFeecollection();

            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // The parameter list, with its types and lengths, is the same as in
                // GetFeeCollection; only the procedure name differs.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_feereceiptStudentWise_rpt_schoolFees",
                SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
                SqlUtil.GetParameter("@FromFeereceiptdate", SqlDbType.DateTime, FromFeereceiptdate),
                SqlUtil.GetParameter("@ToFeereceiptdate", SqlDbType.DateTime, ToFeereceiptdate),
                SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
                SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype),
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
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // If the procedure returns columns that the StudentFeecollection schema
                        // lacks for this table, they are added at fill time and not reported as an
                        // error.
                        da.Fill(ds, "tblstudentcollection");
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // The error is logged and swallowed, as in GetFeeCollection, so the method
                        // still returns normally.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // This closes the connection after a successful fill and after either
                        // logged error.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // This is reached only after a logged failure, and it returns the dataset in whatever
            // state the failed Fill left it.
            return ds;
        }

        /// <summary>
        /// Calls usp_sch_feeOutstandingStudentWise_rpt_schoolFees and fills tblstudentoutstanding
        /// in a StudentFeecollection. Unlike the collection reports, it takes SchoolyearID and
        /// CollectionscheduleID and has no UserType or search strings.
        /// </summary>
        internal DataSet GetoutstandingFeeslist(Int64 UserID, int SchoolyearID, short FeetypeID, int CollectionscheduleID,
            DateTime FromFeereceiptdate, DateTime ToFeereceiptdate, string Boardclass, string Instrumenttype)
        {
            DataSet ds = new StudentFeecollection();

            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // SchoolyearID and CollectionscheduleID go as Int. The receipt date range and the
                // two filter strings use the same types and lengths as in the collection reports.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_feeOutstandingStudentWise_rpt_schoolFees",
                SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
                SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int, CollectionscheduleID),
                SqlUtil.GetParameter("@FromFeereceiptdate", SqlDbType.DateTime, FromFeereceiptdate),
                SqlUtil.GetParameter("@ToFeereceiptdate", SqlDbType.DateTime, ToFeereceiptdate),
                SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
                SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype)))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // If the procedure returns further result sets, they go to
                        // tblstudentoutstanding1 and so on.
                        da.Fill(ds, "tblstudentoutstanding");
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // The error is logged without a rethrow, so a failed outstanding report
                        // comes back as a dataset with no rows or with only the rows read before
                        // the error.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // This is reached only when one of the catch branches has run.
            return ds;
        }
        /// <summary>
        /// Calls usp_sch_BoardClassWiseStudentCountFeeTypeAmount_rpt_schoolFees, keyed by fee type
        /// and CollectionscheduleID, with no date range. It fills a FeeReceipt dataset, not a
        /// StudentFeecollection, under the table name BoardClassWiseStudentCountFee.
        /// </summary>
        internal DataSet GetFeeCollectionForcast_Detail(Int64 UserID,
     short FeetypeID, int CollectionscheduleID, string Boardclass, string UserType, string Search1, string Search2
     , string Search3, string Search4, string Search5)
        {
            DataSet ds = new FeeReceipt();

            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // This takes ten parameters with no Instrumenttype; the search strings keep the
                // 500-character length used elsewhere.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_BoardClassWiseStudentCountFeeTypeAmount_rpt_schoolFees",
                SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
                SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int, CollectionscheduleID),
                SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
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
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The table name must match what the caller reads from the FeeReceipt
                        // dataset. Otherwise the rows go to a new table added at fill time, and
                        // the typed table stays empty.
                        da.Fill(ds, "BoardClassWiseStudentCountFee");
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // The error is logged and the method carries on to the final return
                        // instead of throwing.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // After a logged error this returns the FeeReceipt instance created at the start,
            // possibly empty.
            return ds;
        }

        /// <summary>
        /// Takes the same ten arguments as GetFeeCollectionForcast_Detail but calls
        /// usp_sch_feePayableFeetypePeriod_rpt_schoolFees. The rows go to feePayableFeetypePeriod
        /// in a new FeeDataset.
        /// </summary>
        internal DataSet FeePayableFeetypePeriod_rpt(Int64 UserID,
      short FeetypeID, int CollectionscheduleID, string Boardclass, string UserType, string Search1, string Search2
      , string Search3, string Search4, string Search5)
        {
            DataSet ds = new FeeDataset();

            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // The parameter order and types match GetFeeCollectionForcast_Detail; the
                // procedure binds them by name.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_feePayableFeetypePeriod_rpt_schoolFees",
                SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
                SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int, CollectionscheduleID),
                SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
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
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The first result set goes to feePayableFeetypePeriod, and any further
                        // sets go to numbered tables after it.
                        da.Fill(ds, "feePayableFeetypePeriod");
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // The error is logged without a rethrow, so the caller gets the FeeDataset
                        // back whether or not the query succeeded.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // This is reached only after one of the catch branches has logged an error.
            return ds;
        }

        /// <summary>
        /// Takes the same twelve arguments as GetFeeCollection, date range included, and calls
        /// usp_sch_feereceiptFeetypePeriod_rpt_schoolFees. The rows go to FeeReceiptFeetype in a
        /// new FeeDataset, separate from the one FeePayableFeetypePeriod_rpt returns.
        /// </summary>
        internal DataSet FeereceiptFeetypePeriod_rpt(Int64 UserID, short FeetypeID,
      DateTime FromFeereceiptdate, DateTime ToFeereceiptdate, string Boardclass, string Instrumenttype, string UserType, string Search1, string Search2
      , string Search3, string Search4, string Search5)
        {
            DataSet ds = new FeeDataset();

            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // The parameter names, types and lengths match GetFeeCollection's list exactly.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_feereceiptFeetypePeriod_rpt_schoolFees",
                SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
                SqlUtil.GetParameter("@FromFeereceiptdate", SqlDbType.DateTime, FromFeereceiptdate),
                SqlUtil.GetParameter("@ToFeereceiptdate", SqlDbType.DateTime, ToFeereceiptdate),
                SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
                SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype),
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
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Rows are read under the name FeeReceiptFeetype, which the caller must
                        // use to find them in the FeeDataset.
                        da.Fill(ds, "FeeReceiptFeetype");
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // Only this log line records the failure; the exception is not rethrown.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // This runs on every exit path, before the dataset is handed back.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // This is reached only after a logged failure, and it returns the dataset as the
            // failed Fill left it.
            return ds;
        }
        #endregion

    }
}
