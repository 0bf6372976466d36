/*
 * Calls SQL Server stored procedures for report and account data: three methods load report rows
 * into typed DataSet instances, and two write account fields for a fee receipt or a fee template
 * detail and return a message XML string. Every method follows the same sequence: get a connection
 * from SqlUtil using the shared ConnectionString, build a stored-procedure command with typed
 * parameters, open the connection, apply cmdTimeout, execute, and close the connection in finally.
 * Exceptions raised inside the try are written to Log and not rethrown. Readers then return
 * whatever the DataSet holds. Writers return an error message and set the out ID to -1.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

using School.API.Framework;
#endregion

namespace School.API.DataAccess
{
    /// <summary>
    /// Inherits the BaseDalc base class and thereby has the properties and methods declared therein.
    /// </summary>
    internal partial class SchoolDalc :BaseDalc
    {
        //usp_sch_deposit_refund_advice
        internal DataSet Deposit_refund_advice(int DepositID, int SchoolyearID, Int64 StudentID, string ApplicationNo, string EnrollmentNo, string GRnumber, string Firstname, string Lastname, string Fathername, string Mothername, string Receiptnumber, DateTime FromReceiptdate, DateTime ToReceiptdate, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, DateTime FromEntryDate, DateTime ToEntryDate, DateTime FromModifyDate, DateTime ToModifyDate, string Bankname, string Instrumentnumber, string Remark, Int64 UserID, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Receipttype, bool ShowConsolidated)
        {
            // The DataSet is created before the connection so the same instance can be returned on
            // every path, success or failure. It is a Refund typed as DataSet, so if Refund
            // already defines a table named tblDeposit, Fill loads the rows into that table's
            // columns. Otherwise Fill builds the table from the result schema.
            DataSet dsTable = new Refund();

            // The connection comes from SqlUtil and is only opened inside the try, so a failure to
            // open is logged rather than thrown. An exception from GetConnection or GetSpCommand
            // itself happens outside the try and reaches the caller.
            SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString);
            // The using block disposes the connection even if building the command throws. The
            // finally below also closes it on the normal path, so the connection is released twice
            // and through two mechanisms.
            using (sqlConn)
            {
                // Parameter names must match the procedure's signature exactly. For example, the
                // C# argument strDivision is sent as @Division. String sizes differ per field: 20
                // for numbers like ApplicationNo, 50 for names, 100 for Remark, and 1000 for
                // Boardclass. If GetParameter passes these as SqlParameter sizes, SqlClient cuts
                // longer input values to that length.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlConn, "usp_sch_deposit_refund_advice"
                                                            , SqlUtil.GetParameter("@DepositID", SqlDbType.Int, DepositID)
                                                            , SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                                                            , SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID)
                                                            , SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo)
                                                            , SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo)
                                                            , SqlUtil.GetParameter("@GRnumber", SqlDbType.VarChar, 20, GRnumber)
                                                            , SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname)
                                                            , SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname)
                                                            , SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 50, Fathername)
                                                            , SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 50, Mothername)
                                                            , SqlUtil.GetParameter("@Receiptnumber", SqlDbType.VarChar, 20, Receiptnumber)
                                                            , SqlUtil.GetParameter("@FromReceiptdate", SqlDbType.DateTime, FromReceiptdate)
                                                            , SqlUtil.GetParameter("@ToReceiptdate", SqlDbType.DateTime, ToReceiptdate)
                                                            , SqlUtil.GetParameter("@FromInstrumentdate", SqlDbType.DateTime, FromInstrumentdate)
                                                            , SqlUtil.GetParameter("@ToInstrumentdate", SqlDbType.DateTime, ToInstrumentdate)
                                                            , SqlUtil.GetParameter("@FromInstrumentclearancedate", SqlDbType.DateTime, FromInstrumentclearancedate)
                                                            , SqlUtil.GetParameter("@ToInstrumentclearancedate", SqlDbType.DateTime, ToInstrumentclearancedate)
                                                            , SqlUtil.GetParameter("@FromEntryDate", SqlDbType.DateTime, FromEntryDate)
                                                            , SqlUtil.GetParameter("@ToEntryDate", SqlDbType.DateTime, ToEntryDate)
                                                            , SqlUtil.GetParameter("@FromModifyDate", SqlDbType.DateTime, FromModifyDate)
                                                            , SqlUtil.GetParameter("@ToModifyDate", SqlDbType.DateTime, ToModifyDate)
                                                            , SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname)
                                                            , SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber)
                                                            , SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100, Remark)
                                                            , SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID)
                                                            , SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass)
                                                            , SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision)                                                            
                                                            , SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus)
                                                            , SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype)
                                                            , SqlUtil.GetParameter("@Receipttype", SqlDbType.VarChar, 200, Receipttype)
                                                            , SqlUtil.GetParameter("@ShowConsolidated", SqlDbType.Bit, ShowConsolidated)))
                {
                    // Everything that touches the server is inside this try, so callers never see
                    // a SqlException from this method. They can tell a failure apart from an empty
                    // report only by the log.
                    try
                    {
                        sqlConn.Open();
                        // cmdTimeout is applied after the command is built and before execution.
                        // Setting it after Fill or ExecuteScalar would have no effect on this
                        // call.
                        sqlCmd.CommandTimeout = cmdTimeout;
                        // Because the connection is already open, SqlDataAdapter.Fill leaves it
                        // open. The finally block is what closes it.
                        SqlDataAdapter da = new SqlDataAdapter(sqlCmd);
                        // Fill names the first result set tblDeposit. If the procedure returns
                        // more result sets, ADO.NET adds them as tblDeposit1, tblDeposit2 and so
                        // on, so callers that read extra tables depend on that naming.
                        da.Fill(dsTable, "tblDeposit");
                        // Returning inside try still runs the finally block first, so the
                        // connection is closed before the caller receives the DataSet.
                        return dsTable;
                    }
                    catch (SqlException ObjSqlExp)
                    {
                        // The {0:s} specifier writes the time in the sortable yyyy-MM-ddTHH:mm:ss
                        // pattern. Reflection supplies the class name and method name for the
                        // bracketed tag. Only the message is logged, not the stack trace or the
                        // SQL error number.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ObjSqlExp.Message);
                    }
                    catch (Exception ObjExp)
                    {
                        // The general catch handles non-SQL failures, such as a constraint
                        // violation while Fill loads rows into a typed table. The handling matches
                        // the SQL branch: log and fall through.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ObjExp.Message);

                    }
                    finally
                    {
                        // CloseConnection runs on success and after either catch, before the
                        // method returns.
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }
            }
            
            // Only reached after an exception, because the success path returns inside try. The
            // caller gets the same DataSet, empty or holding whatever rows Fill loaded before the
            // failure.
            return dsTable;
        }

        /// <summary>
        /// Loads curriculum plan tracker rows for one user through
        /// usp_sch_curriculumplantracker_rpt_select into the Curriculumtracks table of a
        /// Curriculumtrack DataSet. It follows the same open, fill, log and close sequence as
        /// Deposit_refund_advice. TrackerTypeID is a byte sent as TinyInt, so its range 0 to 255
        /// matches SQL. The five generic Search strings are passed through unchanged and capped at
        /// 500 characters each. Any meaning they have is defined by the procedure, not here.
        /// </summary>
        internal DataSet GetCurriculumtracker_rpt(int UserID, int CurriculumPlanID, int CurriculumTopicID, int BoardClassID, int DivisionID, string TopicName, DateTime FromPlanningStartDate, DateTime ToPlanningEndDate, Byte TrackerTypeID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            DataSet dsTable = new Curriculumtrack();

            SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString);
            using (sqlConn)
            {
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlConn, "usp_sch_curriculumplantracker_rpt_select"
                                                            , SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID)
                                                            , SqlUtil.GetParameter("@CurriculumPlanID", SqlDbType.Int, CurriculumPlanID)
                                                            , SqlUtil.GetParameter("@CurriculumTopicID", SqlDbType.Int, CurriculumTopicID)
                                                            , SqlUtil.GetParameter("@BoardClassID", SqlDbType.Int, BoardClassID)
                                                            , SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID)
                                                            , SqlUtil.GetParameter("@TopicName", SqlDbType.VarChar, 100, TopicName)
                                                            , SqlUtil.GetParameter("@FromPlanningStartDate", SqlDbType.DateTime, FromPlanningStartDate)
                                                            , SqlUtil.GetParameter("@ToPlanningEndDate", SqlDbType.DateTime, ToPlanningEndDate)
                                                            , SqlUtil.GetParameter("@TrackerTypeID", SqlDbType.TinyInt, TrackerTypeID)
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
                        sqlCmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(sqlCmd);
                        // Extra result sets from the procedure would land in Curriculumtracks1,
                        // Curriculumtracks2 and so on. The caller reads results by the table name
                        // given here.
                        da.Fill(dsTable, "Curriculumtracks");
                        return dsTable;
                    }
                    catch (SqlException ObjSqlExp)
                    {
                        // Errors are logged with the same format as the other readers. No
                        // exception leaves this method once the command exists.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ObjSqlExp.Message);
                    }
                    catch (Exception ObjExp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ObjExp.Message);

                    }
                    finally
                    {
                        // The connection is closed here on every outcome inside the try, including
                        // the early return from Fill.
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }
            }
            // Reached only after a caught exception. It returns the Curriculumtrack instance,
            // possibly empty.
            return dsTable;
        }

        /// <summary>
        /// Loads a comparison report for two users, each identified by ID, type ID and role,
        /// through usp_sch_curriculumusercompare_rpt_select. The results go into a CustomDataset.
        /// Two date windows, Col1 and Col2, are passed as strings rather than DateTime, so their
        /// format is whatever the procedure parses. ReportType and Days are also plain strings.
        /// Argument order matters because callers pass 31 positional values, many of them strings.
        /// Swapping two adjacent string arguments compiles without error and silently changes the
        /// filters.
        /// </summary>
        internal DataSet GetCurriculumComparetracker_rpt(Int64 UserID1, int UserTypeID1, string Role1, Int64 UserID2, int UserTypeID2, string Role2, int CurriculumPlanID, int CurriculumTopicID, int BoardClassID, int DivisionID, string TopicName, DateTime FromPlanningStartDate, DateTime ToPlanningEndDate, Byte TrackerTypeID, string ReportType, string Days, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string Col1Startdate, string Col1Enddate, string Col2Startdate, string Col2Enddate, string Search6, string Search7, string Search8, string Search9, string Search10)
        {
            // CustomDataset is created up front, like the other readers, so the method always has
            // a DataSet to return.
            DataSet dsTable = new CustomDataset();

            SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString);
            using (sqlConn)
            {
                // Search4, Search5, Search9 and Search10 use size -1 instead of 500. For
                // SqlClient, a -1 size on VarChar means varchar(max), so those four can carry long
                // values while the other Search fields stay limited to 500 characters.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlConn, "usp_sch_curriculumusercompare_rpt_select"
                                                            , SqlUtil.GetParameter("@UserID1", SqlDbType.BigInt, UserID1)
                                                            , SqlUtil.GetParameter("@UserTypeID1", SqlDbType.Int, UserTypeID1)
                                                            , SqlUtil.GetParameter("@Role1", SqlDbType.VarChar, 200, Role1)
                                                            , SqlUtil.GetParameter("@UserID2", SqlDbType.BigInt, UserID2)
                                                            , SqlUtil.GetParameter("@UserTypeID2", SqlDbType.Int, UserTypeID2)
                                                            , SqlUtil.GetParameter("@Role2", SqlDbType.VarChar, 200, Role2)
                                                            , SqlUtil.GetParameter("@CurriculumPlanID", SqlDbType.Int, CurriculumPlanID)
                                                            , SqlUtil.GetParameter("@CurriculumTopicID", SqlDbType.Int, CurriculumTopicID)
                                                            , SqlUtil.GetParameter("@BoardClassID", SqlDbType.Int, BoardClassID)
                                                            , SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID)
                                                            , SqlUtil.GetParameter("@TopicName", SqlDbType.VarChar, 100, TopicName)
                                                            , SqlUtil.GetParameter("@FromPlanningStartDate", SqlDbType.DateTime, FromPlanningStartDate)
                                                            , SqlUtil.GetParameter("@ToPlanningEndDate", SqlDbType.DateTime, ToPlanningEndDate)
                                                            , SqlUtil.GetParameter("@TrackerTypeID", SqlDbType.TinyInt, TrackerTypeID)
                                                            , SqlUtil.GetParameter("@ReportType", SqlDbType.VarChar, 100, ReportType)
                                                            , SqlUtil.GetParameter("@Days", SqlDbType.VarChar, 500, Days)
                                                            , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                                                            , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                                                            , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                                                            , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                                                            , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, -1, Search4)
                                                            , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, -1, Search5)
                                                            , SqlUtil.GetParameter("@Col1Startdate", SqlDbType.VarChar, 500, Col1Startdate)
                                                            , SqlUtil.GetParameter("@Col1Enddate", SqlDbType.VarChar, 500, Col1Enddate)
                                                            , SqlUtil.GetParameter("@Col2Startdate", SqlDbType.VarChar, 500, Col2Startdate)
                                                            , SqlUtil.GetParameter("@Col2Enddate", SqlDbType.VarChar, 500, Col2Enddate)
                                                            , SqlUtil.GetParameter("@Search6", SqlDbType.VarChar, 500, Search6)
                                                            , SqlUtil.GetParameter("@Search7", SqlDbType.VarChar, 500, Search7)
                                                            , SqlUtil.GetParameter("@Search8", SqlDbType.VarChar, 500, Search8)
                                                            , SqlUtil.GetParameter("@Search9", SqlDbType.VarChar, -1, Search9)
                                                            , SqlUtil.GetParameter("@Search10", SqlDbType.VarChar, -1, Search10)))
                {
                    try
                    {
                        // Opening inside try means a connection failure is logged and turns into
                        // an empty CustomDataset instead of an exception.
                        sqlConn.Open();
                        sqlCmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(sqlCmd);
                        // The first result set becomes CustomDB. Any further sets become CustomDB1
                        // onward, following ADO.NET naming.
                        da.Fill(dsTable, "CustomDB");
                        return dsTable;
                    }
                    catch (SqlException ObjSqlExp)
                    {
                        // Logs with the same class and method tag format as the other methods, so
                        // entries from this report can be told apart from the others.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ObjSqlExp.Message);
                    }
                    catch (Exception ObjExp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, ObjExp.Message);

                    }
                    finally
                    {
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }
            }
            // After an exception the CustomDataset is returned as it stands, possibly with no
            // CustomDB table at all if Fill never created it.
            return dsTable;
        }
        #region ACCOUNTS

        /// <summary>
        /// Writes account-side fields of one fee receipt through usp_sch_feereceipt_update_account
        /// and reports the result two ways. The returned string is message XML from SqlUtil. The
        /// out lngFeeReceiptID is the scalar the procedure returns, or -1 on a null result or any
        /// caught failure. ACsubdivisionID is an Int16 sent as an Int parameter, which widens
        /// without loss. The C# compiler requires the out value to be set on every path, so each
        /// branch below assigns it.
        /// </summary>
        internal string UpdateFeeReceiptAccount(int FeereceiptID, Int16 ACsubdivisionID, int AccountID,
                      DateTime Receiptdate, byte InstrumenttypeID, string Instrumentnumber, DateTime Instrumentdate,
                      string Bankname, string Remark,
                      string Referencenumber, int CreatedBy, out int lngFeeReceiptID)
        {
            // Starts empty and is always replaced inside try or a catch. The empty value would
            // only be returned if no branch assigned it, which cannot happen once execution enters
            // the try.
            string xmlOutput = "";
            SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString);
            using (sqlConn)
            {
                // Each value is bound as a typed parameter, so strings such as Remark, capped at
                // 300 characters, and Referencenumber, capped at 20, never become part of the SQL
                // text.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlConn, "usp_sch_feereceipt_update_account",
                                                  SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID),
                                                  SqlUtil.GetParameter("@ACsubdivisionID", SqlDbType.Int, ACsubdivisionID),
                                                  SqlUtil.GetParameter("@AccountID", SqlDbType.Int, AccountID),
                                                  SqlUtil.GetParameter("@Receiptdate", SqlDbType.DateTime, Receiptdate),
                                                  SqlUtil.GetParameter("@InstrumenttypeID", SqlDbType.TinyInt, InstrumenttypeID),
                                                  SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber),
                                                  SqlUtil.GetParameter("@Instrumentdate", SqlDbType.DateTime, Instrumentdate),
                                                  SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname),
                                                  SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark),
                                                  SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
                                                  SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        sqlConn.Open();
                        sqlCmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns the first column of the first row, or null when
                        // the procedure produces no rows. If that column holds SQL NULL, the value
                        // is DBNull rather than null.
                        object objRetVal = sqlCmd.ExecuteScalar();

                        // A null result means the procedure returned no row. This is reported as
                        // NullReturned with ID -1 rather than as a failure of the call.
                        if (objRetVal == null)
                        {
                            lngFeeReceiptID = -1;
                            xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);

                        }
                        else
                        {
                            // A DBNull or non-numeric scalar makes Convert.ToInt32 throw. The
                            // general catch then reports UnExpectedError with ID -1. A numeric
                            // value outside the int range takes the same path through
                            // OverflowException.
                            lngFeeReceiptID = Convert.ToInt32(objRetVal);
                            // The ID is widened to long to select the GetMessageXML overload that
                            // embeds an ID. For example, a scalar of 1542 gives lngFeeReceiptID
                            // 1542 and an UpdateSuccessful message carrying 1542.
                            xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, (long)lngFeeReceiptID);

                        }

                    }
                    catch (SqlException e)
                    {
                        lngFeeReceiptID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                           MethodBase.GetCurrentMethod().DeclaringType.Name,
                           MethodBase.GetCurrentMethod().Name, e.Message);
                        // The SQL Server error number, not the message text, selects the returned
                        // message, so each server error code can map to its own message.
                        xmlOutput = SqlUtil.GetMessageXML(e.Number);
                    }
                    catch (Exception ex)
                    {
                        lngFeeReceiptID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                          MethodBase.GetCurrentMethod().DeclaringType.Name,
                          MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any non-SQL failure, including the conversion errors above, collapses
                        // into one UnExpectedError message. The detail exists only in the log.
                        xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        // Runs after the out value and xmlOutput are set on every path, so closing
                        // the connection cannot lose the result.
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }

            }
            // A single exit point returns whichever message the try or catch stored.
            return xmlOutput;
        }

        /// <summary>
        /// Updates the posting accounts and cost centre fields of one fee template detail through
        /// usp_sch_feetemplatedetail_update_account. It returns message XML plus an out flag rather
        /// than an ID: 1 when the procedure returns any non-null scalar, and -1 for a null scalar
        /// or any caught exception. The four account values and two cost centre values are strings
        /// sent as VarChar, sized 100 and 200, so their format is defined by the procedure.
        /// </summary>
        internal string UpdateFeeTemplateDetailAccount(int FeetemplatedetailID, bool Feegenerate, string Feegeneratedebitaccount,string Feegeneratecreditaccount,string Collectiondebitaccount,string Collectioncreditaccount,string CostCenterCategory,string OH_CostCenter,int CreatedBy,out int lngFeeTemplateDetailID)
        {
            // Always overwritten by one of the branches below before the return.
            string xmlOutput = "";
            SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString);
            using (sqlConn)
            {
                // Feegenerate is a C# bool bound with SqlDbType.TinyInt. How it is converted
                // depends on GetParameter and SqlClient, so changing that SqlDbType changes what
                // the procedure receives.
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlConn, "usp_sch_feetemplatedetail_update_account",
                                                  SqlUtil.GetParameter("@FeetemplatedetailID", SqlDbType.Int, FeetemplatedetailID),
                                                  SqlUtil.GetParameter("@Feegenerate", SqlDbType.TinyInt, Feegenerate),
                                                  SqlUtil.GetParameter("@Feegeneratedebitaccount", SqlDbType.VarChar, 100, Feegeneratedebitaccount),
                                                  SqlUtil.GetParameter("@Feegeneratecreditaccount", SqlDbType.VarChar, 100, Feegeneratecreditaccount),
                                                  SqlUtil.GetParameter("@Collectiondebitaccount", SqlDbType.VarChar, 100, Collectiondebitaccount),
                                                  SqlUtil.GetParameter("@Collectioncreditaccount", SqlDbType.VarChar, 100, Collectioncreditaccount),
                                                  SqlUtil.GetParameter("@CostCenterCategory", SqlDbType.VarChar, 200, CostCenterCategory),
                                                  SqlUtil.GetParameter("@OH_CostCenter", SqlDbType.VarChar, 200, OH_CostCenter),
                                                  SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        sqlConn.Open();
                        sqlCmd.CommandTimeout = cmdTimeout;
                        // Only whether the scalar is null matters here. Its value is never read,
                        // unlike in UpdateFeeReceiptAccount.
                        object objRetVal = sqlCmd.ExecuteScalar();

                        // No row back from the procedure is treated as not updated: NullReturned
                        // with -1.
                        if (objRetVal == null)
                        {
                            xmlOutput= SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            lngFeeTemplateDetailID = -1;

                        }
                        else
                        {
                            // This call uses the overload without an ID, so the success message
                            // carries no identifier.
                            xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            // The out value is a fixed 1 on success. Callers that treat it as a
                            // template detail ID get 1, not FeetemplatedetailID.
                            lngFeeTemplateDetailID = 1;

                        }

                    }
                    catch (SqlException e)
                    {
                        // The out flag is set before logging, so it is assigned even if logging
                        // throws.
                        lngFeeTemplateDetailID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                           MethodBase.GetCurrentMethod().DeclaringType.Name,
                           MethodBase.GetCurrentMethod().Name, e.Message);
                        // The SQL error number selects the message, as in UpdateFeeReceiptAccount,
                        // so both writers report server errors the same way.
                        xmlOutput = SqlUtil.GetMessageXML(e.Number);
                    }
                    catch (Exception ex)
                    {
                        lngFeeTemplateDetailID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                          MethodBase.GetCurrentMethod().DeclaringType.Name,
                          MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        // Closes the connection on every outcome. The enclosing using block then
                        // disposes it.
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }

            }
            // Returns the message built in whichever branch ran. Callers should read
            // lngFeeTemplateDetailID together with it to tell success from failure.
            return xmlOutput;
        }

        #endregion

    }
}
