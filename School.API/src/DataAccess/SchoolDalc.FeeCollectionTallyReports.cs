/*
 * Runs one fee-reporting stored procedure per method and loads its result rows into a DataSet
 * table for the accounting export and the receivable and receipt reports. Each method gets its own
 * connection from SqlUtil using BaseDalc.ConnectionString, builds the command with all its filter
 * parameters, opens the connection, fills one named table, logs and rethrows any failure, and
 * closes the connection in finally. The two export methods fill a DataSet the caller passes in and
 * return nothing, so they can be called one after the other on the same set. The three report
 * methods create a typed set, apply the class-level cmdTimeout, and return the filled set. No
 * connection or command is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Reflection;

namespace School.API.DataAccess
{
     internal partial class SchoolDalc : BaseDalc
     {
          /// <summary>
          /// Fills the "Feecollectiondetail" table of the caller's DataSet with receipt detail rows
          /// for the accounting export. SQL errors and other failures alike are logged and rethrown.
          /// </summary>
          internal void GetFeecollectiondetail(DataSet dsFeecollection, int FeereceiptID, int SchoolyearID, System.DateTime FromReceiptDate, System.DateTime ToReceiptDate, string FromReceiptNumber, string ToReceiptNumber, bool Showcancelledentryonly, bool Shownoncancelledentryonly)
          {
               // A new connection is made for each call and is never shared with the other
               // methods. The using block disposes it even if the finally call below is skipped or
               // fails.
               using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
               {
                    // Each argument is sent as a parameter, with no SQL text built from strings.
                    // The bit pair for cancelled and non-cancelled entries is passed through
                    // unchanged; how the procedure combines the two flags is decided there, not
                    // here.
                    using (SqlCommand sc = SqlUtil.GetSpCommand(cn, "usp_sch_feereceiptdetail_fortally", SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID), SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), SqlUtil.GetParameter("@FromReceiptDate", SqlDbType.DateTime, FromReceiptDate), SqlUtil.GetParameter("@ToReceiptDate", SqlDbType.DateTime, ToReceiptDate), SqlUtil.GetParameter("@FromReceiptNumber", SqlDbType.VarChar, 20, FromReceiptNumber), SqlUtil.GetParameter("@ToReceiptNumber", SqlDbType.VarChar, 20, ToReceiptNumber), SqlUtil.GetParameter("@Showcancelledentryonly", SqlDbType.Bit, Showcancelledentryonly), SqlUtil.GetParameter("@Shownoncancelledentryonly", SqlDbType.Bit, Shownoncancelledentryonly)))
                    {
                         try
                         {
                              // Open is inside the try so that a failure to connect is logged by
                              // the same catch blocks as a failure while reading.
                              cn.Open();
                              // The adapter takes sc as its select command. Because the connection
                              // is already open, Fill leaves it open afterwards, so the finally
                              // block is what closes it.
                              SqlDataAdapter da = new SqlDataAdapter(sc);
                              // Fill adds rows to the "Feecollectiondetail" table and creates that
                              // table if the set lacks it. If the table has no primary key and is
                              // filled twice, rows pile up: 5 existing rows plus 3 returned gives
                              // 8. The caller must clear the table first if it reuses the set.
                              da.Fill(dsFeecollection, "Feecollectiondetail");
                         }
                         catch (SqlException e)
                         {
                              // The log line is two spaces, the time in the sortable "s" format,
                              // then [SchoolDalc:GetFeecollectiondetail], then the message. Only
                              // the message is logged, not the stack trace.
                              Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                              // A bare throw passes the same exception on with its stack trace
                              // intact. The SqlException catch must come before the Exception
                              // catch, because the compiler rejects a specific catch placed after
                              // a general one.
                              throw;
                         }
                         catch (Exception e)
                         {
                              // Catches failures that are not SQL errors, for example a constraint
                              // error raised while rows are added to the table.
                              Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                              throw;
                         }
                         finally
                         {
                              // Runs on success and also after a rethrow, before the exception
                              // leaves the method, so the connection is released on every path.
                              SqlUtil.CloseConnection(cn);
                         }
                    }
               }
          }

          /// <summary>
          /// Fills the "Feecollection" table of the caller's DataSet with fee refund rows for the
          /// accounting export. The table name differs from the one GetFeecollectiondetail uses, so
          /// both can share one DataSet. Errors are logged and rethrown.
          /// </summary>
          internal void GetFeerefundForTally(DataSet dsFeecollection, int FeerefundID, int SchoolyearID, DateTime FromRefundDate, DateTime ToRefundDate, string FromRefundNumber, string ToRefundNumber,  bool Showcancelledentryonly, bool Shownoncancelledentryonly)
          {
               // This is the same connection, command, fill, log and close sequence as the receipt
               // detail method. Only the procedure, the parameter names and the target table
               // differ.
               using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
               {
                    // The refund-number parameters are given length 30, while the receipt-number
                    // parameters above are given length 20.
                    using (SqlCommand sc = SqlUtil.GetSpCommand(cn, "usp_sch_feerefund_fortally", SqlUtil.GetParameter("@FeerefundID", SqlDbType.Int, FeerefundID), SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), SqlUtil.GetParameter("@FromRefundDate", SqlDbType.DateTime, FromRefundDate), SqlUtil.GetParameter("@ToRefundDate", SqlDbType.DateTime, ToRefundDate), SqlUtil.GetParameter("@FromRefundNumber", SqlDbType.VarChar, 30, FromRefundNumber), SqlUtil.GetParameter("@ToRefundNumber", SqlDbType.VarChar, 30, ToRefundNumber),  SqlUtil.GetParameter("@Showcancelledentryonly", SqlDbType.Bit, Showcancelledentryonly), SqlUtil.GetParameter("@Shownoncancelledentryonly", SqlDbType.Bit, Shownoncancelledentryonly)))
                    {
                         try
                         {
                              cn.Open();
                              SqlDataAdapter da = new SqlDataAdapter(sc);
                              // Rows go into "Feecollection". If the caller also ran
                              // GetFeecollectiondetail on the same set, the two result sets stay
                              // in separate tables.
                              da.Fill(dsFeecollection, "Feecollection");
                         }
                         catch (SqlException e)
                         {
                              // Logs under the name GetFeerefundForTally, taken from the method
                              // that is running.
                              Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                              throw;
                         }
                         catch (Exception e)
                         {
                              Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                              throw;
                         }
                         finally
                         {
                              // Closes the connection whether Fill succeeded or threw.
                              SqlUtil.CloseConnection(cn);
                         }
                    }
               }
          }

          /// <summary>
          /// Returns the typed StudentFeeReceivable set for the fees-receivable report. Errors are
          /// logged and rethrown.
          /// </summary>
          internal DataSet Studentfeereceivable_rpt_detail(int SchoolyearID, short FeetypeID, int CollectionscheduleID, DateTime Schedulestartdate, DateTime Scheduleenddate, bool Shownormalfee, bool Showoptionalfee, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, long AdmissionID, byte StudentTypeID, string EnrollmentNo, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
          {
               // The typed set is created before the connection, so it exists before any database
               // work starts. If it defines a "StudentFeeRec" table, Fill loads that table;
               // otherwise Fill adds a new table with that name.
               DataSet ds = new StudentFeeReceivable();
               using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
               {
                    // Every filter, including each Show flag and its Showall companion, is always
                    // sent. The date and ID arguments are non-nullable value types, so the
                    // procedure, not this method, decides which values mean no filter.
                    using (SqlCommand sc = SqlUtil.GetSpCommand(cn, "usp_sch_studentfeereceivable_rpt_detail", SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID), SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int, CollectionscheduleID), SqlUtil.GetParameter("@Schedulestartdate", SqlDbType.DateTime, Schedulestartdate), SqlUtil.GetParameter("@Scheduleenddate", SqlDbType.DateTime, Scheduleenddate), SqlUtil.GetParameter("@Shownormalfee", SqlDbType.Bit, Shownormalfee), SqlUtil.GetParameter("@Showoptionalfee", SqlDbType.Bit, Showoptionalfee), SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID), SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID), SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID), SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@StudentTypeID", SqlDbType.TinyInt, StudentTypeID), SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo), SqlUtil.GetParameter("@ShowActive", SqlDbType.Bit, ShowActive), SqlUtil.GetParameter("@Showall_Active", SqlDbType.Bit, Showall_Active), SqlUtil.GetParameter("@ShowCanceled", SqlDbType.Bit, ShowCanceled), SqlUtil.GetParameter("@Showall_Canceled", SqlDbType.Bit, Showall_Canceled), SqlUtil.GetParameter("@ShowNewAdmission", SqlDbType.Bit, ShowNewAdmission), SqlUtil.GetParameter("@Showall_NewAdmission", SqlDbType.Bit, Showall_NewAdmission), SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                    {
                         try
                         {
                              cn.Open();
                              // Only the three report methods set CommandTimeout, and they take it
                              // from cmdTimeout. The two export methods keep whatever timeout the
                              // command was created with. The setting only needs to come before
                              // Fill runs the command.
                              sc.CommandTimeout = cmdTimeout;
                              SqlDataAdapter da = new SqlDataAdapter(sc);
                              // The table name is "StudentFeeRec", not the name of the set.
                              da.Fill(ds, "StudentFeeRec");
                              // The finally block still runs before the caller receives ds, so the
                              // connection is closed by then. The filled rows remain usable
                              // because a DataSet holds its data apart from the connection.
                              return ds;
                         }
                         catch (SqlException e)
                         {
                              // Logs with this method's name. The caller gets the rethrown
                              // exception, not a partly filled set.
                              Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                              throw;
                         }
                         catch (Exception e)
                         {
                              Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                              throw;
                         }
                         finally
                         {
                              // Releases the connection after the return value has been chosen or
                              // after the rethrow.
                              SqlUtil.CloseConnection(cn);
                         }
                    }
               }
               return ds;
          }

          /// <summary>
          /// Returns the typed Receipt set with receipt header rows in "tblreceipt". Errors are
          /// logged and rethrown.
          /// </summary>
          internal DataSet Selectfeereceipt_rpt(long SchoolyearboardID, int BoardclassID, long BoardclassdivisionID, int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, int ACsubdivisionID, int AccountID, int TypeID, string EnrollmentNo, string ApplicationNo, string Receiptnumber, DateTime FromReceiptdate, DateTime ToReceiptdate, int InstrumenttypeID, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeereceiptnumber, bool Postedtotally, bool Shoallpostedtotally, bool Cancelledentry, bool Shoallcancelledentry, DateTime FromCreateDate, DateTime ToCreateDate, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
          {
               // A new Receipt set is made per call, so earlier results are never mixed into this
               // one.
               DataSet ds = new Receipt();
               using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
               {
                    // The parameter list follows the procedure's order, not the method's order:
                    // DivisionID is sent fourth although it comes late in the signature. The
                    // date-range parameters carry their full DateTime values, including any time
                    // of day the caller supplies.
                    using (SqlCommand sc = SqlUtil.GetSpCommand(cn, "usp_sch_feereceipt_rpt_select", SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID), SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID), SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID), SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID), SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID), SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID), SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), SqlUtil.GetParameter("@ACsubdivisionID", SqlDbType.Int, ACsubdivisionID), SqlUtil.GetParameter("@AccountID", SqlDbType.Int, AccountID), SqlUtil.GetParameter("@TypeID", SqlDbType.TinyInt, TypeID), SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo), SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo), SqlUtil.GetParameter("@Receiptnumber", SqlDbType.VarChar, 20, Receiptnumber), SqlUtil.GetParameter("@FromReceiptdate", SqlDbType.DateTime, FromReceiptdate), SqlUtil.GetParameter("@ToReceiptdate", SqlDbType.DateTime, ToReceiptdate), SqlUtil.GetParameter("@InstrumenttypeID", SqlDbType.TinyInt, InstrumenttypeID), SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber), SqlUtil.GetParameter("@FromInstrumentdate", SqlDbType.DateTime, FromInstrumentdate), SqlUtil.GetParameter("@ToInstrumentdate", SqlDbType.DateTime, ToInstrumentdate), SqlUtil.GetParameter("@FromInstrumentclearancedate", SqlDbType.DateTime, FromInstrumentclearancedate), SqlUtil.GetParameter("@ToInstrumentclearancedate", SqlDbType.DateTime, ToInstrumentclearancedate), SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname), SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark), SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber), SqlUtil.GetParameter("@Adjustedfeereceiptnumber", SqlDbType.VarChar, 20, Adjustedfeereceiptnumber), SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally), SqlUtil.GetParameter("@Shoallpostedtotally", SqlDbType.Bit, Shoallpostedtotally), SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry), SqlUtil.GetParameter("@Shoallcancelledentry", SqlDbType.Bit, Shoallcancelledentry), SqlUtil.GetParameter("@FromCreateDate", SqlDbType.DateTime, FromCreateDate), SqlUtil.GetParameter("@ToCreateDate", SqlDbType.DateTime, ToCreateDate), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                    {
                         try
                         {
                              cn.Open();
                              // Applies the same class-level timeout as the receivable report.
                              sc.CommandTimeout = cmdTimeout;
                              SqlDataAdapter da = new SqlDataAdapter(sc);
                              // Header rows go into "tblreceipt" of the typed set.
                              da.Fill(ds, "tblreceipt");
                              // Returning inside the try hands back the filled set only after the
                              // finally block has closed the connection.
                              return ds;
                         }
                         catch (SqlException e)
                         {
                              // Logs under Selectfeereceipt_rpt, then rethrows, so no partly
                              // filled set is returned.
                              Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                              throw;
                         }
                         catch (Exception e)
                         {
                              Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                              throw;
                         }
                         finally
                         {
                              // Runs on both the success path and the failure path.
                              SqlUtil.CloseConnection(cn);
                         }
                    }
               }
               return ds;
          }

          /// <summary>
          /// Returns a new Receipt set with receipt detail lines in "tblreceiptdetail". The header
          /// table of that set stays empty here. Errors are logged and rethrown.
          /// </summary>
          internal DataSet Selectfeereceiptdetail_rpt(long AdmissionID, long FeereceiptID, string Remark, short FeetypeID, int CollectionscheduleID, int SchoolyearID, DateTime Asondate, bool Cancelledentry, bool Showall, bool ShowOnlyBalancreFeecomponent, bool ShowOnlyAdvanceFeecomponent, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
          {
               // Because each call makes its own Receipt set, header rows from
               // Selectfeereceipt_rpt and detail rows from this method end up in different
               // instances. A caller that wants both in one set must merge them.
               DataSet ds = new Receipt();
               using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
               {
                    // Asondate is sent as a single point in time rather than a range. The
                    // balance-only and advance-only flags are passed as separate bits for the
                    // procedure to interpret.
                    using (SqlCommand sc = SqlUtil.GetSpCommand(cn, "usp_sch_feereceiptdetail_rpt_select", SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID), SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 50, Remark), SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID), SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int, CollectionscheduleID), SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), SqlUtil.GetParameter("@Asondate", SqlDbType.DateTime, Asondate), SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry), SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall), SqlUtil.GetParameter("@ShowOnlyBalancreFeecomponent", SqlDbType.Bit, ShowOnlyBalancreFeecomponent), SqlUtil.GetParameter("@ShowOnlyAdvanceFeecomponent", SqlDbType.Bit, ShowOnlyAdvanceFeecomponent), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                    {
                         try
                         {
                              cn.Open();
                              // This call also uses the class-level timeout, like the other two
                              // report methods.
                              sc.CommandTimeout = cmdTimeout;
                              SqlDataAdapter da = new SqlDataAdapter(sc);
                              // Detail lines go into "tblreceiptdetail". Nothing is written to
                              // "tblreceipt" here.
                              da.Fill(ds, "tblreceiptdetail");
                              return ds;
                         }
                         catch (SqlException e)
                         {
                              // Logs under Selectfeereceiptdetail_rpt and rethrows the
                              // SqlException unchanged.
                              Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                              throw;
                         }
                         catch (Exception e)
                         {
                              Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                              throw;
                         }
                         finally
                         {
                              // Closes the connection after the return or after the rethrow, as in
                              // the other four methods.
                              SqlUtil.CloseConnection(cn);
                         }
                    }
               }
               return ds;
          }
     }
}
