/*
 * Runs two fee refund request reports on SQL Server and returns their rows as typed DataSets. Each
 * method creates its own dataset and connection, then builds a command for one stored procedure
 * with one typed parameter per filter argument. It opens the connection, fills the dataset under a
 * fixed table name and returns it. The methods share only the class members ConnectionString and
 * cmdTimeout, so they can be called in any order. On any exception each method writes a log line
 * through Log.WriteError and rethrows, and a finally block closes the connection.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using School.API.Framework;
using System.Reflection;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region Public Methods

        /// <summary>
        /// Gets FeeRefundRequest_rpt
        /// </summary>        
        /// <param name="AdmissionID"></param>
        /// <param name="StudentID"></param>
        /// <param name="SchoolyearID"></param>
        /// <param name="EnrollmentNo"></param>
        /// <param name="ApplicationNo"></param>
        /// <param name="RefundType"></param>
        /// <param name="RefundRequeststatusID"></param>
        /// <param name="Feerequestnumber"></param>
        /// <param name="RequestReferencenumber"></param>
        /// <param name="FromRequestdate"></param>
        /// <param name="ToRequestdate"></param>
        /// <param name="Feerefundnumber"></param>
        /// <param name="FromRefunddate"></param>
        /// <param name="ToRefunddate"></param>
        /// <param name="RefundReferencenumber"></param>
        /// <param name="InstrumenttypeID"></param>
        /// <param name="Instrumentnumber"></param>
        /// <param name="FromInstrumentdate"></param>
        /// <param name="ToInstrumentdate"></param>
        /// <param name="Bankname"></param>
        /// <param name="RequestRemark"></param>
        /// <param name="RefundRemark"></param>
        /// <param name="ShowCancelRequest"></param>
        /// <param name="ShowNonCancelRequest"></param>
        /// <param name="ShowCancelRefund"></param>
        /// <param name="ShowNonCancelRefund"></param>
        /// <param name="Receiptnumber"></param>
        /// <param name="UserID"></param>
        /// <param name="Boardclass"></param>
        /// <param name="strDivision"></param>
        /// <param name="Admissionstatus"></param>
        /// <param name="Infavorof"></param>
        /// <param name="Area"></param>
        /// <param name="Address"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        /// <returns>DataSet</returns>
        internal DataSet GetFeeRefundRequest_rpt(Int64 AdmissionID, Int64 StudentID, Int32 SchoolyearID, String EnrollmentNo, String ApplicationNo, String RefundType, Byte RefundRequeststatusID, String Feerequestnumber, String RequestReferencenumber, DateTime FromRequestdate, DateTime ToRequestdate, String Feerefundnumber, DateTime FromRefunddate, DateTime ToRefunddate, String RefundReferencenumber, Byte InstrumenttypeID, String Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, String Bankname, String RequestRemark, String RefundRemark, Boolean ShowCancelRequest, Boolean ShowNonCancelRequest, Boolean ShowCancelRefund, Boolean ShowNonCancelRefund, String Receiptnumber, Int64 UserID, String Boardclass, String strDivision, String Admissionstatus, String Infavorof, String Area, String Address, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            // Created before the connection so that a successful query returns this typed dataset.
            // If the query fails, the exception is logged and rethrown to the caller.
            DataSet feerefundrequestdataset = new RefundRequest() ;

            // The using block disposes the connection when control leaves it, whether by the
            // return inside the try or by a rethrow. Open is called later, inside the try, so a
            // failure to open is logged like any other failure.
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                // Each argument is bound to a parameter of the usp_sch_feerefundrequest_rpt_select
                // procedure by name, and those names must match the ones the procedure declares.
                // The C# argument strDivision is bound to @Division, so renaming either side must
                // keep that pairing. The types line up with the C# ranges. Byte fills TinyInt's 0
                // to 255 exactly, Int64 maps to BigInt and Int32 to Int, and each Boolean is sent
                // as a Bit of 1 or 0; ShowCancelRefund = true is sent as 1. A length is given for
                // each VarChar parameter, for example 20 for @EnrollmentNo and 1000 for
                // @RefundType and @Boardclass.
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_feerefundrequest_rpt_select"
                                                                , SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID)
                                                                , SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID)
                                                                , SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                                                                , SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo)
                                                                , SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo)
                                                                , SqlUtil.GetParameter("@RefundType", SqlDbType.VarChar, 1000, RefundType)
                                                                , SqlUtil.GetParameter("@RefundRequeststatusID", SqlDbType.TinyInt, RefundRequeststatusID)
                                                                , SqlUtil.GetParameter("@Feerequestnumber", SqlDbType.VarChar, 30, Feerequestnumber)
                                                                , SqlUtil.GetParameter("@RequestReferencenumber", SqlDbType.VarChar, 30, RequestReferencenumber)
                                                                , SqlUtil.GetParameter("@FromRequestdate", SqlDbType.DateTime, FromRequestdate)
                                                                , SqlUtil.GetParameter("@ToRequestdate", SqlDbType.DateTime, ToRequestdate)
                                                                , SqlUtil.GetParameter("@Feerefundnumber", SqlDbType.VarChar, 30, Feerefundnumber)
                                                                , SqlUtil.GetParameter("@FromRefunddate", SqlDbType.DateTime, FromRefunddate)
                                                                , SqlUtil.GetParameter("@ToRefunddate", SqlDbType.DateTime, ToRefunddate)
                                                                , SqlUtil.GetParameter("@RefundReferencenumber", SqlDbType.VarChar, 30, RefundReferencenumber)
                                                                , SqlUtil.GetParameter("@InstrumenttypeID", SqlDbType.TinyInt, InstrumenttypeID)
                                                                , SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber)
                                                                , SqlUtil.GetParameter("@FromInstrumentdate", SqlDbType.DateTime, FromInstrumentdate)
                                                                , SqlUtil.GetParameter("@ToInstrumentdate", SqlDbType.DateTime, ToInstrumentdate)
                                                                , SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname)
                                                                , SqlUtil.GetParameter("@RequestRemark", SqlDbType.VarChar, 500, RequestRemark)
                                                                , SqlUtil.GetParameter("@RefundRemark", SqlDbType.VarChar, 500, RefundRemark)
                                                                , SqlUtil.GetParameter("@ShowCancelRequest", SqlDbType.Bit, ShowCancelRequest)
                                                                , SqlUtil.GetParameter("@ShowNonCancelRequest", SqlDbType.Bit, ShowNonCancelRequest)
                                                                , SqlUtil.GetParameter("@ShowCancelRefund", SqlDbType.Bit, ShowCancelRefund)
                                                                , SqlUtil.GetParameter("@ShowNonCancelRefund", SqlDbType.Bit, ShowNonCancelRefund)
                                                                , SqlUtil.GetParameter("@Receiptnumber", SqlDbType.VarChar, 20, Receiptnumber)
                                                                , SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID)
                                                                , SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass)
                                                                , SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision)
                                                                , SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus)
                                                                , SqlUtil.GetParameter("@Infavorof", SqlDbType.VarChar, 100, Infavorof)
                                                                , SqlUtil.GetParameter("@Area", SqlDbType.VarChar, 200, Area)
                                                                , SqlUtil.GetParameter("@Address", SqlDbType.VarChar, 500, Address)
                                                                , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                                                                , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                                                                , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                                                                , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                                                                , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                                                                , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                                                                ))
                {
                    // Anything thrown while opening, executing or filling is caught below and only
                    // logged, then rethrown so callers can tell a failure from an empty report.
                    try
                    {
                        // Opening here rather than before the try means a failed open reaches the
                        // catch blocks and is logged. The finally block below then closes the
                        // connection.
                        connection.Open();
                        // CommandTimeout is in seconds, and it is set before Fill, which is the
                        // call that actually runs the query. The adapter uses this same command
                        // object, so the value applies to the report query.
                        command.CommandTimeout = cmdTimeout;
                        // The adapter takes this command as its select command. Because the
                        // connection is already open, Fill uses it as is and leaves it open, so
                        // closing it is left to the finally block.
                        SqlDataAdapter adapter = new SqlDataAdapter(command);
                        // Rows from the first result set go into a table named tblRefundRequest.
                        // If the typed dataset already defines a table with that name, the rows
                        // are loaded into it; otherwise a new table is added. If the procedure
                        // returns more result sets, they land in tblRefundRequest1,
                        // tblRefundRequest2 and so on. The row count that Fill returns is not
                        // used, so a report with no rows still comes back as the dataset, not as
                        // null.
                        adapter.Fill(feerefundrequestdataset, "tblRefundRequest");
                        // The return happens inside the try, so the finally block closes the
                        // connection before the caller receives the dataset.
                        return feerefundrequestdataset;
                    }
                    catch (SqlException e)
                    {
                        // The log line holds the current time in the sortable "s" format (date and
                        // time joined by a T), then [SchoolDalc:GetFeeRefundRequest_rpt] taken
                        // from reflection on the running method, then the exception message. The
                        // stack trace and inner exceptions are not written.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        // A bare throw rethrows the same exception with its original stack trace,
                        // so the caller sees the SqlException raised inside Open or Fill, not a
                        // new one from this line.
                        throw;
                    }
                    catch (Exception e)
                    {
                        // This also covers values that cannot be converted for SQL Server before
                        // the command runs. For example, a DateTime filter left at
                        // DateTime.MinValue is below the SqlDbType.DateTime minimum (year 1753),
                        // so it fails here and the exception is rethrown.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        // This block must come after the SqlException block, because C# rejects a
                        // specific catch placed after a general one. It writes the same log line
                        // and rethrows the exception unchanged.
                        throw;
                    }
                    finally
                    {
                        // The finally block runs after the return in the try and after either
                        // rethrow. When it finishes, the enclosing using blocks dispose the
                        // command and then the connection.
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            // Not reached: every path above either returns the dataset or rethrows.
            return feerefundrequestdataset;
        }

        /// <summary>
        /// Gets feerefundrequest_customrpt 
        /// </summary>
        /// <param name="AdmissionID"></param>
        /// <param name="StudentID"></param>
        /// <param name="SchoolyearID"></param>
        /// <param name="EnrollmentNo"></param>
        /// <param name="ApplicationNo"></param>
        /// <param name="FeerefundrequestID"></param>
        /// <param name="RefundTypeID"></param>
        /// <param name="RefundRequeststatusID"></param>
        /// <param name="Feerequestnumber"></param>
        /// <param name="RequestReferencenumber"></param>
        /// <param name="FromRequestdate"></param>
        /// <param name="ToRequestdate"></param>
        /// <param name="FromRequestEntrydate"></param>
        /// <param name="ToRequestEntrydate"></param>
        /// <param name="Feerefundnumber"></param>
        /// <param name="FromRefunddate"></param>
        /// <param name="ToRefunddate"></param>
        /// <param name="FromRefundEntrydate"></param>
        /// <param name="ToRefundEntrydate"></param>
        /// <param name="RefundReferencenumber"></param>
        /// <param name="InstrumenttypeID"></param>
        /// <param name="Instrumentnumber"></param>
        /// <param name="FromInstrumentdate"></param>
        /// <param name="ToInstrumentdate"></param>
        /// <param name="Bankname"></param>
        /// <param name="RequestRemark"></param>
        /// <param name="RefundRemark"></param>
        /// <param name="ShowCancelRequest"></param>
        /// <param name="ShowNonCancelRequest"></param>
        /// <param name="ShowCancelRefund"></param>
        /// <param name="ShowNonCancelRefund"></param>
        /// <param name="UserID"></param>
        /// <param name="Boardclass"></param>
        /// <param name="strDivision"></param>
        /// <param name="Admissionstatus"></param>
        /// <param name="Instrumenttype"></param>
        /// <param name="Infavorof"></param>
        /// <param name="ColumnName"></param>
        /// <param name="OrderByColumnName"></param>
        /// <param name="SortByColumnName"></param>
        /// <param name="GroupByColumnName"></param>
        /// <param name="Tagfield1"></param>
        /// <param name="Area"></param>
        /// <param name="Address"></param>
        /// <param name="ReportType"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        /// <returns>DataSet</returns>
        internal DataSet GetFeeRefundRequest_rpt_Custom(Int64 AdmissionID, Int64 StudentID, Int32 SchoolyearID, String EnrollmentNo, String ApplicationNo, Int32 FeerefundrequestID, Byte RefundTypeID, Byte RefundRequeststatusID, String Feerequestnumber, String RequestReferencenumber, DateTime FromRequestdate, DateTime ToRequestdate, DateTime FromRequestEntrydate, DateTime ToRequestEntrydate, String Feerefundnumber, DateTime FromRefunddate, DateTime ToRefunddate, DateTime FromRefundEntrydate, DateTime ToRefundEntrydate, String RefundReferencenumber, Byte InstrumenttypeID, String Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, String Bankname, String RequestRemark, String RefundRemark, Boolean ShowCancelRequest, Boolean ShowNonCancelRequest, Boolean ShowCancelRefund, Boolean ShowNonCancelRefund, Int64 UserID, String Boardclass, String strDivision, String Admissionstatus, String Instrumenttype, String Infavorof, String ColumnName, String OrderByColumnName, String SortByColumnName, String GroupByColumnName, String Tagfield1, String Area, String Address, String ReportType, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            // Created before the connection so that a successful query returns this typed dataset.
            // If the query fails, the exception is logged and rethrown to the caller.
            DataSet reportdatared = new CustomDataset();

            // The pattern matches the method above, with its own typed dataset and connection. The
            // using block disposes the connection on both the return path and the rethrow path.
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                // Calls usp_sch_feerefundrequest_customrpt_select. Compared with the plain report,
                // it filters by FeerefundrequestID (Int) and RefundTypeID (TinyInt) where the
                // plain report takes a RefundType string, and it adds entry-date ranges for
                // requests and refunds and an Instrumenttype text filter. It drops Receiptnumber.
                // It also passes the report-shaping values ColumnName, OrderByColumnName,
                // SortByColumnName and GroupByColumnName with a length of 2000 each, plus
                // Tagfield1 and ReportType with 100. As above, strDivision is bound to @Division,
                // and each Boolean is sent as a Bit of 1 or 0.
                using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_feerefundrequest_customrpt_select"
                                                                , SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID)
                                                                , SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID)
                                                                , SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                                                                , SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo)
                                                                , SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo)
                                                                , SqlUtil.GetParameter("@FeerefundrequestID", SqlDbType.Int, FeerefundrequestID)
                                                                , SqlUtil.GetParameter("@RefundTypeID", SqlDbType.TinyInt, RefundTypeID)
                                                                , SqlUtil.GetParameter("@RefundRequeststatusID", SqlDbType.TinyInt, RefundRequeststatusID)
                                                                , SqlUtil.GetParameter("@Feerequestnumber", SqlDbType.VarChar, 30, Feerequestnumber)
                                                                , SqlUtil.GetParameter("@RequestReferencenumber", SqlDbType.VarChar, 30, RequestReferencenumber)
                                                                , SqlUtil.GetParameter("@FromRequestdate", SqlDbType.DateTime, FromRequestdate)
                                                                , SqlUtil.GetParameter("@ToRequestdate", SqlDbType.DateTime, ToRequestdate)
                                                                , SqlUtil.GetParameter("@FromRequestEntrydate", SqlDbType.DateTime, FromRequestEntrydate)
                                                                , SqlUtil.GetParameter("@ToRequestEntrydate", SqlDbType.DateTime, ToRequestEntrydate)
                                                                , SqlUtil.GetParameter("@Feerefundnumber", SqlDbType.VarChar, 30, Feerefundnumber)
                                                                , SqlUtil.GetParameter("@FromRefunddate", SqlDbType.DateTime, FromRefunddate)
                                                                , SqlUtil.GetParameter("@ToRefunddate", SqlDbType.DateTime, ToRefunddate)
                                                                , SqlUtil.GetParameter("@FromRefundEntrydate", SqlDbType.DateTime, FromRefundEntrydate)
                                                                , SqlUtil.GetParameter("@ToRefundEntrydate", SqlDbType.DateTime, ToRefundEntrydate)
                                                                , SqlUtil.GetParameter("@RefundReferencenumber", SqlDbType.VarChar, 30, RefundReferencenumber)
                                                                , SqlUtil.GetParameter("@InstrumenttypeID", SqlDbType.TinyInt, InstrumenttypeID)
                                                                , SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber)
                                                                , SqlUtil.GetParameter("@FromInstrumentdate", SqlDbType.DateTime, FromInstrumentdate)
                                                                , SqlUtil.GetParameter("@ToInstrumentdate", SqlDbType.DateTime, ToInstrumentdate)
                                                                , SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname)
                                                                , SqlUtil.GetParameter("@RequestRemark", SqlDbType.VarChar, 500, RequestRemark)
                                                                , SqlUtil.GetParameter("@RefundRemark", SqlDbType.VarChar, 500, RefundRemark)
                                                                , SqlUtil.GetParameter("@ShowCancelRequest", SqlDbType.Bit, ShowCancelRequest)
                                                                , SqlUtil.GetParameter("@ShowNonCancelRequest", SqlDbType.Bit, ShowNonCancelRequest)
                                                                , SqlUtil.GetParameter("@ShowCancelRefund", SqlDbType.Bit, ShowCancelRefund)
                                                                , SqlUtil.GetParameter("@ShowNonCancelRefund", SqlDbType.Bit, ShowNonCancelRefund)
                                                                , SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID)
                                                                , SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass)
                                                                , SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision)
                                                                , SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus)
                                                                , SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype)
                                                                , SqlUtil.GetParameter("@Infavorof", SqlDbType.VarChar, 100, Infavorof)
                                                                , SqlUtil.GetParameter("@ColumnName", SqlDbType.VarChar, 2000, ColumnName)
                                                                , SqlUtil.GetParameter("@OrderByColumnName", SqlDbType.VarChar, 2000, OrderByColumnName)
                                                                , SqlUtil.GetParameter("@SortByColumnName", SqlDbType.VarChar, 2000, SortByColumnName)
                                                                , SqlUtil.GetParameter("@GroupByColumnName", SqlDbType.VarChar, 2000, GroupByColumnName)
                                                                , SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1)
                                                                , SqlUtil.GetParameter("@Area", SqlDbType.VarChar, 200, Area)
                                                                , SqlUtil.GetParameter("@Address", SqlDbType.VarChar, 500, Address)
                                                                , SqlUtil.GetParameter("@ReportType", SqlDbType.VarChar, 100, ReportType)
                                                                , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                                                                , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                                                                , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                                                                , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                                                                , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                                                                , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                                                                ))
                {
                    // Anything thrown while opening, executing or filling is caught below and only
                    // logged, then rethrown.
                    try
                    {
                        // The connection is opened inside the try so that a failed open is logged
                        // and rethrown, and the finally block closes it.
                        connection.Open();
                        // The timeout, in seconds, is set before Fill runs the procedure. The
                        // custom report shares the same cmdTimeout member as the plain report, so
                        // changing that member changes both.
                        command.CommandTimeout = cmdTimeout;
                        // The adapter reuses this command and finds its connection already open.
                        // Fill therefore leaves the connection open, and only the finally block
                        // closes it.
                        SqlDataAdapter adapter = new SqlDataAdapter(command);
                        // The first result set fills a table named CustomDB, reusing a table of
                        // that name if CustomDataset already defines one. Any further result sets
                        // become CustomDB1, CustomDB2 and so on. Code that reads the result must
                        // look up CustomDB, not tblRefundRequest.
                        adapter.Fill(reportdatared, "CustomDB");
                        // The filled dataset is returned from inside the try. The finally block
                        // still closes the connection before control reaches the caller.
                        return reportdatared;
                    }
                    catch (SqlException e)
                    {
                        // Same log layout as the plain report: the time in the "s" format, then
                        // [SchoolDalc:GetFeeRefundRequest_rpt_Custom], then the message. This line
                        // starts with one space, where the other method's line starts with two.
                        Log.WriteError(" {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        // The bare throw keeps the original SqlException and its stack trace for
                        // the caller.
                        throw;
                    }
                    catch (Exception e)
                    {
                        // This general handler covers every exception that is not a SqlException.
                        // It must stay after the SqlException block for the code to compile.
                        Log.WriteError(" {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        // The exception is rethrown unchanged after logging, so the caller decides
                        // how to handle it.
                        throw;
                    }
                    finally
                    {
                        // The finally block runs on both the return and the rethrow paths, and the
                        // using blocks then dispose the command and the connection.
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            // Not reached: every path above either returns the dataset or rethrows.
            return reportdatared;
        }

        #endregion

    }
}
